/*
 * Holds the head and frame picker references: category tabs for the head list, a scrolling grid of
 * heads, and a large preview of the current choice with fade tweens. It also holds head and frame
 * tab buttons, plus a frame grid with its prefab, holder and name label.
 */
using UnityEngine;

public class PlayerChangeHeadUI : MakeLuaPanel
{
	public UIButtonStateEx[] buttonStateList;

    public UIEventTrigger workButton;

    public UIEventTrigger soliderButton;

    public UIEventTrigger otherButton;

    public UIGrid grid;

    public GameObject save;

    public UIEventTrigger closeTrigger;

    public UIScrollView scrollView;

    public GameObject headObject;

    public UIPanel panel;

    public UIPanel scrollPanel;

    public UIPanel framePanel;

    public HeadIconForScaleItem centerHeadIconForScaleItem;//显示当前选择大头像

    public UISprite frameSprite;

    public TweenAlpha centerHeadAlphaTween;

    public TweenAlpha centerFrameAlphaTween;

    public UIButtonStateEx headButtonEx;

    public UIButtonStateEx frameButtonEx;

    public UIEventTrigger headTrigger;

    public UIEventTrigger frameTrigger;

    public GameObject frameItemObject;

    public UIGrid frameGrid;

    public Transform frameSave;

    public UILabel frameNameLabel;
}
