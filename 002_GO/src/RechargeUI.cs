/*
 * Holds the recharge page references: knight labels and slider, a scrolling item grid with its
 * prefab and holder, VIP controls, a success object, and yb tweens with their target transform.
 */
using UnityEngine;

public class RechargeUI : MakeLuaPanel
{
	public UILabel personTablk;

	public UILabel knightLabel;

	public UILabel sliderLabel;

	public UILabel needMoneyLabel;

	public UILabel nextKnightLabel;

	public Transform save;

	public GameObject rechargeItem;
 
	public UIScrollView scrollView;

	public UIGrid grid;

    public UIEventTrigger closeTrigger;

	public UISlider slider;

	public GameObject notMaxObject;

	public UIButton vipButton;

	public UILabel maxVipLabel;

	public GameObject successObject;
     
	public TweenPosition[] m_ybPosTween;

	public Transform ybTargetTrsform;
    
}
