/*
 * Tracks which numbered step of the new-player tutorial is current, restores it from the server's
 * saved string and writes it back as the player moves forward or back. Every public member first
 * asks LuaInject for a Lua replacement under the name TutorialManager and, if one exists, hands
 * over its arguments and returns. Otherwise the step number lives in the lazily created
 * singleton's currentIndex. It is written through the static CurrentIndex setter, so the before
 * and after change events fire around each write. Step changes are sent to GONetworkManager as an
 * "index;version;0" string, which LoadServerData reads back and corrects.
 */
using System;
using LuaInterface;
using SimpleJson;
using UnityEngine;

/// <summary>
/// 管理新手引导（教程）
/// 
/// 具体教程内容由具体的Tutorial类处理，此处作顶层控制，如加载和保存教程数据、发送全局消息
/// </summary>
public class TutorialManager {
    /// <summary>
    /// Singleton
    /// </summary>
    public static TutorialManager instance;
    /// <summary>
    /// A Lua replacement, when present, supplies the instance on every read, so the cached field is
    /// bypassed.
    /// </summary>
    public static TutorialManager Instance {
        get {
            if (LuaInject.HasPatch("TutorialManager", "Instance"))
            {
                return (TutorialManager)LuaInject.CallPatch("TutorialManager", "Instance");
            }
			if (instance == null)
            {
				instance = new TutorialManager();
            }
            return instance;
        }
    }

