/*
 * Moves the map camera rig in x and z while the player drags. It blocks moves that would go
 * further past the bounds and sets the pitch from z and, if enabled, the yaw from x. When a drag
 * ends, a fast last delta starts a glide toward a target clamped to the bounds. Update fires
 * OnCameraMove in any frame after a drag; the glide fires it through the spring's OnSpring
 * callback. MoveCamera instead tweens posX and posZ with HOTween, and AutoUpdateCameraAngle writes
 * them back to the transform.
 */
using UnityEngine;
using Holoville.HOTween;
using LuaInterface;
using System;

/// <summary>
/// 地图内相机运营的控制器
/// 1,相机的拖拽移动运动
/// </summary>
public class GlobalMapCameraWalker : MonoBehaviour
{
    /// <summary>
    /// 镜头移动事件回调
    /// </summary>
    public Action OnCameraMove;

    /// <summary>
    /// 主相机
    /// </summary>
    public UICamera camera;

    /// <summary>
    /// Pitch runs from 60 degrees at bottomBound to 60 + 10 = 70 degrees at topBound.
    /// </summary>
    public const float CAMERA_ANGLE_DELTA = 10f; //查看顶视角镜头最大移动范围

    //活动方向左右边界值
    public float leftBound = 1900f;
    /// <summary>
    /// Drag and glide keep camera x within leftBound..rightBound, that is 1900..5100.
    /// </summary>
    public float rightBound = 5100f;

    //活动方向上下边界值
    public float topBound = -2000f;
    /// <summary>
    /// z is negative here, so topBound (-2000) is the larger value; z above topBound or below
    /// bottomBound counts as out of range.
    /// </summary>
    public float bottomBound = -3400f;

    /// <summary>
    /// The last drag delta after any out-of-bounds axis was set to zero; OnDragEndEvent uses it to
    /// size the glide.
    /// </summary>
    public Vector2 mLastDelta = Vector2.zero;
    /// <summary>
    /// Only the first glide's spring gets OnSpring set, so later glides only call
    /// UpdateCameraMoveEvent if that same spring object is reused.
    /// </summary>
    public bool mFirstSpring = true; //首次聚合， 避免每次moveCamera后都会出发“OnCameraMove事件”

    /// <summary>
    /// 使用动态相机角度开关
    /// </summary>
    public bool useDynamicAngle = false;

    /// <summary>
    /// 当前相机位置x坐标
    /// </summary>
    [HideInInspector]
    public float posX;
    /// <summary>
    /// HOTween in MoveCamera finds these fields by their names, "posX" and "posZ", so renaming them
    /// breaks that tween.
    /// </summary>
    [HideInInspector]
    public float posZ;
    public SpringPositionWithEvent mSpringPosition;
    /// <summary>
    /// Set by a drag so that the next Update raises the move event once, then cleared.
    /// </summary>
    public bool mCameraMoving = false;
    public float cameraAngle;

    /// <summary>
    /// 相机走动实例
    /// </summary>
    public static GlobalMapCameraWalker instance;

