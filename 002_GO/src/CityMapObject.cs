/*
 * Moves a map figure along an HOTween path with fading, direction flipping and depth-style
 * scaling. Start runs Init, which caches renderers and hides the object at alpha 0, then StartWalk
 * resets position and scale and WalkOnRoad launches a delayed tween. Each tween update runs
 * WalkUpdate, which flips, fades and scales in that order, while WalkComplete is the hook
 * subclasses override to chain or loop walks. prePos, prePosDiff and initScale carry state between
 * these steps.
 */
using System.Collections;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;
using Holoville.HOTween.Path;
using Spine.Unity;
using UnityEngine;


// 地图物体
public class CityMapObject : MonoBehaviour {
    // 渲染类型：骨骼动画、贴图
    public enum CityMapRenderType
    {
        SkeletonAnim,       // 骨骼动画
        Sprite,             // 贴图
        Renderer            // 原生贴图
    }
    
    
    [Tooltip("动画的渲染类型,用于区分用哪种方式改变动画 alpha")]
    [Space(15)]
    public CityMapRenderType renderType;
    [Tooltip("移动时间")]
    public float roadWalkTime = 25;
    
    [Tooltip("移动路径")] 
    public HOPath hoPath;
    [Space(15)]
    [Tooltip("是否根据路径旋转动画对象")]
    public bool orientToPath;
    [Tooltip("是否自动翻转(十字轴坐标系区分)")]
    public bool autoFlip;
    
    [Tooltip("渐入时间")] 
    public float fadeInTime = 1f;
    [Tooltip("渐隐时间")] 
    public float fadeOutTime = 1f;
    [Tooltip("是否需要淡入淡出效果(路径的第一段淡入，最后一段淡出")] 
    public bool fadeInOut = true;
    [Tooltip("单独循环时的循环间隔")] 
    public float delay;
    [Tooltip("物体在Y值的哪个范围内进行缩放 默认为小人的范围")] 
    public Vector2 scaleRange = new Vector2(-200, 90);
    [Space(15)]
    [SerializeField]
    public bool isChainAnim = false;        // 是否是链式循环动画
    public bool ChainAnim { get { return isChainAnim;}
        set { isChainAnim = value;} }
    [Tooltip("链式循环下的下一个应该播放动画")] 
    public CityMapObject nextVFX;
    /// <summary>
    /// Position at the previous update and the step taken to reach it; Flip compares consecutive
    /// steps to detect a turn.
    /// </summary>
    public Vector3 prePos;
    public Vector3 prePosDiff;
    /// <summary>
    /// Unflipped, unscaled size; SetScale and StartWalk both derive from it.
    /// </summary>
    public Vector3 initScale;
    
    
    // Render
    public SkeletonAnimation mAnimation;
    public float mLastAlpha = 1;
    public NGUISetRenderQueue mRenderQueue;    // NGUI's material will be set in here
    public UISprite[] sprites;
    public bool startDalay = false;
    
    public virtual void Init ()
    {
        // When LuaInject reports a patch under this class and member name, the call is handed to
        // it and the C# body is skipped; each method in this class opens with this guard.
        if(LuaInject.HasPatch("CityMapObject","Init")){LuaInject.CallPatch("CityMapObject","Init",this);return;}
        if (renderType == CityMapRenderType.SkeletonAnim)
        {
            mAnimation = GetComponentInChildren<SkeletonAnimation>(true);
        }
        else if (renderType == CityMapRenderType.Sprite)
        {
            sprites = GetComponentsInChildren<UISprite>(true);
        }
        // 初始化隐藏 alpha = 0
        SetAlpha(0);
        initScale = transform.localScale;
    }

