/*
 * Copies an HOPath's points into a serializable Vector3 list; SetPath is run from the component's
 * context menu in the Unity Editor.
 */
using System.Collections.Generic;
using Holoville.HOTween.Path;
using UnityEngine;

public class CityMapPath : MonoBehaviour {

    public List<Vector3> path;
    public HOPath hoPath;

    [ContextMenu("Set Path")]
    public void SetPath()
    {
        if(LuaInject.HasPatch("CityMapPath","SetPath")){LuaInject.CallPatch("CityMapPath","SetPath",this);return;}
        path = new List<Vector3>(hoPath.Points.Length);
        for (int i = 0; i < hoPath.Points.Length; i++)
        {
            path.Add(hoPath.Points[i]);
        }
    }
}
