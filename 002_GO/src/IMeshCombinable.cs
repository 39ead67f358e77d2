/*
 * Implementers expose a read-only sprite name and a Unity MeshFilter.
 */
using UnityEngine;

public interface IMeshCombinable
{
    string spriteName { get; }
    MeshFilter MeshFilter { get; }
}
