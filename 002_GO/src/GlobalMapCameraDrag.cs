/*
 * Receives NGUI's drag messages (start, move, end) on the map's input object and passes each one
 * to GlobalMapManager's cameraWalker. The walker turns them into camera movement, glides and tilt.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// 地图拖拽控制器
/// </summary>

public class GlobalMapCameraDrag : MonoBehaviour
{
    public void OnDrag(Vector2 delta)
    {
        if (LuaInject.HasPatch("GlobalMapCameraDrag", "OnDrag"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraDrag", "OnDrag", this, delta);
            return;
        }

        // The delta is passed on unchanged; scaling and bounds checks happen in OnDragEvent.
        GlobalMapManager.Instance.cameraWalker.OnDragEvent(delta);
    }

    public void OnDragEnd()
    {
        if (LuaInject.HasPatch("GlobalMapCameraDrag", "OnDragEnd"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraDrag", "OnDragEnd", this);
            return;
        }

        GlobalMapManager.Instance.cameraWalker.OnDragEndEvent();
    }

    public void OnDragStart()
    {
        if (LuaInject.HasPatch("GlobalMapCameraDrag", "OnDragStart"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraDrag", "OnDragStart", this);
            return;
        }

        GlobalMapManager.Instance.cameraWalker.OnDragStartEvent();
    }
}