    /// <summary>
    /// Frame of the last UpdateCameraMoveEvent call, so OnCameraMove fires at most once per frame.
    /// </summary>
    public int mFrameCount = -1;
    public void Start()
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "Start"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "Start", this);
            return;
        }

        // MoveCamera is static and uses this instance, so it fails before Start has run.
        instance = this;
        posZ = transform.localPosition.z;
        posX = transform.localPosition.x;
    }

    /// <summary>
    /// 拖动事件
    /// </summary>
    /// <param name="delta"></param>
    public void OnDragEvent(Vector2 delta)
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "OnDragEvent"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "OnDragEvent", this, delta);
            return;
        }

        Vector3 pos = this.transform.localPosition;
        float srcPosX = pos.x;
        float srcPosZ = pos.z;

        // The camera moves against the finger at 2.5 times the drag. Example: delta (4, -2) moves
        // x by -10 and z by +5.
        pos.x -= delta.x * 2.5f;
        pos.z -= delta.y * 2.5f;

        //脱离边界值后进行修正
        if (pos.x < leftBound && delta.x > 0
           || pos.x > rightBound && delta.x < 0)
        {
            // A step is undone only if it goes further out of bounds. A camera already past a
            // bound can still be dragged back toward the inside.
            pos.x = srcPosX;
            delta.x = 0f;
        }

        if (pos.z > topBound && delta.y < 0
          || pos.z < bottomBound && delta.y > 0)
        {
            // Zeroing the delta axis also keeps that axis from adding to the glide at drag end.
            pos.z = srcPosZ;
            delta.y = 0;
        }

        this.transform.localPosition = pos;
        mLastDelta = delta;

        posZ = pos.z;
        posX = pos.x;

        UpdateCameraAngle(pos.z);

        // Yaw goes from +6 degrees at leftBound to -6 at rightBound and is 0 halfway; it is not
        // clamped outside the bounds.
        if (useDynamicAngle)
        {
            //根据x轴位置修改旋转角度
            cameraAngle = ((rightBound - this.transform.localPosition.x) / (rightBound - leftBound) - 0.5f) * 12;
            this.transform.localRotation = Quaternion.Euler(0, cameraAngle, 0);
        }

        mCameraMoving = true;
    }

    /// <summary>
    /// 拖动完成事件
    /// </summary>
    public void OnDragEndEvent()
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "OnDragEndEvent"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "OnDragEndEvent", this);
            return;
        }

        // Short flicks do not glide: delta (1, 1) has a squared length of 2 and is skipped, while
        // (2, 0) has 4 and glides.
        if (mLastDelta.SqrMagnitude() > 2f)
        {
            Vector3 pos = this.transform.localPosition;
            // The glide distance grows with the square of the delta but keeps its sign: delta.x 10
            // gives dx 150, so the target x is pos.x - 150.
            float dx = mLastDelta.x * Mathf.Abs(mLastDelta.x) * 1.5f;
            float dz = mLastDelta.y * Mathf.Abs(mLastDelta.y) * 1.5f;

            //边界值修正
            float desiredX = pos.x - dx;
            float desiredZ = pos.z - dz;

            if (desiredX < leftBound)
            {
                // Cuts the glide where it crosses the bound and moves z by the same fraction of
                // its path. Example: from x 2000 toward 1800 with leftBound 1900, InverseLerp
                // gives 0.5, so z goes only halfway.
                desiredZ = Mathf.Lerp(pos.z, desiredZ, Mathf.InverseLerp(pos.x, desiredX, leftBound));
                desiredX = leftBound;
            }
            else if (desiredX > rightBound)
            {
                desiredZ = Mathf.Lerp(pos.z, desiredZ, Mathf.InverseLerp(pos.x, desiredX, rightBound));
                desiredX = rightBound;
            }


            if (desiredZ < bottomBound)
            {
                // The z clamp runs after the x clamp and scales the already-clamped x the same
                // way.
                desiredX = Mathf.Lerp(pos.x, desiredX, Mathf.InverseLerp(pos.z, desiredZ, bottomBound));
                desiredZ = bottomBound;
            }
            else if (desiredZ > topBound)
            {
                desiredX = Mathf.Lerp(pos.x, desiredX, Mathf.InverseLerp(pos.z, desiredZ, topBound));
                desiredZ = topBound;
            }

            //做减速效果
            mSpringPosition = SpringPositionWithEvent.Begin(this.transform.gameObject, new Vector3(desiredX, pos.y, desiredZ), 4.0f);
            if (mFirstSpring)
            {
                mSpringPosition.OnSpring = UpdateCameraMoveEvent;
                mFirstSpring = false;
            }
        }

        mLastDelta = Vector2.zero;
        // Clearing the flag here means the frame that ends a drag does not raise the move event
        // from Update.
        mCameraMoving = false;
    }

    /// <summary>
    /// 动画强制进入攻城状态
    /// </summary>
    public void MoveForActAnimState(int direction = 0)
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "MoveForActAnimState"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "MoveForActAnimState", this, direction);
            return;
        }

        // Direction 0 springs to x 2272 at topBound with 3 as the last argument; any other value
        // springs to leftBound at topBound with 0.5.
        if (direction == 0)
        {
            mSpringPosition = SpringPositionWithEvent.Begin(this.transform.gameObject, new Vector3(2272f, this.transform.localPosition.y, topBound), 3f);
        }
        else
        {
            mSpringPosition = SpringPositionWithEvent.Begin(this.transform.gameObject, new Vector3(leftBound, this.transform.localPosition.y, topBound), 0.5f);
        }
    }

    /// <summary>
    /// 拖动开始如果弹簧层正在执行，将他关闭
    /// </summary>
    public void OnDragStartEvent()
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "OnDragStartEvent"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "OnDragStartEvent", this);
            return;
        }

        // Stops a running glide or scripted move so it does not pull against the new drag.
        if (mSpringPosition != null)
        {
            mSpringPosition.enabled = false;
        }

        mLastDelta = Vector2.zero;
        mCameraMoving = true;
    }

    public void Update()
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "Update"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "Update", this);
            return;
        }

        // Raises the move event at most once per frame after drag input, however many drag
        // messages came in that frame.
        if (mCameraMoving)
        {
            UpdateCameraMoveEvent();
            mCameraMoving = false;
        }
    }

    public void UpdateCameraMoveEvent()
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "UpdateCameraMoveEvent"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "UpdateCameraMoveEvent", this);
            return;
        }

        // Also called by the spring's OnSpring, so this check stops a second OnCameraMove in the
        // same frame.
        if (mFrameCount != Time.frameCount)
        {
            //回调地图镜头移动情况
            if (OnCameraMove != null)
            {
                OnCameraMove();
            }
        }
        mFrameCount = Time.frameCount;

        // Re-syncs the cached position after the spring has moved the transform.
        posZ = this.transform.localPosition.z;
        posX = this.transform.localPosition.x;

        UpdateCameraAngle(posZ);

        if (useDynamicAngle)
        {
            //根据x轴位置修改旋转角度
            cameraAngle = ((rightBound - this.transform.localPosition.x) / (rightBound - leftBound) - 0.5f) * 12;
            this.transform.localRotation = Quaternion.Euler(0, cameraAngle, 0);
        }
    }

    /// <summary>
    /// 根据纵向坐标值调整相机的角度
    /// </summary>
    public void UpdateCameraAngle(float _posZ)
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "UpdateCameraAngle"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "UpdateCameraAngle", this, _posZ);
            return;
        }

        // The pitch is linear in z and not clamped. Example: z -2700 gives 60 + 10 * (700 / 1400)
        // = 65 degrees.
        this.camera.transform.localRotation = Quaternion.Euler(60f + CAMERA_ANGLE_DELTA * ((_posZ - bottomBound) / (topBound - bottomBound)), 0f, 0f);
    }

    public static void MoveCamera(float _posX, float _posZ)
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "MoveCamera"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "MoveCamera", _posX, _posZ);
            return;
        }

        // Tweens posX and posZ over 1 second with an exponential ease-out and applies them each
        // tween update. No bound clamping, yaw update or OnCameraMove happens on this path.
        HOTween.To(instance, 1.0f, new TweenParms().Prop("posZ", _posZ).Prop("posX", _posX).Delay(0.0f).Ease(EaseType.EaseOutExpo).OnUpdate(instance.AutoUpdateCameraAngle));
    }

    public void AutoUpdateCameraAngle()
    {
        if (LuaInject.HasPatch("GlobalMapCameraWalker", "AutoUpdateCameraAngle"))
        {
            var __retValue = LuaInject.CallPatch("GlobalMapCameraWalker", "AutoUpdateCameraAngle", this);
            return;
        }

        // Keeps the current height, and uses the same pitch formula as UpdateCameraAngle.
        this.transform.localPosition = new Vector3(posX, this.transform.localPosition.y, posZ);
        this.camera.transform.localRotation = Quaternion.Euler(60f + CAMERA_ANGLE_DELTA * ((posZ - bottomBound) / (topBound - bottomBound)), 0f, 0f);
    }
}
