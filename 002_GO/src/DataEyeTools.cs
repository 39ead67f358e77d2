using UnityEngine;


public class DataEyeTools : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }

	#region 关卡失败原因
	/// <summary>
	/// 飞艇被打爆
	/// </summary>
	public static string Level_Fail_Reason_Airship_Broken = "飞艇被打爆";
	/// <summary>
	/// 被Boss打败
	/// </summary>
	public static string Level_Fail_Reason_BOSS_NB = "被Boss打败";
	/// <summary>
	/// 时间到了
	/// </summary>
	public static string Level_Fail_Reason_TIME_UP = "时间到";
	/// <summary>
	/// 主动放弃
	/// </summary>
	public static string Level_Fail_Reason_Manually_Quit = "主动退出";
	#endregion

	#region 获取货币/道具途径
	/// <summary>
	/// 消耗获得
	/// </summary>
	public static string Source_Buy = "直接购买";
	/// <summary>
	/// 充值获得
	/// </summary>
	public static string Source_Pay = "充值";
	/// <summary>
	/// 领取邮件获得
	/// </summary>
	public static string Source_MAIL_ATTACHMENT = "邮件";
	/// <summary>
	/// 完成剧情关
	/// </summary>
	public static string Source_Finish_Story_Level = "完成剧情关";
	/// <summary>
	/// 完成试练关卡
	/// </summary>
	public static string Source_Finish_Training_Level = "完成实战训练";
	/// <summary>
	/// 完成限时闯关关卡
	/// </summary>
	public static string Source_Finish_TimeRush_Level = "完成限时闯关";
	/// <summary>
	/// 完成boss战
	/// </summary>
	public static string Source_Finish_Boss_Level = "完成挑战BOSS";
	/// <summary>
	/// PVP战斗胜利
	/// </summary>
	public static string Source_PVP_Win = "PVP战斗胜利";
	/// <summary>
	/// PVP历史最高排名奖励
	/// </summary>
	public static string Source_PVP_Highest_Rank_Award = "PVP历史最高排名";
	/// <summary>
	/// 开启成长礼包
	/// </summary>
	public static string Source_Open_TeamLevel_Gift = "打开成长礼包";
	/// <summary>
	/// 完成日常任务
	/// </summary>
	public static string Source_Finish_Task = "完成每日任务";
	/// <summary>
	/// 完成成就（升级成就等级）
	/// </summary>
	public static string Source_Achievement = "获得成就";
	/// <summary>
	/// 每日签到
	/// </summary>
	public static string Source_Daily_Reward = "每日签到奖励";
	/// <summary>
	/// 炼金术
	/// </summary>
	public static string Source_Diamond_To_Gold = "炼金术";

	/// <summary>
	/// 钻石使用道具
	/// </summary>
	public static string Source_Use_Prop = "使用道具";
	//自动恢复
	public static string Source_Auto_Recover = "自动恢复";
	#endregion

	#region 消耗货币/道具途径
	/// <summary>
	/// 飞艇科技升级
	/// </summary>
	public static string Source_Upgrade_Airship_Tech = "升级飞艇科技";
	/// <summary>
	/// 购买黑市商品
	/// </summary>
	public static string Source_Buy_Shop_Item = "购买商店商品";
	/// <summary>
	/// 购买荣誉商店商品
	/// </summary>
	public static string Source_Buy_Honour_Shop_Item = "购买荣誉商店商品";
	/// <summary>
	/// 刷新商店
	/// </summary>
	public static string Source_Refresh_Shop = "刷新商店";
	/// <summary>
	/// 单抽
	/// </summary>
	public static string Source_One_Recruit = "单抽第{0}档卡牌";
	/// <summary>
	/// 十连抽
	/// </summary>
	public static string Source_Ten_Recruit = "十连第{0}档卡牌";
	/// <summary>
	/// 进化
	/// </summary>
	public static string Source_Card_Evolve = "卡牌进化";
	/// <summary>
	/// 强化
	/// </summary>
	public static string Source_Card_Exp_Up = "卡牌强化";
	/// <summary>
	/// 进阶
	/// </summary>
	public static string Source_Card_Star_Up = "卡牌进阶";
	/// <summary>
	/// 清除挑战bosscd
	/// </summary>
	public static string Source_Clear_Boss_CD = "清除挑战BossCD";
	/// <summary>
	/// 改名
	/// </summary>
	public static string Source_Rename = "改名字";
	/// <summary>
	/// 新手大礼包
	/// </summary>
	public static string Source_Recharge_Gift = "首充大礼包";
	/// <summary>
	/// 魂晶召唤卡牌
	/// </summary>
	public static string Source_CardSoul_To_Card = "魂晶召唤卡牌";
	/// <summary>
	/// 立即战斗
	/// </summary>
	public static string Source_Auto_Battle = "自动战斗";
	/// <summary>
	/// 扫荡
	/// </summary>
	public static string Source_Skip_Battle = "扫荡";
	#endregion

	#region 货币类型
	public static string Coin_Type_Diamond = "钻石";
	public static string Coin_Type_Gold = "金币";
	public static string Coin_Type_Honour = "荣誉";
	public static string Coin_Type_HPCrystal = "红水晶";
	public static string Coin_Type_APCrystal = "黄水晶";
	public static string Coin_Type_DPCrystal = "紫水晶";
	public static string Coin_Type_CPCrystal = "绿水晶";
	public static string Coin_Type_Airship_AP = "飞艇动力";
	#endregion

	#region 物品分类
	public static string[] Item_Type = new string[]{"道具","卡牌", "魂晶","非商店物品", "杂项"};
	public static string[] Item_Currency_Type = new string[]{"金币", "钻石","荣誉"};
	#endregion

	#region 消耗点
	public static string Item_ConsumePoint = "直接购买";
	#endregion

	#region 事件
	public static string Event_Level_Fail = "关卡失败";
	public static string Event_Use_Card_PVE = "使用卡牌PVE";
	public static string Event_Use_Card_PVP_Attack = "使用卡牌PVP进攻";
	public static string Event_Use_Card_PVP_Defense = "使用卡牌PVP防守";
	#endregion

	#region 支付
	public static string Payment_Currency_RMB = "人民币";
	public static string Payment_Type_360 = "360";
	#endregion


	#region SDK接口

    /// <summary>
    /// DataEye_Init
    /// </summary>
    public static void Init()
    {
        DCAgent.setUploadInterval(90);
        DCAgent.setReportMode(DCReportMode.DC_AFTER_LOGIN);
		DCAgent.getInstance().initWithAppIdAndChannelId("YOUR_DATAEYE_APP_ID", BaseNetworkManager.channel);
    }

    /// <summary>
    ///  设置账户ID
    /// </summary>
    /// <param name="accountID"></param>
    public static void login(string accountID, string serverID, string serverName)
    {
        DCAccount.login(accountID, serverID);
    }


    /// <summary>
    ///  充值成功
    /// </summary>
    /// <param name="orderId"></param>
    /// <param name="iapId"></param>
    /// <param name="currencyAmount"></param>
    /// <param name="currencyType"></param>
    /// <param name="paymentType"></param>
    public static void onChargeSuccess(string orderId,string iapId,double currencyAmount,string currencyType,string paymentType)
    {
        DCVirtualCurrency.paymentSuccess(orderId,iapId,currencyAmount,currencyType,paymentType);
    } 
    #endregion
}
