/*
 * Holds one recharge entry: state component, first-reward and reward icons, money, price and times
 * labels, root, button, and two first-charge labels.
 */
using UnityEngine;

public class RechargeItemUI : MakeLuaPanel
{
    public UIButtonStateEx m_StateEx;

    public UISprite firstRewardIcon;
	
	public UISprite rewardIcon;
	
	public UILabel moneyLabel;

	public Transform root;

	public UIButton button;

	public UILabel showPriceLabel;

    public UILabel timesLabel;

    //首充显示
    public UILabel fistShowLabel;
    //首充满月展示
    public UILabel fistMonthLabel;
}
