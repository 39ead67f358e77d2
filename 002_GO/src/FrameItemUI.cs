/*
 * Holds the references for one frame entry: state button, trigger, in-use and unlock objects,
 * label and frame sprite.
 */
using UnityEngine;

public class FrameItemUI : MakeLuaPanel
{
    
	public UIButtonStateEx buttonState;

	public UIEventTrigger trigger;

	public GameObject useObject;

	public GameObject unLockObject;

	public UILabel desLabel;

	public UISprite frameSprite;
}
