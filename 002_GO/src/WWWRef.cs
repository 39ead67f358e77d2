/*
 * Pairs a WWW request with an integer count of its references.
 */
using UnityEngine;

public class WWWRef
{
    public WWW www;
    public int refCount;
}
