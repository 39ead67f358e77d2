/*
 * MakeLuaPanel subclass holding only the label for one ancestor's detail text.
 */
using UnityEngine;
public class AncestorDetail : MakeLuaPanel
{
    public UILabel ancestorDetailLabel;
}
