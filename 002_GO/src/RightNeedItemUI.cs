/*
 * Holds the needed-item entry references: number label, box sprite, root, trigger and position
 * tween.
 */
using UnityEngine;

public class RightNeedItemUI : MakeLuaPanel
{
	public UILabel numLabel;

	public UISprite boxUISprite;

	public Transform root;

	public UIEventTrigger trigger;

    public TweenPosition positionTween;
}
