/*
 * Plays a map effect as one link of a chain: only the instance marked firstPlay starts on its own,
 * and when a walk ends the object deactivates and hands over to nextVFX. The link marked endPlay
 * waits cycleDelay before starting the next one, so a chain whose last link points back to the
 * first loops with a pause.
 */
using System.Collections;
using Holoville.HOTween;
using Holoville.HOTween.Core;
using Holoville.HOTween.Plugins;
using Holoville.HOTween.Path;
using UnityEngine;

/// <summary>
/// 地图特效
/// </summary>
public class CityMapVFX : CityMapPeople {

    [Tooltip("是否是第一个播放，用于链式动画，即一个放完接着放另外一个")] 
    public bool firstPlay;
    [Tooltip("是否是最后一个播放，用于链式动画")] 
    public bool endPlay;
    [Tooltip("用于链式动画，一个循环的延迟时间")] 
    public float cycleDelay;
    
    public override void Init ()
    {
        // Guards in these overrides use this class's own name, so patches registered for
        // CityMapObject do not replace them.
        if(LuaInject.HasPatch("CityMapVFX","Init")){LuaInject.CallPatch("CityMapVFX","Init",this);return;}
        base.Init ();
        SetAlpha(0);
        initScale = transform.localScale;
    }

    public override void Start ()
    {
        if(LuaInject.HasPatch("CityMapVFX","Start")){LuaInject.CallPatch("CityMapVFX","Start",this);return;}
        Init();
        initScale = transform.localScale;
        // 只有第一个播放的 VFX 需要直接播放
        if (firstPlay)
        {
            // Without a path the first link only logs an error, so the chain never starts.
            if (hoPath != null)
                StartWalk ();
            else
                Debug.LogError ("CityMapObject --- [walkTime array element count should = waypoint array element count]");
        }
    }
    
     public override void WalkOnRoad ()
     {
       		if(LuaInject.HasPatch("CityMapVFX","WalkOnRoad")){LuaInject.CallPatch("CityMapVFX","WalkOnRoad",this);return;}
		
        BeltaVel.Tool.CoroutineTool.DoCoroutine(WalkOnRoadDelay());
	}
    
    public override IEnumerator WalkOnRoadDelay ()
    {
        	if(LuaInject.HasPatch("CityMapVFX","WalkOnRoadDelay")){object result = LuaInject.CallPatch("CityMapVFX","WalkOnRoadDelay",this);yield return result;yield break;}
		
        float waitTime = BeltaVel.Tool.RandomTool.Float(0.5f, 2);
        yield return new WaitForSeconds(waitTime);
        
        
  
        transform.parent = hoPath.transform.parent;
		transform.position = hoPath.transform.position;
        PlugVector3Path path = hoPath.MakeLocalAbsPlugVector3Path().Is2D(false);
        if (orientToPath)
        {
            path = path.OrientToPath();
        }
        HOTween.To(transform, roadWalkTime, new TweenParms().Prop("localPosition", path, true)
                .Ease(EaseType.Linear)
                .OnStart(new TweenDelegate.TweenCallbackWParms(this.WalkStart))
                .OnUpdate(new TweenDelegate.TweenCallbackWParms(this.WalkUpdate))
                .OnComplete(new TweenDelegate.TweenCallbackWParms(this.WalkComplete)));
    }
    
    
   

    // 播放完成后，根据链式循环属性决定是否播放下一个链式，然后播放下一个链式动画或循环播放自己
    public override void WalkComplete (TweenEvent data)
    {
        if(LuaInject.HasPatch("CityMapVFX","WalkComplete")){LuaInject.CallPatch("CityMapVFX","WalkComplete",this,data);return;}
        // 不是结束动画，立刻播放下一个动画
        if (!endPlay)
        {
            // The finished link is hidden, then the next one is shown and started at once; nextVFX
            // must be set, and its StartWalk still passes through its own random start delay.
            gameObject.SetActive(false);
            nextVFX.gameObject.SetActive(true);
            nextVFX.StartWalk();
        }
        else
        {
            // 是链式循环动画时，设置下一动画
            gameObject.SetActive(false);
            nextVFX.gameObject.SetActive(true);
            // PlayNextVFX waits cycleDelay seconds before starting the next link, giving the pause
            // between cycles.
            BeltaVel.Tool.CoroutineTool.DoCoroutine(PlayNextVFX());
        }
    }

    public IEnumerator PlayNextVFX()
    {
        if(LuaInject.HasPatch("CityMapVFX","PlayNextVFX")){object result = LuaInject.CallPatch("CityMapVFX","PlayNextVFX",this);yield return result;yield break;}
        yield return new WaitForSeconds(cycleDelay);
        nextVFX.StartWalk();
    }

   
}
