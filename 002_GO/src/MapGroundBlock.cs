/*
 * Holds one diamond-shaped ground block: its logical row and column, the map cell at its center,
 * and the four corner points that MapGround tests against the panel rect. Init must run once
 * before RefreshVertex, which writes into the four slots that Init creates.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapGroundBlock : MonoBehaviour
{
    /// <summary>
    /// 块宽
    /// </summary>
    public const int GROUND_BLOCK_WIDTH = 600;
    /// <summary>
    /// 块高
    /// </summary>
    public const int GROUND_BLOCK_HEIGHT = 320;

    /// <summary>
    /// 行
    /// </summary>
    public int row = 0;
    
    /// <summary>
    /// 列
    /// </summary>
    public int column = 0;

    /// <summary>
    /// 地表块中心格
    /// </summary>
    public MapNode centerMapCell;

    /// <summary>
    /// 地表块四个顶点
    /// </summary>
    public List<Vector3> vertexs = new List<Vector3>(4);

    /// <summary>
    /// 初始化, AddComponent之后会同时调用Awake和Start
    /// </summary>
    public void Start()
    {
        if (LuaInject.HasPatch("MapGroundBlock", "Start"))
        {
            object o = LuaInject.CallPatch("MapGroundBlock", "Start", this);
            return;
        }
    }

    /// <summary>
    /// 初始化, 设置4个顶点容器
    /// </summary>
    public void Init()
    {
        if (LuaInject.HasPatch("MapGroundBlock", "Init"))
        {
            object o = LuaInject.CallPatch("MapGroundBlock", "Init", this);
            return;
        }

        // Adds four zero vectors so that RefreshVertex can assign by index. A second call would
        // add four more.
        for (int i = 0; i < 4; i++)
        {
            vertexs.Add((Vector3)Vector2.zero);
        }
    }

    /// <summary>
    /// 刷新四个顶点位置
    /// </summary>
    public void RefreshVertex()
    {
        if (LuaInject.HasPatch("MapGroundBlock", "RefreshVertex"))
        {
            object o = LuaInject.CallPatch("MapGroundBlock", "RefreshVertex", this);
            return;
        }

        // Corners are found from the block's center: 0 left, 1 top, 2 right, 3 bottom. Each lies
        // half the width (300) or half the height (160) away from the center.
        vertexs[0] = transform.localPosition - new Vector3(GROUND_BLOCK_WIDTH / 2, 0, 0);
        vertexs[1] = transform.localPosition + new Vector3(0, GROUND_BLOCK_HEIGHT / 2, 0);
        vertexs[2] = transform.localPosition + new Vector3(GROUND_BLOCK_WIDTH / 2, 0, 0);
        vertexs[3] = transform.localPosition - new Vector3(0, GROUND_BLOCK_HEIGHT / 2, 0);
    }
}
