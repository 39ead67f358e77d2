/*
 * Tracks a shown or hidden state for a left and a right arrow. UpdateArrow first runs Init, which
 * resets both states to hidding once per instance, then sends each side to its Show or Hide
 * method. Show moves a side from hidding to showing and returns early otherwise. The Hide and Loop
 * methods act only through a LuaInject patch, which, as for every method here, replaces the C#
 * body when it is registered under the class and method name.
 */
using UnityEngine;

public class ArrowIndicatorItem : MonoBehaviour
{
	public TweenAlpha arrowLeftSprite;
	public TweenAlpha arrowRightSprite;

	public ArrowState arrowLeftState = ArrowState.hidding;
	public ArrowState arrowRightState = ArrowState.hidding;

	/// <summary>
	/// Guards Init so that a later Start or UpdateArrow does not reset states that have already
	/// changed.
	/// </summary>
	public bool isInited = false;
	public bool enableLoopAlpha = true;

    public void Start()
    {
        if (LuaInject.HasPatch("ArrowIndicatorItem", "Start")) {
            object ret = LuaInject.CallPatch("ArrowIndicatorItem", "Start", this);
            return;
        }

		Init();
    }

	public void Init()	{
        if (LuaInject.HasPatch("ArrowIndicatorItem", "Init")) {
            object ret = LuaInject.CallPatch("ArrowIndicatorItem", "Init", this);
            return;
        }

		if(!isInited){
			arrowLeftState = ArrowState.hidding;
			arrowRightState = ArrowState.hidding;

			isInited = true;
		}
	}

	public void UpdateArrow(bool showLeft, bool showRight){
        if (LuaInject.HasPatch("ArrowIndicatorItem", "UpdateArrow")) {
            object ret = LuaInject.CallPatch("ArrowIndicatorItem", "UpdateArrow", this, showLeft, showRight);
            return;
        }

		// Calling Init here lets UpdateArrow work even when it is called before Start has run.
		Init();
		if(showLeft){
			ShowArrowLeft();
		}else{
			HideArrowLeft();
		}

		if(showRight){
			ShowArrowRight();
		}else{
			HideArrowRight();
		}
	}

	public void HideArrowLeft(){
        if (LuaInject.HasPatch("ArrowIndicatorItem", "HideArrowLeft")) {
            object ret = LuaInject.CallPatch("ArrowIndicatorItem", "HideArrowLeft", this);
            return;
        }
	}

	public void HideArrowRight(){
        if (LuaInject.HasPatch("ArrowIndicatorItem", "HideArrowRight")) {
            object ret = LuaInject.CallPatch("ArrowIndicatorItem", "HideArrowRight", this);
            return;
        }
	}

	public void ShowArrowLeft(){
        if (LuaInject.HasPatch("ArrowIndicatorItem", "ShowArrowLeft")) {
            object ret = LuaInject.CallPatch("ArrowIndicatorItem", "ShowArrowLeft", this);
            return;
        }

		// Only a hidding arrow changes state, so repeated show calls do nothing.
		if(arrowLeftState != ArrowState.hidding){
			return;
		}
		arrowLeftState = ArrowState.showing;
	}

	public void ShowArrowRight(){
        if (LuaInject.HasPatch("ArrowIndicatorItem", "ShowArrowRight")) {
            object ret = LuaInject.CallPatch("ArrowIndicatorItem", "ShowArrowRight", this);
            return;
        }

		if(arrowRightState != ArrowState.hidding){
			return;
		}
		arrowRightState = ArrowState.showing;
	}

	public void LoopArrowLeft(){
        if (LuaInject.HasPatch("ArrowIndicatorItem", "LoopArrowLeft")) {
            object ret = LuaInject.CallPatch("ArrowIndicatorItem", "LoopArrowLeft", this);
            return;
        }
	}

	public void LoopArrowRight(){
        if (LuaInject.HasPatch("ArrowIndicatorItem", "LoopArrowRight")) {
            object ret = LuaInject.CallPatch("ArrowIndicatorItem", "LoopArrowRight", this);
            return;
        }
	}
}