    // Use this for initialization
    public virtual void Start () {
        if(LuaInject.HasPatch("CityMapObject","Start")){LuaInject.CallPatch("CityMapObject","Start",this);return;}
        Init();
        initScale = transform.localScale;
        if (hoPath != null)
        {
            if (startDalay)
            {
                // With startDalay set, Start goes through WalkComplete with no tween event instead
                // of walking; here WalkComplete does nothing past its guard, so a subclass or
                // patch must start the walk.
                WalkComplete(null);
            }
            else
            {
                StartWalk();
            }
        }
        else
        {
            Debug.LogError ("CityMapObject --- [walkTime array element count should = waypoint array element count]");
            Debug.LogError(gameObject.name);
        }
    }

    public virtual void SetAlpha(float alpha)
    {
       		if(LuaInject.HasPatch("CityMapObject","SetAlpha")){LuaInject.CallPatch("CityMapObject","SetAlpha",this,alpha);return;}
        // For the Renderer type Init fills neither mAnimation nor sprites, so only references
        // already set on the component are faded.
        if (mAnimation != null)
        {
            mAnimation.Skeleton.A = alpha;
        }
        if (sprites!=null&&sprites.Length > 0)
        {
            for (int i = 0; i < sprites.Length; i++)
            {
                sprites[i].alpha = alpha;
            }
        }
    }

    public virtual void StartWalk ()
    {
       		if(LuaInject.HasPatch("CityMapObject","StartWalk")){LuaInject.CallPatch("CityMapObject","StartWalk",this);return;}
        // Unity's overloaded null check is true once the component is destroyed, so a destroyed
        // object is not restarted.
        if (this != null)
        {
            prePos = this.transform.localPosition;
            prePosDiff = Vector3.zero;
            transform.localScale = initScale;
            WalkOnRoad ();
        }
    }

    public virtual void WalkOnRoad ()
    {
       		if(LuaInject.HasPatch("CityMapObject","WalkOnRoad")){LuaInject.CallPatch("CityMapObject","WalkOnRoad",this);return;}
        BeltaVel.Tool.CoroutineTool.DoCoroutine(WalkOnRoadDelay());
	}

    public virtual IEnumerator WalkOnRoadDelay()
    {
        	if(LuaInject.HasPatch("CityMapObject","WalkOnRoadDelay")){object result = LuaInject.CallPatch("CityMapObject","WalkOnRoadDelay",this);yield return result;yield break;}
        float waitTime = BeltaVel.Tool.RandomTool.Float(0.5f, 2f);
        yield return new WaitForSeconds(waitTime);

        if (this != null)
        {
            // The object is placed under the path's parent and on the path's origin so the local
            // path points line up with its localPosition.
            transform.parent = hoPath.transform.parent;
            transform.position = hoPath.transform.position;
            PlugVector3Path ease = hoPath.MakeLocalAbsPlugVector3Path().Is2D(false);
            if (orientToPath)
            {
                ease = ease.OrientToPath();
            }
            // A linear ease makes elapsed time map evenly onto the fade windows used in FadeInOut.
            HOTween.To(transform, roadWalkTime, new TweenParms().Prop("localPosition", ease, true)
                .Ease(EaseType.Linear)
                .OnStart(new TweenDelegate.TweenCallbackWParms(this.WalkStart))
                .OnUpdate(new TweenDelegate.TweenCallbackWParms(this.WalkUpdate))
                .OnComplete(new TweenDelegate.TweenCallbackWParms(this.WalkComplete)));
        }
    }

    public virtual void WalkStart (TweenEvent data)
    {
        if(LuaInject.HasPatch("CityMapObject","WalkStart")){LuaInject.CallPatch("CityMapObject","WalkStart",this,data);return;}
        prePos = this.transform.localPosition;
        if (fadeInOut)
        {
            // 当路线的时间 小于 淡入淡出总时间时，按比例缩放，保证淡入淡出能在路线结束前完成
            float allTime = data.tween.duration;
            // For a 1.5 second tween with 1 second fades, fadeInTime becomes 1.5 / 2 * 1 = 0.75
            // and fadeOutTime 1.5 - 0.75 = 0.75; the fields are overwritten, so later walks start
            // from these values.
            if (allTime < fadeInTime + fadeOutTime)
            {
                fadeInTime = allTime / (fadeInTime + fadeOutTime) * fadeInTime;
                fadeOutTime = allTime - fadeInTime;
            }
        }
    }
    
    
    public virtual void WalkUpdate (TweenEvent data)
    {
        if(LuaInject.HasPatch("CityMapObject","WalkUpdate")){LuaInject.CallPatch("CityMapObject","WalkUpdate",this,data);return;}
        Flip();
        FadeInOut(data);
        SetScale(); // 调整大小
    }