    // Index of an action in certain tutorial
    public static int Index_WelcomePlayer = 1;           // 欢迎玩家的引导界面
    /// <summary>
    /// The step numbers rise in tutorial order, with gaps between some of them. The &gt;=
    /// thresholds in GetUnlockHomeButtonIndex and the range checks in LoadServerData depend on that
    /// order, so a new step must keep it.
    /// </summary>
    public static int Index_PlayerFirstDlg = 2;      // 关于乱世英雄的第一个对话
    public static int Index_GotoBuilding = 3;         // 指引玩家建造农场
    public static int Index_StartBuildFarm = 4;      // 指引玩家开始建造农场
    public static int Index_SpeedUpBuildFarm = 5;      // 指引玩家加速建造农场    // @Change 此步骤取消(IndexAdd_BuildingTime)
    public static int Index_GotoMyCity = 6;         // 指引玩家打开主界面前往城市界面
    public static int Index_EnterName = 8;         // 指引玩家将城市名字进行修改(IndexAdd_ChangeName)
    public static int Index_UpgradeCity = 9;         // 指引玩家升级城市
    public static int Index_ViewCityLevelUp = 10;         // 指引玩家查看城市升级界面
    public static int Index_CloseCityLevelUp = 11;          // 指引玩家关闭城市升级界面
    public static int Index_EnemyArrive = 12;          // 对话说明玆神军队玆神
    public static int Index_EnterBattle = 13;          // 引导进入战斗场景    // @Change 此步骤(IndexAdd_WatchBattle)取消
    public static int Index_CaoCaoCome = 16;          // 引导点击头顶介绍按钮介绍曹操出现
    public static int Index_LiuBeiCome = 17;          // 引导点击头顶介绍按钮介绍刘备出现
    public static int Index_SunJianCome = 18;          // 引导点击头顶介绍按钮介绍孙坚出现
    public static int Index_PickLiuBei = 19;          // 拍摄点击刘备完成选中刘备
    public static int Index_PickSunJian = 20;          // 拍摄点击孙坚完成选中孙坚
    public static int Index_PickCaocao = 21;          // 拍摄点击曹操完成选中曹操
    public static int Index_StartFightVSZhangJiao = 22;          // 点击出击按钮完成出战
    public static int Index_EndBattle = 23;          // 战斗胜利结束
    public static int Index_CloseBattleResult = 24;          // 关闭战斗结算界面
    public static int Index_GoBackToCityAfterBattle = 25;          // 引导玩家退出战斗场景回到城市场景
    public static int Index_ZhangJiaoEscape = 26;          // 对话说明张角逃跑
    public static int Index_LiuBeiEncourage = 28;          // 对话说明刘备鼓舞士气
    public static int Index_GotoBuildingAgain = 30;          // 指引玩家再次建造水磨
    public static int Index_StartBuildMill = 31;          // 指引玩家开始建造水磨
    public static int Index_SpeedUpBuildMill = 32;          // 指引玩家加速建造水磨    // @Change 此步骤取消(IndexAdd_BuildingTime)
    public static int Index_StartBuildWoodField = 33;          // 指引玩家开始造伐木场
    public static int Index_SpeedUpBuildWoodField = 34;          //  指引玩家加速造伐木场    // @Change 此步骤取消(IndexAdd_BuildingTime)
    public static int Index_StartBuildRockField = 35;          // 指引玩家开始造砖场
    public static int Index_SpeedUpBuildRockField = 36;          // 指引玩家加速造砖场    // @Change 此步骤取消(IndexAdd_BuildingTime)
    public static int Index_GotoPopulation = 37;          // 指引玩家设置农夫
    public static int Index_DispatchFarmer = 38;         // 指引玩家设置农夫的数量
    public static int Index_DispatchMiller = 39;         // 指引玩家设置水车工数量
    public static int Index_DispatchWooder = 40;         // 指引玩家设置伐木工数量
    public static int Index_DispatchRocker = 41;         // 指引玩家设置砖头工数量
    public static int Index_SaveDispatchWorker = 42;          // 指引玩家点击保存调整工人设置
    public static int Index_IntroStoreHouse = 44;         // 介绍仓库的容量
    public static int Index_GotoMyCityAgain = 45;          // 指引玩家打开主界面前往城市界面
    public static int Index_UpgradeCityAgain = 46;          // 指引玩家升级城市
    public static int Index_ConfirmUpgradeCityAgain = 47;          // 指引玩家确认升级
    public static int Index_ViewCityLevelUpAgain = 48;          // 指引玩家查看城市升级界面
    public static int Index_CloseCityLevelUpAgain = 49;          // 指引玩家关闭城市升级界面
    public static int Index_RobberAppear = 50;         // 剧情：贼寇杀至
    public static int Index_RandomEvent = 52;              // 引导触发随机事件
    public static int Index_ViewTigerMachineRoll = 53;               // 指引查看转盘
    public static int Index_CloseRandomEvent = 54;                  // 指引关闭随机事件界面
    public static int Index_RandomEventAgain = 56;               // 引导触发随机事件
    public static int Index_ViewTigerMachineRollAgain = 57;                // 指引查看转盘
    public static int Index_CloseRandomEventAgain = 58;                   // 指引关闭随机事件界面
    public static int Index_GotoHero = 59;                // 指引玩家使用内政，打开英雄界面
    public static int Index_GotoHeroDetail = 60;                // 指引玩家点击刘备进入详情界面
    public static int Index_IntroSkill = 61;                 // 介绍刘备的技能
    public static int Index_UpgradeHero = 63;                 // 指引升级刘备
    public static int Index_GotoWorkshop = 64;                 // 指引玩家使用内政，打开工坊界面
    public static int Index_ProduceBrick = 65;                 // 指引玩家生产砖头
    public static int Index_SaveProduceEquipe = 66;                 // 指引玩家保存生产的装备
    public static int Index_GotoArmy = 67;                 // 指引玩家使用内政，打开士兵界面
    public static int Index_GotoZhuanJia = 68;                 // 指引玩家点击专家，打开专家界面
    public static int Index_AddZhuanJia = 69;                 // 指引增加专家
    public static int Index_SaveAddSoldier = 70;                 // 指引保存添加的专家
    public static int Index_EnterChooseHero = 71;                 // 指引进入选择武将界面
    public static int Index_ChooseHero = 72;                  // 指引玩家选择刘备
    public static int Index_SaveChoosedHero = 73;                  // 选择刘备之后点击返回(因为选择武将界面与士兵栏同一界面)
    public static int Index_QuitArmyInfo = 74;                  // 指引回主界面
    public static int Index_EnterAttackRobber = 75;                  // 引导进入攻打贼寇
    public static int Index_AttackRobber = 76;                   // 引导攻打贼寇
    public static int Index_PickArmy1 = 77;                    // 点击1队出战
    public static int Index_StartFightVSRobber = 78;                    // 点击出战
    public static int Index_EndBattleAgain = 79;                    // 战斗胜利结束
    public static int Index_CloseBattleResultAgain = 80;                    // 关闭战斗结算界面
    public static int Index_GoBackToCityAfterBattleAgain = 81;                    // 引导玩家退出战斗场景回到城市场景
    public static int Index_GotoTask = 83;                    // 回到主界面指引打开任务
    public static int Index_TutorialFinish = 84;                    // 所有教程都完成

