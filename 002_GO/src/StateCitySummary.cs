using UnityEngine;

public class StateCitySummary : MakeLuaPanel
{
	//战争状态
	public UILabel WarLabel;

	//城市名字
	public UILabel CityName;

	//城主名字
	public UILabel CityOwnerName;

	//城池等级
	public UILabel CityLevel;

	//守方等级
	public UILabel DefendersLevel;

	//守方数量
	public UILabel DefendersNum;

	//守方攻击加成比例
	public UILabel DefendersAttUP;

	//守方防御加成比例
	public UILabel DefendersDefUP;

	//守方当前道具加成
	public UILabel DefendersVoluUP;

	//攻方损失减免
	public UILabel DefendersLossDrop;

	//玉资收益比例
	public UILabel JadeProfit;

	//金资收益比例
	public UILabel CoinProfit;
	public UILabel JadeProfitText;
	public UILabel CoinProfitText;

	//进入城池按钮
	public UIEventTrigger ButtonEnterAttackCity;

	//黑背景
	public UIEventTrigger BlackBG;
	
	//城主头像
	public FamilyIconContent IconContent;
}
