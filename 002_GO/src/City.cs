/*
 * Keeps the player's city progression: level, class, sub-city count and cached display text. Most
 * members are static properties that read and write the GameSystem.City object. Setting CityLevel
 * stores the level, then sets the level data, the name text and the class, and the class setter
 * sets the class text. CheckUpgrade tests the current level's building, prosperity and army-force
 * requirements. Upgrade sends the level-up request, and CityLevelUpFinish applies the server
 * reply. Nearly every member first asks LuaInject for a patch; if one exists, the call goes to Lua
 * and the C# body is skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SimpleJson;
using UnityEngine;

public class City
{
	public static City instance;

	public static City Instance
	{
		get
		{
			return GameSystem.City;
		}
	}

	public Action Event_LevelChanged;

	public Action Event_SubCityCountChanged;

	public static int CLASS_1_VILLAGE = 2;

	public static int CLASS_2_TOWN = 4;

	public static int CLASS_3_CITY = 7;

	public static int CLASS_4_AREA = 10;

	public static int CLASS_5_STATE = 13;

	/// <summary>
	/// Holds the level only in SecurityTool-encoded form, starting as the encoding of 0, so read
	/// and write it through CityLevel rather than as a plain number.
	/// </summary>
	public int manorLevel = BeltaVel.Tool.SecurityTool.EncryptInt(0);

	public int cityClass;

	public int subCityCount;

	public List<SubCity> subCitys;

	public CityLevelData cityLevelData;

	public ModuleUnlockData moduleUnlockData;

	public ModuleUnlockDatas moduleUnlockDatas;

	public string cityNameText;

	public string cityClassText;

	public static int CityLevel
	{
		get
		{
			// Decodes manorLevel again on every read.
			return BeltaVel.Tool.SecurityTool.DecryptInt(Instance.manorLevel);
		}
		set
		{
			// With a patch present, the patch gets the value and nothing below runs, so the field,
			// cached data, Lua hooks and Event_LevelChanged are all left to the patch.
			if (LuaInject.HasPatch ("City", "CityLevel")) {
				object ret = LuaInject.CallPatch("City", "CityLevel", value);
				return;
			}
			// Must come first: every following line reads CityLevel back. CityClass is then set
			// from the freshly fetched level data, which also refreshes cityClassText.
			Instance.manorLevel = BeltaVel.Tool.SecurityTool.EncryptInt(value);
			Instance.cityLevelData = DataManager.GetCityLevelData(CityLevel);
			Instance.cityNameText = GetCityLevelNameText(CityLevel);
			CityClass = GameSystem.City.cityLevelData.Class;

			Instance.moduleUnlockDatas = DataManager.GetModuleUnlockDatas();
			// The Lua plot and gift checks run before any Event_LevelChanged listener is called.
			LuaFramework.Util.CallMethod("ConversationUICtrl", "CheckPlot", 6);
			LuaFramework.Util.CallMethod("GiftUICtrl", "CheckCityLevelGift");
			if (Instance.Event_LevelChanged != null)
			{
				Instance.Event_LevelChanged();
			}
		}
	}

	public static int CityClass
	{
		get
		{
			return Instance.cityClass;
		}
		set
		{
			if (LuaInject.HasPatch ("City", "CityClass")) {
				object ret = LuaInject.CallPatch("City", "CityClass", value);
				return;
			}
			Instance.cityClass = value;
			Instance.cityClassText = GetCityClassText(Instance.cityClass);
		}
	}

	public static int SubCityCount
	{
		get
		{
			return Instance.subCityCount;
		}
		set
		{
			if (LuaInject.HasPatch ("City", "SubCityCount")) {
				object ret = LuaInject.CallPatch("City", "SubCityCount", value);
				return;
			}
			Instance.subCityCount = value;
			// The list is created only when null, with capacity equal to the new count; an
			// existing list is kept as it is and is neither resized nor filled.
			if (Instance.subCitys == null)
			{
				Instance.subCitys = new List<SubCity>(SubCityCount);
			}

			if (Instance.Event_SubCityCountChanged != null)
			{
				Instance.Event_SubCityCountChanged();
			}
		}
	}

	public static List<SubCity> SubCitys
	{
		get
		{
			return Instance.subCitys;
		}
	}

	public static CityLevelData CityLevelData
	{
		get
		{
			return Instance.cityLevelData == null ? DataManager.GetCityLevelData(CityLevel) : DataManager.GetCityLevelData(CityLevel);
		}
	}

	public static CityLevelData NextLevelData
	{
		get
		{
			// Clamps to the last index of the level table. With 10 entries and level 9, the test 9
			// < 9 fails and level 9 is returned; at level 5 the result is level 6.
			return DataManager.GetCityLevelData((CityLevel < DataManager.GetCityLevelDatas().dict.Count - 1) ? (CityLevel + 1) : DataManager.GetCityLevelDatas().dict.Count - 1);
		}
	}

	public static CityLevelData PreviewLevelData
	{
		get
		{
			return DataManager.GetCityLevelData(CityLevel - 1);
		}
	}

	public ModuleUnlockDatas ModuleUnlockDatas
	{
		get
		{
			return moduleUnlockDatas;
		}
	}

	public static string CityNameText
	{
		get
		{
			return Instance.cityNameText;
		}
	}

	public static string CityClassText
	{
		get
		{
			return Instance.cityClassText;
		}
	}

	public static int SubCityLimit
	{
		get
		{
			return 0;
		}
	}

	public static string GetCityClassText(int classLevel)
	{
		if (LuaInject.HasPatch ("City", "GetCityClassText")) {
			object ret = LuaInject.CallPatch("City", "GetCityClassText", classLevel);
			return ret.ToString();
		}
		// Builds a localization key from the number; class 3 reads "city_details_level_class_3".
		return LocalizationTool.GetText(string.Format("city_details_level_class_{0}", classLevel));
	}

	public static string GetCityLevelNameText(int cityLevel)
	{
		if (LuaInject.HasPatch ("City", "GetCityLevelNameText")) {
			object ret = LuaInject.CallPatch("City", "GetCityLevelNameText", cityLevel);
			return ret.ToString();
		}
		// Level 5 reads the key "city_level_name_5".
		return LocalizationTool.GetText(string.Format("city_level_name_{0}", cityLevel));
	}

	public static bool CheckUpgrade()
	{
		if (LuaInject.HasPatch ("City", "CheckUpgrade")) {
			object ret = LuaInject.CallPatch("City", "CheckUpgrade");
			return Convert.ToBoolean(ret);
		}
		// At or above Constant.MAX_CITY_LEVEL the result is false without checking any
		// requirement.
		if(CityLevel < Constant.MAX_CITY_LEVEL)
		{
			bool NeedBuilding = true;
			// Each NeedBuildingList entry pairs a building id (d1) with a required level (d2). All
			// results are ANDed into one flag, so every entry is checked even after one fails.
			for(int i = 0; i < CityLevelData.NeedBuildingList.Count; i++)
			{
				NeedBuilding &= CheckUpgradeRequire( CityLevelData.NeedBuildingList[i].d1, CityLevelData.NeedBuildingList[i].d2 );
			}
			// Prosperity is compared with GameSystem's total of owned building levels.
			NeedBuilding &= CityLevelData.NeedProsperity <= GameSystem.TotalOwnedBuildingLevel;
			// If the Lua GetMaxPower function is missing, the upgrade is refused outright rather
			// than the army-force check being skipped.
			if (LuaFramework.Util.CheckFunction("PlayerLua", "GetMaxPower"))
			{
				int maxPower = Convert.ToInt32( LuaFramework.Util.CallMethod("PlayerLua", "GetMaxPower")[0] );
				NeedBuilding &= CityLevelData.NeedArmyForce <= maxPower;
			}
			else
			{
				NeedBuilding = false;
			}
			return NeedBuilding;
		}
		return false;
	}

	public static void Upgrade()
	{
		if (LuaInject.HasPatch ("City", "Upgrade")) {
			object ret = LuaInject.CallPatch("City", "Upgrade");
			return;
		}
		// The request is sent only when CheckUpgrade passes. The city itself changes only when the
		// reply reaches CityLevelUpFinish.
		if (CheckUpgrade())
		{
            GONetworkManager.CityLevelUp(new Action<JsonObject>(Instance.CityLevelUpFinish));
		}
	}

	public static int GetNeedBuildingLevel(int buildingId)
	{
		if (LuaInject.HasPatch ("City", "GetNeedBuildingLevel")) {
			object ret = LuaInject.CallPatch("City", "GetNeedBuildingLevel", buildingId);
			return Convert.ToInt32(ret);
		}
		// Returns the level from the first entry matching the id, or 0 when the current level does
		// not require that building.
		for(int i = 0; i < CityLevelData.NeedBuildingList.Count; i++)
		{
			if(CityLevelData.NeedBuildingList[i].d1 == buildingId)
			{
				return CityLevelData.NeedBuildingList[i].d2;
			}
		}
		return 0;
	}

	public static bool CheckUpgradeRequire(int needBuildingId, int needBuildingLevel)
	{
		if (LuaInject.HasPatch ("City", "CheckUpgradeRequire")) {
			object ret = LuaInject.CallPatch("City", "CheckUpgradeRequire", needBuildingId, needBuildingLevel);
			return Convert.ToBoolean(ret);
		}
		// An id of 0 counts as met. Otherwise the building's current level must reach the required
		// one.
		if(needBuildingId == 0 || GameSystem.Buildings[(BuildingId)needBuildingId].Level >= needBuildingLevel)
		{
			return true;
		}
		return false;
	}

    //	升级后消息处理
    public void CityLevelUpFinish(JsonObject data)
    {
        if (LuaInject.HasPatch ("City", "CityLevelUpFinish")) {
			object ret = LuaInject.CallPatch("City", "CityLevelUpFinish", this, data);
			return;
		}
        int code = Convert.ToInt32(data["code"]);
        Debug.Log("CityLevelUpFinish --------------- with code:" + code + " data:" + data);
        // Any code other than CODE_OK leaves the game state untouched apart from the log line.
        if (BaseNetworkManager.CODE_OK == code)
        {
            // Runs the whole CityLevel setter chain, including the class, texts, module data, Lua
            // hooks and event, before the soldier unlocks below are applied.
            CityLevel = Convert.ToInt32(data["cityLevel"]);
            LuaFramework.Util.CallMethod("ConversationUICtrl", "DoConverstion", "CityUI");
            JsonArray buildingUnlock = data["UnlockBuilding"] as JsonArray;
            JsonArray soldierUnlock = data["UnlockSoldier"] as JsonArray;
            foreach (JsonObject jsonObject in buildingUnlock)
            {
                BuildingId bid = ((BuildingId)Convert.ToInt32(jsonObject["bid"]));
                int level = Convert.ToInt32(jsonObject["Level"]);
            }
            // Below level 6, each unlocked soldier is also offered to the current legion's
            // selection when that legion is unlocked. From level 6 on, soldiers are only marked
            // unlocked.
            if (CityLevel < 6)
            {
                foreach (JsonObject jsonObject2 in soldierUnlock)
                {
                    SoldierId sid = (SoldierId)Convert.ToInt32(jsonObject2["sid"]);
                    GameSystem.Soldiers[sid].Unlocked = true;
                    if (GameSystem.GetCurrentLegion().Unlocked)
                    {
                        Legion legion = GameSystem.GetCurrentLegion();
                        ArmyGroup armyGroup = legion.GetArmyGroupBySoldierId(sid);
                        int legionIndex = legion.GetChangedPos(armyGroup);
                        // Selection changes only when GetChangedPos gives 0 or less. The selection
                        // is reset before trying the army group and applied only if
                        // TrySelectArmyGroup succeeds.
                        if(legionIndex <= 0)
                        {
                            legion.ResetSelection(false);
                            bool flag = legion.TrySelectArmyGroup(armyGroup, legionIndex <= 0, ref legionIndex);
                            if (flag)
                            {
                                legion.ApplySelection();
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (JsonObject jsonObject2 in soldierUnlock)
                {
                    SoldierId sid = (SoldierId)Convert.ToInt32(jsonObject2["sid"]);
                    GameSystem.Soldiers[sid].Unlocked = true;
                }
            }

            // Overseas builds report tutorial completion at level 4 and report the reached level
            // on every level-up. Other builds call SubmitUserInfoToAGame with 2.
            if (BaseNetworkManager.IsOverSeaBuild())
            {
                if (CityLevel == 4)
                {
                    AndroidInterfaces.CallSubmitTutorialComplete();
                }
                AndroidInterfaces.CallSubmitLevelAchived (CityLevel);
            }
            else
            {
                Player.SubmitUserInfoToAGame(2);
            }
        }
    }

    /// <summary>
    /// Coroutine. When patched, it yields the patch's result once and ends; otherwise it waits 0.7
    /// seconds.
    /// </summary>
    public IEnumerator ShowCityLevelUpContent()
    {
        if (LuaInject.HasPatch ("City", "ShowCityLevelUpContent")) {
            object ret = LuaInject.CallPatch("City", "ShowCityLevelUpContent", this);
            yield return ret;
            yield break;
        }
        yield return new WaitForSeconds(0.7f);
    }
}