    /// <summary>
    /// 当前教程步骤序号
    /// </summary>
    public int currentIndex;
    public static int CurrentIndex {
        get {
            return Index_TutorialFinish;
        }
        // Writes go to the singleton, creating it if needed. Event_BeforeIndexChange runs while
        // currentIndex still holds the old step, and Event_AfterIndexChange runs after the new one
        // is stored. When Lua takes over the setter, neither event fires. The value is not range
        // checked.
        set
        {
            if (LuaInject.HasPatch("TutorialManager", "CurrentIndex"))
            {
                LuaInject.CallPatch("TutorialManager", "CurrentIndex", value);
                return;
            }
            if (Instance.Event_BeforeIndexChange != null)
            {
				Instance.Event_BeforeIndexChange();
            }
            Instance.currentIndex = value;
            Debug.Log("Tutorial Index Change : " + value);
            if (Instance.Event_AfterIndexChange != null)
            {
                Instance.Event_AfterIndexChange();
            }
        }
    }

    /// <summary>
    /// 教程是否完成
    /// </summary>
    public static bool TutorialFinish {
        get {
            // Finished means at or past Index_TutorialFinish, which is 84.
            return TutorialManager.CurrentIndex >= Index_TutorialFinish;
        }
    }
	public static bool UnlockAllButton
	{
		get{
            // True from one step before Index_GotoTask, i.e. from 82 on.
            return CurrentIndex >= Index_GotoTask - 1;
		}
	}
    