    // 根据位置判断当前的方向来翻转物体
    public virtual void Flip()
    {
       		if(LuaInject.HasPatch("CityMapObject","Flip")){LuaInject.CallPatch("CityMapObject","Flip",this);return;}
        Vector3 delta = transform.localPosition - prePos;
        if (autoFlip)
        {
            // Opposite signs of this step and the previous one mean the x direction reversed; on
            // the first update prePosDiff is zero, so nothing flips.
            bool isFlip = delta.x * prePosDiff.x < 0;
            if (isFlip)
            {
                Vector3 scale = this.transform.localScale;
                scale.x = -scale.x;
                this.transform.localScale = scale;
            }  
        }
        

        prePos = this.transform.localPosition;
        prePosDiff = delta;
    }

    public virtual void FadeInOut(TweenEvent data)
    {
        if (LuaInject.HasPatch("CityMapObject", "FadeInOut")) { LuaInject.CallPatch("CityMapObject", "FadeInOut", this, data); return; }
        if (fadeInOut)
        {
            float elapsed = data.tween.elapsed;
            float duration = data.tween.duration;
            // With 1 second fades on a 25 second tween, elapsed 0.5 gives alpha 0.5, anything from
            // 1 to 24 gives 1, and 24.5 gives 1 - InverseLerp(24, 25, 24.5) = 0.5.
            if (elapsed < fadeInTime)
            {
                SetAlpha(Mathf.InverseLerp(0, fadeInTime, elapsed));
            }
            else if (elapsed > duration - fadeOutTime)
            {
                SetAlpha(1 - Mathf.InverseLerp(duration - fadeOutTime, duration, elapsed));
            }
            else
            {
                SetAlpha(1);
            }
        }
    }

	public virtual void SetScale()
	{
	    if(LuaInject.HasPatch("CityMapObject","SetScale")){LuaInject.CallPatch("CityMapObject","SetScale",this);return;}
	   	Transform parent = transform.parent;
		
		// Local y plus the parent's y is mapped through scaleRange to a factor from 1.0 at
		// scaleRange.x down to 0.6 at scaleRange.y; with the default range, y -55 gives (1 - 0.5)
		// * 0.4 + 0.6 = 0.8.
		Vector3 scale = ((1 - Mathf.InverseLerp(scaleRange.x, scaleRange.y, transform.localPosition.y + parent.localPosition.y)) * 0.4f + 0.6f) * initScale;
		// initScale carries the unflipped sign, so the new x sign is turned to match whatever Flip
		// last set.
		if(transform.localScale.x * scale.x > 0)
		{
			transform.localScale = scale;
		}
		else
		{
			scale.x = -scale.x;
			transform.localScale = scale;
		}
	}

    public virtual void WalkComplete (TweenEvent data)
    {
        if(LuaInject.HasPatch("CityMapObject","WalkComplete")){LuaInject.CallPatch("CityMapObject","WalkComplete",this,data);return;}
    }

    public virtual IEnumerator PlayDelayStartWalk()
    {
         if(LuaInject.HasPatch("CityMapObject","PlayDelayStartWalk")){object result = LuaInject.CallPatch("CityMapObject","PlayDelayStartWalk",this);yield return result;yield break;}
        yield return new WaitForSeconds(delay);
        StartWalk();
    }
}
