/*
 * Orients a path arrow sprite by mirroring its localScale according to a direction code. Start and
 * Update do nothing unless a Lua patch is registered for them.
 */
using UnityEngine;

/// <summary>
/// 动态添加MapNode格子的 → 箭头效果
/// </summary>
public class PathArrow : MonoBehaviour
{
    public UISprite[] arrows;

    public void Start()
    {
        if (LuaInject.HasPatch("PathArrow", "Start"))
        {
            object result = LuaInject.CallPatch("PathArrow", "Start", this);
            return;
        }

    }

    public void Update()
    {
        if (LuaInject.HasPatch("PathArrow", "Update"))
        {
            object result = LuaInject.CallPatch("PathArrow", "Update", this);
            return;
        }

    }

    public void AdjustDirection(int dir)
    {
        if (LuaInject.HasPatch("PathArrow", "AdjustDirection"))
        {
            object result = LuaInject.CallPatch("PathArrow", "AdjustDirection", this, dir);
            return;
        }
        // dir 1 mirrors both axes, 2 mirrors only x and 3 keeps the default scale. Any other value
        // mirrors only y.
        Vector3 scale;
        if (dir == 1)
        {
            scale = new Vector3(-1, -1, 1);
        }
        else if (dir == 2)
        {
            scale = new Vector3(-1, 1, 1);
        }
        else if (dir == 3)
        {
            scale = Vector3.one;
        }
        else
        {
            scale = new Vector3(1, -1, 1);
        }
        transform.localScale = scale;
    }
}