	/// <summary>
	/// Returns the home buttons to enable for the highest threshold the current step has reached,
	/// checked from the top down, with each threshold adding one button index. From step 3 only 2
	/// is enabled, from 6 also 0, from 37 also 3, from 59 also 1, from 64 also 4 and from 67 also
	/// 5. A step below 3 gives an empty array.
	/// </summary>
	public static int[] GetUnlockHomeButtonIndex(){
		if (LuaInject.HasPatch("TutorialManager", "GetUnlockHomeButtonIndex")) {
			return (int[])LuaInject.CallPatch("TutorialManager", "GetUnlockHomeButtonIndex");
		}
		if (CurrentIndex >= Index_GotoArmy) {
			return new int[]{0, 1, 2, 3, 4, 5};
		} else if (CurrentIndex >= Index_GotoWorkshop) {
			return new int[]{0, 1, 2, 3, 4};
		} else if (CurrentIndex >= Index_GotoHero) {
			return new int[]{0, 1, 2, 3};
		} else if (CurrentIndex >= Index_GotoPopulation) {
			return new int[]{0, 2, 3};
		}
		else if (CurrentIndex >= Index_GotoMyCity) {
			return new int[]{0, 2};
		}
		else if (CurrentIndex >= Index_GotoBuilding) {
			return new int[]{2};
		} else {
			return new int[]{};
		}
    }
    /// <summary>
    /// Expects data["content"] to be "index;version;..." with at least two fields. An empty content
    /// string starts the tutorial at step 0. Otherwise the saved step is remapped by the first
    /// matching rule below and stored through CurrentIndex, so the change events fire.
    /// </summary>
    public static void LoadServerData(JsonObject data)
    {
		if (LuaInject.HasPatch("TutorialManager", "LoadServerData")) {
			LuaInject.CallPatch("TutorialManager", "LoadServerData", data);
			return;
		}
		string str_tutorial_data = data["content"].ToString();
		if(string.IsNullOrEmpty(str_tutorial_data)){
			CurrentIndex = 0;
		}else{
			string[] tutorial_data = data["content"].ToString().Split(';');

			// Convert.ToInt32 throws on a non-numeric field, and content without a second field
			// throws on indexing.
			int savedTotorialIndex = Convert.ToInt32(tutorial_data[0]);
			int version = Convert.ToInt32(tutorial_data[1]);
			
			// 版本重置
			if(version < Tutorial_Version){
				// Data saved under an older Tutorial_Version counts as finished and skips every
				// correction, e.g. "30;1;0" loads as 84.
				savedTotorialIndex = Index_TutorialFinish;
			}else
			// 向前修正进度，配合相应后台代码，将无法控制的索引置为可以控制的索引之上
			if(savedTotorialIndex == Index_SaveChoosedHero || savedTotorialIndex == Index_ConfirmUpgradeCityAgain)
			{
				// Steps 73 and 47 are moved back one, to 72 and 46.
				savedTotorialIndex -= 1;// -1
			}else
			// 向后修正进度，配合相应后台代码，将可自动控制发送的索引置为需手动控制的索引处
			if(savedTotorialIndex == Index_GotoMyCity || savedTotorialIndex == Index_GotoMyCityAgain || savedTotorialIndex == Index_QuitArmyInfo)
			{
				// Steps 6, 45 and 74 are moved forward one, to 7, 46 and 75.
				savedTotorialIndex += 1;// +1
			}else
			// 向前修正进度，配合相应新手代码，将同样操作的索引置为首次操作索引
			if(savedTotorialIndex > Index_ZhangJiaoEscape && savedTotorialIndex <= Index_LiuBeiEncourage){
				// Within each repeated group the step is reset to the group's first step: 27 or 28
				// becomes 26, 39 to 42 become 38, 66 becomes 65, 70 becomes 69, 77 and 78 become
				// 76, and 14 to 22 become 13.
				savedTotorialIndex = Index_ZhangJiaoEscape;
			} else if(savedTotorialIndex > Index_DispatchFarmer && savedTotorialIndex <= Index_SaveDispatchWorker){
				savedTotorialIndex = Index_DispatchFarmer;
			} else if(savedTotorialIndex > Index_ProduceBrick && savedTotorialIndex <= Index_SaveProduceEquipe){
				savedTotorialIndex = Index_ProduceBrick;
			} else if(savedTotorialIndex > Index_AddZhuanJia && savedTotorialIndex <= Index_SaveAddSoldier){
				savedTotorialIndex = Index_AddZhuanJia;
			} else if(savedTotorialIndex > Index_AttackRobber && savedTotorialIndex <= Index_StartFightVSRobber){
				savedTotorialIndex = Index_AttackRobber;
			} else if(savedTotorialIndex > Index_EnterBattle && savedTotorialIndex <= Index_StartFightVSZhangJiao){
				savedTotorialIndex = Index_EnterBattle;
			} else if(savedTotorialIndex >= Index_EndBattle && savedTotorialIndex <= Index_GoBackToCityAfterBattle){
				savedTotorialIndex = Index_GoBackToCityAfterBattle + 1;
			} else if(savedTotorialIndex >= Index_EndBattleAgain && savedTotorialIndex <= Index_GoBackToCityAfterBattleAgain){
				savedTotorialIndex = Index_GoBackToCityAfterBattleAgain + 1;
			} else if(savedTotorialIndex == Index_ViewCityLevelUp || savedTotorialIndex == Index_CloseCityLevelUp){
				savedTotorialIndex = Index_CloseCityLevelUp + 1;
			} else if(savedTotorialIndex == Index_ViewCityLevelUpAgain || savedTotorialIndex == Index_CloseCityLevelUpAgain){
				savedTotorialIndex = Index_CloseCityLevelUpAgain + 1;
			} else if(savedTotorialIndex == Index_ViewTigerMachineRoll || savedTotorialIndex == Index_CloseRandomEvent){
				savedTotorialIndex = Index_CloseRandomEvent + 1;
			} else if(savedTotorialIndex == Index_ViewTigerMachineRollAgain || savedTotorialIndex == Index_CloseRandomEventAgain){
				savedTotorialIndex = Index_CloseRandomEventAgain + 1;
			}
            
			CurrentIndex = savedTotorialIndex;
			Debug.Log("Tutorial Index Init : " + savedTotorialIndex);
		}
    }

