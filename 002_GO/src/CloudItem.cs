/*
 * Drifts a decorative cloud sprite and its shadow rightwards across the state map, and destroys
 * the cloud once it reaches the last map cell. Init picks a random scale, sprite variant, flip and
 * speed. It then starts a timer whose callback moves the transform and checks the map edge.
 * OnDestroy stops that timer, so it expects Init to have run first. In every method, a registered
 * Lua patch of the same name replaces the C# body and its result is returned instead.
 */
using System;
using BeltaVel;
using UnityEngine;

public class CloudItem : MonoBehaviour
{
    public UISprite cloud;
    public UISprite cloudShadow;
    /// <summary>
    /// Backing store for Size. Each read of Size overwrites x and y and keeps whatever z was set in
    /// the inspector.
    /// </summary>
    public Vector3 size;
    /// <summary>
    /// 一般云朵
    /// </summary>
    public float start = 0.010f;
    /// <summary>
    /// start and end bound the random speed for cloud type 1. Type 2 doubles both bounds, so with
    /// the defaults it gets 0.020 to 0.026.
    /// </summary>
    public float end = 0.013f;

    public Vector3 Size
    {
        get
        {
            if (LuaInject.HasPatch("CloudItem", "Size"))
            {
                object result = LuaInject.CallPatch("CloudItem", "Size", this);
                return (Vector3)result;
            }
            // y is always 0.1 to 0.2 smaller than x, so the cloud comes out wider than tall.
            // Example: x = 1.2 and an offset of 0.15 give y = 1.05.
            size.x = UnityEngine.Random.Range(1f, 1.35f);
            size.y = size.x - UnityEngine.Random.Range(0.1f, 0.2f);
            return size;
        }
    }

    public SanGuoTimer timer;

    /// <summary>
    /// 虽然是float型变量，但不是动画时间轴关键帧
    /// </summary>
    /// <param name="cloudType">云朵类型</param>
    public float GetSpeed(int cloudType)
    {
        if (LuaInject.HasPatch("CloudItem", "GetSpeed"))
        {
            object result = LuaInject.CallPatch("CloudItem", "GetSpeed", this, cloudType);
            return Convert.ToSingle(result);
        }
        // cloudType is the sprite variant that Init picks, so the cloud's look and its speed band
        // stay paired. Any value other than 2 falls back to the type 1 range.
        switch (cloudType)
        {
            case 1:
                return UnityEngine.Random.Range(start, end);
            case 2:
                return UnityEngine.Random.Range(start * 2, end * 2);
            default:
                return UnityEngine.Random.Range(start, end);
        }
    }

    public void Init()
    {
        if (LuaInject.HasPatch("CloudItem", "Init"))
        {
            object result = LuaInject.CallPatch("CloudItem", "Init", this);
            return;
        }
        transform.localScale = Size;

        // The integer Random.Range excludes its upper bound, so random is 1 or 2. It selects the
        // matching cloud and shadow sprite pair.
        int random = UnityEngine.Random.Range(1, 3);
        cloud.spriteName = string.Format("cloud_{0}", random);
        cloudShadow.spriteName = string.Format("cloud_shadow_{0}", random);

        // Resizes both widgets to the native size of their newly assigned sprites, before the
        // transform scale from Size applies on top.
        cloud.MakePixelPerfect();
        cloudShadow.MakePixelPerfect();

        // Range(0, 2) yields 0 or 1, cast to a Flip value. The shadow copies it so the two sprites
        // stay mirrored together.
        cloud.flip = (UIBasicSprite.Flip)UnityEngine.Random.Range(0, 2);
        cloudShadow.flip = cloud.flip;
        var speed = GetSpeed(random);
        // speed is fixed when Init runs and captured by the callback. Multiplying by
        // Time.deltaTime makes the step proportional to elapsed frame time.
        timer = SanGuoTimerMgr.Instance.CreateTimerAndStart(-1, -1, () =>
        {
            //单位Time.deltaTime这个时间差
            transform.Translate(Vector3.right * speed * Time.deltaTime);
            //云朵到达地图右边时删除
            if (StateMapUI.Instance.StateMapPage.gridMap.MapHeight - 1 <= GridMap.MapCellModels.GetUpperBound(0)
                && StateMapUI.Instance.StateMapPage.gridMap.MapWidth - 1 <= GridMap.MapCellModels.GetUpperBound(1))
            {
                // The guard above confirms that cell [MapHeight-1, MapWidth-1] lies inside
                // MapCellModels before it is indexed. The cloud is destroyed once its local x
                // reaches that cell's x.
                if (transform.localPosition.x >= GridMap.MapCellModels[StateMapUI.Instance.StateMapPage.gridMap.MapHeight - 1, StateMapUI.Instance.StateMapPage.gridMap.MapWidth - 1].pos.x)
                {
                    Destroy(gameObject);
                }
            }
            else
            {
                //没有动态地图格子情况下
                Destroy(gameObject);
            }
        });
    }

    public void OnDestroy()
    {
        if (LuaInject.HasPatch("CloudItem", "OnDestroy"))
        {
            object result = LuaInject.CallPatch("CloudItem", "OnDestroy", this);
            return;
        }
        // Stopping the timer keeps its callback from moving or destroying this object after it is
        // gone.
        timer.Stop();
    }
}