    /// <summary>
    /// Check whether there is any tutorial need to be displayed
    /// </summary>
    public static void CheckTutorial()
    {
        // Without a Lua replacement only a log line is written.
        if (LuaInject.HasPatch("TutorialManager", "CheckTutorial"))
        {
            LuaInject.CallPatch("TutorialManager", "CheckTutorial");
            return;
        }

        Debug.Log("此处因没有新手教程表，暂时注释。。。");
    }

    /// <summary>
    /// 回退到上一步教程
    /// </summary>
    public static void PreviousStep()
    {
        if (LuaInject.HasPatch("TutorialManager", "PreviousStep"))
        {
            LuaInject.CallPatch("TutorialManager", "PreviousStep");
            return;
        }
        // Moves one step back through the CurrentIndex setter, which fires the change events, then
        // sends the resulting data string; the reply goes to UpdateTutorialDataFinish.
        CurrentIndex --;
        GONetworkManager.UpdateTurtorialData(GetTutorialDataString(),UpdateTutorialDataFinish);
    }

    /// <summary>
    /// 进入下一步教程
    /// </summary>
    public static void NextStep()
    {
        if (LuaInject.HasPatch("TutorialManager", "NextStep"))
        {
            LuaInject.CallPatch("TutorialManager", "NextStep");
            return;
        }
		// Advances one step through the setter and issues the save request before either
		// game-state report below.
		CurrentIndex ++;
		GONetworkManager.UpdateTurtorialData(GetTutorialDataString(),UpdateTutorialDataFinish);
        // Reads the instance field rather than CurrentIndex. Reaching step 2 reports the tutorial
        // start, and reaching the finish step reports its end.
        if (TutorialManager.Instance.currentIndex == Index_PlayerFirstDlg)
        {
            GONetworkManager.Instance.ActiveGame(GameStateGroup.TutorialState, GameStateIndex.Tutorial_Start);
        }
		if (TutorialFinish)
		{
            GONetworkManager.Instance.ActiveGame(GameStateGroup.TutorialState, GameStateIndex.Tutorial_End);
		}
    }

    public static string GetTutorialDataString()
    {
		if (LuaInject.HasPatch("TutorialManager", "GetTutorialDataString"))
		{
			return LuaInject.CallPatch("TutorialManager", "GetTutorialDataString").ToString();
		}
		// With step 84 and Tutorial_Version 2 this gives "84;2;0". LoadServerData reads the first
		// two fields and ignores the third.
		return string.Format("{0};{1};0", CurrentIndex, Tutorial_Version);
    }
	private static Action<JsonObject> updateCallback;
	private static Action<JsonObject> createRoleCallback;
	/// <summary>
	/// Listeners set on the singleton. CurrentIndex's setter calls them around every change of
	/// currentIndex that Lua does not take over.
	/// </summary>
	public Action Event_BeforeIndexChange;
	public Action Event_AfterIndexChange;
    public static void UpdateTutorialDataFinish(JsonObject data)
    {
		if (LuaInject.HasPatch("TutorialManager", "UpdateTutorialDataFinish"))
		{
			LuaInject.CallPatch("TutorialManager", "UpdateTutorialDataFinish", data);
			return;
		}
		// Logs the server's reply to a saved step.
		Debug.Log("UpdateTutorialDataFinish --------------- " + data);
        int code = Convert.ToInt32(data["code"]);
        if (BaseNetworkManager.CODE_OK == code)
        {
        }
    }
	/// <summary>
	/// LoadServerData treats saved tutorial data carrying a smaller version as finished.
	/// </summary>
	public static int Tutorial_Version = 2;
}
