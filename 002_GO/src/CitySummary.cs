/*
 * Holds a single shared summary of one city siege: owner, attacking and defending families,
 * timestamped battle logs, army counts per gate, burned-gate flags and siege timestamps.
 * GetCitySummeryFinish is the network callback that fills it. On a success code it clears the
 * lists, reads the optional siegeData and cityOwner blocks, rebuilds both family lists through
 * CitySiegeFamily, builds the log text through RefreshLogDatas, stores gate armies and may open
 * AttackCityUI. Each method first asks LuaInject for a patch registered under "CitySummary" and
 * the member name, and runs that patch instead of its own body when one exists.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SimpleJson;
using UnityEngine;

/// <summary>
/// One family entry in a siege side list. CitySiegeFamily fills every field except serverId, which
/// stays 0.
/// </summary>
public class EnterWarFamily
{
    public int serverId;
    public int familyId;
    public string familyName;
    public int realm;
    public long intime;
}

/// <summary>
/// A battle log entry. intime orders the logs, round limits which entries are shown, and for type 2
/// entries gateId (1 to 4) selects the isFire slot.
/// </summary>
public class AttackCityLogs 
{
    public int type;
    public int side;
    public int round;
    public GateId gateId;
    public string eventLog;
    public long intime;
}

public class CitySummary 
{
    public static string ac_log_common_color = "EEEEEE";
    public int cityId;
    public int ownerServerId;
    public int ownerFamilyId;
    public int ownerRealmId;
    public string ownerFamilyName;
    public int icon;
    public int outline;
    public string iconStr;
    public int totalPKRound;
    public int warResult; // 0:attackerSuccess 1:defenderSuccess 2:stalemate

    public int nRecall;//=0:未研究  =1:已研究 恢復耐久
    public int nRank;//主帥的等級
    public long tSendBegin;//布阵结束时间
    public long tPrepareEnd;//兵临开始时间
    public long tSendEnd;//兵临结束时间
    public long tSiegeStart;//备战结束时间
    public long tFinalSendStop;//最终兵临停止时间
    public long tSiegeOpen;//交战开始时间

    /// <summary>
    /// Backing field for Instance, which creates it lazily.
    /// </summary>
    public static CitySummary instance = null;
    public List<EnterWarFamily> declareFamilys = new List<EnterWarFamily>();
    public List<EnterWarFamily> defenseFamilys = new List<EnterWarFamily>();
    public List<AttackCityLogs> logs = new List<AttackCityLogs>();
    /// <summary>
    /// Seeded with gates 1 to 4 at 0 when Instance creates the object. The server data can add
    /// further keys, because the indexer set in GetCitySummeryFinish inserts missing gates.
    /// </summary>
    public Dictionary<GateId, int> gateArmys = new Dictionary<GateId, int>(5);
    /// <summary>
    /// One burned flag per gate, with index gateId - 1. RefreshLogDatas rebuilds these flags on
    /// each call.
    /// </summary>
    public bool[] isFire = new bool[4];
    public List<int> dailyRewardRecivedCityIds = new List<int>(5);

    public static CitySummary Instance
    {
        get
        {
            if (LuaInject.HasPatch("CitySummary", "Instance")) {
                object ret =LuaInject.CallPatch("CitySummary", "Instance", new object[0]);
                return ret as CitySummary;
            }
            if(instance == null)
            {
                instance = new CitySummary();
                // Pre-seeding the gates lets ClearDatas reset them to 0 and lets readers index
                // gates 1 to 4 before any server data arrives.
                for (int i = 1;i <= 4;++i)
                    instance.gateArmys.Add((GateId) i, 0);
            }
            return instance;
        }
    }

    /// <summary>
    /// Resets the lists and zeroes the gate counts. Scalar fields, the owner data and
    /// dailyRewardRecivedCityIds keep their values.
    /// </summary>
    public void ClearDatas()
    {
        if (LuaInject.HasPatch("CitySummary", "ClearDatas")) {
            object ret =LuaInject.CallPatch("CitySummary", "ClearDatas", new object[] { this});
            return ;
        }
        declareFamilys.Clear();
        defenseFamilys.Clear();
        logs.Clear();
        // Iterates a copied key list, so the dictionary is not written while its live key
        // collection is being enumerated.
        foreach (GateId gate in new List<GateId>(this.gateArmys.Keys))
            this.gateArmys[gate] = 0;
    }

    /// <summary>
    /// Replaces the received-reward list with the "cityid" of each array element. Duplicates are
    /// kept, and an element that is not a JsonObject makes the foreach cast throw.
    /// </summary>
    public void InitACRewardData(JsonArray datas)
    {
        if (LuaInject.HasPatch("CitySummary", "InitACRewardData")) {
            object ret =LuaInject.CallPatch("CitySummary", "InitACRewardData", new object[] { this, datas});
            return ;
        }
        dailyRewardRecivedCityIds.Clear();
        foreach (JsonObject data in datas)
        {
            dailyRewardRecivedCityIds.Add(Convert.ToInt32(data["cityid"]));
        }
    }

    /// <summary>
    /// Without a patch this returns false for every id; dailyRewardRecivedCityIds is not consulted
    /// here.
    /// </summary>
    public bool HasDailyReward(int rewardCityId)
    {
        if (LuaInject.HasPatch("CitySummary", "HasDailyReward")) {
            object ret =LuaInject.CallPatch("CitySummary", "HasDailyReward", new object[] { this, rewardCityId});
            return System.Convert.ToBoolean(ret);
        }
        return false;
    }

    /// <summary>
    /// Adds the id only when it is absent, so repeated calls leave a single entry.
    /// </summary>
    public void GainDailyReward(int rewardCityId)
    {
        if (LuaInject.HasPatch("CitySummary", "GainDailyReward")) {
            object ret =LuaInject.CallPatch("CitySummary", "GainDailyReward", new object[] { this, rewardCityId});
            return ;
        }
        if(!dailyRewardRecivedCityIds.Contains(rewardCityId))
        {
            dailyRewardRecivedCityIds.Add(rewardCityId);
        }
    }

    /// <summary>
    /// A shared buffer for the rendered log text. RefreshLogDatas empties and refills it on every
    /// call.
    /// </summary>
    public static StringBuilder strBuilder = new StringBuilder(1000);
    /// <summary>
    /// Sorts logs by intime and appends the selected entries to strBuilder, one per line. With -1
    /// every entry is shown, -2 shows every entry without marking gates, and n &gt;= 0 shows
    /// entries with round &lt;= n. For rounds [1,3,2] and currentRound 2, the round 1 and 2 entries
    /// are shown.
    /// </summary>
    public void RefreshLogDatas(int currentRound)
    {
        if (LuaInject.HasPatch("CitySummary", "RefreshLogDatas")) {
            object ret =LuaInject.CallPatch("CitySummary", "RefreshLogDatas", new object[] { this, currentRound});
            return ;
        }
        strBuilder.Remove(0, strBuilder.Length);
        for (int i = 0;i < isFire.Length;++i)
            isFire[i] = false;
		// Sorts the shared list in place, so later readers also see it in time order.
		logs.Sort(TempSort);
        for(int i = 0 ; i < logs.Count ;i ++)
        {
            if(currentRound == -1 || logs[i].round <= currentRound)
            {
                strBuilder.Append(logs[i].eventLog);
                strBuilder.AppendLine();
                // Each burn record marks its gate, so gateId 1 sets isFire[0]. CheckVFX runs once
                // per such record while the attack UI exists.
                if (logs[i].type != 0 && logs[i].type == 2) // ChatServer.EV_BurnGateRecord
                {
                    isFire[(int)logs[i].gateId - 1] = true;
                    if (UISystem.Instance.attackCityUI != null)
                        UISystem.Instance.attackCityUI.CheckVFX();
                }
            }
            else if (currentRound == -2)
            {
                // Only entries the first test rejects get here, so for -2 the text includes
                // later-round entries but no fire flags are set.
                strBuilder.Append(logs[i].eventLog);
                strBuilder.AppendLine();
            }
        }
    }

	/// <summary>
	/// Ascending by intime. List.Sort is not stable, so entries with equal intime may come out in
	/// any order.
	/// </summary>
	public int TempSort(AttackCityLogs a, AttackCityLogs b)
	{
        if (LuaInject.HasPatch("CitySummary", "TempSort")) {
            object ret =LuaInject.CallPatch("CitySummary", "TempSort", new object[] { this, a,b});
            return System.Convert.ToInt32(ret);
        }
		return a.intime.CompareTo(b.intime);
	}

    /// <summary>
    /// Handles the city summary response. data carries the siege payload, and msg supplies cityid
    /// and familyUsed. A non-OK code leaves the summary untouched.
    /// </summary>
    public static void GetCitySummeryFinish(JsonObject data, JsonObject msg)
    {
		if (LuaInject.HasPatch("CitySummary", "GetCitySummeryFinish")) {
            object ret =LuaInject.CallPatch("CitySummary", "GetCitySummeryFinish", new object[] {data, msg});
            return ;
        }
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(String.Format("GetCitySummeryFinish --------------- with code:{0} data:{1}", code, data));
        Debug.Log(String.Format("msg:{0}", msg));

        if (BaseNetworkManager.CODE_OK == code)
        {
            // Clears first so that the family, log and gate data describe only this response.
            Instance.ClearDatas();
            Instance.cityId = Convert.ToInt32(msg["cityid"]);
			if(data.ContainsKey("siegeData"))
			{
				JsonObject siegeData = data["siegeData"] as JsonObject;
	            Instance.tSendBegin = Convert.ToInt64(siegeData["tSendBegin"]);
	            Instance.tPrepareEnd = Convert.ToInt64(siegeData["tPrepareEnd"]);
	            Instance.tSendEnd = Convert.ToInt64(siegeData["tSendEnd"]);
	            Instance.tSiegeStart = Convert.ToInt64(siegeData["tSiegeStart"]);
	            Instance.tFinalSendStop = Convert.ToInt64(siegeData["tFinalSendStop"]);
	            Instance.tSiegeOpen = Convert.ToInt64(siegeData["tSiegeOpen"]);
			}
			// When cityOwner is absent, the owner fields keep their values from the previous
			// response, because ClearDatas does not reset them.
			if(data.ContainsKey("cityOwner"))
			{
                JsonObject cityOwner = data["cityOwner"] as JsonObject;
                Instance.ownerRealmId = Convert.ToInt32(cityOwner["realm"]);
                // Realm 9 selects icon 0; any other realm is used directly as the icon, so realm 3
                // gives icon 3.
                if (Instance.ownerRealmId == 9)
                {
                    Instance.icon = 0;
                }
                else
                {
                    Instance.icon = Instance.ownerRealmId; 
                }
                Instance.outline = 101;
                if (cityOwner.ContainsKey("name"))
                {
                    Instance.ownerFamilyName = Convert.ToString(cityOwner["name"]);
                }
                else
                {
                    // With no owner name, a localized realm label is used; realm 3 looks up the
                    // key "player_realm_3".
                    Instance.ownerFamilyName = TextManager.GetText(String.Format("player_realm_{0}", Instance.ownerRealmId));
                }
			}
            JsonArray attackTeams = data["attackTeams"] as JsonArray;
            Instance.CitySiegeFamily(attackTeams, true);

            JsonArray defenseFamilys = data["defenseFamilys"] as JsonArray;
            Instance.CitySiegeFamily(defenseFamilys, false);
            // In the Result state the full log is shown with fire flags. Otherwise the current
            // round index is clamped at 0, so a negative index such as -1 shows only round 0 and
            // earlier.
            if (AttackCityModel.AttackCityState == AttackCityState.Result)
                Instance.RefreshLogDatas(-1);
            else
            {
                int currentRound = AttackCityModel.ComputeAcIndex();
                if (currentRound < 0)
                    currentRound = 0;
                Instance.RefreshLogDatas(currentRound);
            }
            // Each entry overwrites one gate's army count. Gates missing from the array keep the 0
            // that ClearDatas set.
            JsonArray gateArmys = data["gateArmys"] as JsonArray;
            foreach (JsonObject gateArmysData in gateArmys)
            {
                Instance.gateArmys[(GateId)Convert.ToInt32(gateArmysData["gate"])] = Convert.ToInt32(gateArmysData["num"]);
            }
            Instance.totalPKRound = Convert.ToInt32(data["pkround"]);
            Instance.warResult = Convert.ToInt32(data["winside"]);

            Instance.nRecall = Convert.ToInt32(data["nRecall"]);
            Instance.nRank = Convert.ToInt32(data["nRank"]);

            // The page opens only when the attack UI is missing or hidden and familyUsed is 0. The
            // city id is passed to it as a string.
            if (UISystem.Instance.attackCityUI == null || !UISystem.Instance.attackCityUI.IsVisible)
            {
				if(Convert.ToInt32(msg["familyUsed"]) == 0)
				{
                    AttackCityModel.enterBattleField = false;
					UISystem.OpenPage("AttackCityUI", string.Empty,false, Convert.ToInt32(msg["cityid"]).ToString());
				}
            }
        }
    }
    /// <summary>
    /// Rebuilds one side's family list from the JSON array: true targets declareFamilys (from
    /// attackTeams), false targets defenseFamilys. It writes through Instance, not this.
    /// </summary>
    public void CitySiegeFamily(JsonArray datas, bool side)
    {
        if (LuaInject.HasPatch("CitySummary", "CitySiegeFamily")) {
            object ret =LuaInject.CallPatch("CitySummary", "CitySiegeFamily", new object[] { this, datas,side});
            return ;
        }
        List<EnterWarFamily> familys;
        if (side)
        {
            familys = Instance.declareFamilys;
        }
        else
        {
            familys = Instance.defenseFamilys;
        }
        familys.Clear();
        foreach (JsonObject data in datas)
        {
            EnterWarFamily enterWarFamily = new EnterWarFamily();
            enterWarFamily.familyId = Convert.ToInt32(data["fid"]);
            // The name uses ToString, so a null value throws, while the numeric fields use
            // Convert, which turns null into 0.
            enterWarFamily.familyName = data["name"].ToString();
            enterWarFamily.realm = Convert.ToInt32(data["realm"]);
            enterWarFamily.intime = Convert.ToInt64(data["intime"]);
            familys.Add(enterWarFamily);
        }
    }

    /// <summary>
    /// Maps a city type to the matching TerrainId as an int. Any unlisted type falls back to
    /// Capital.
    /// </summary>
    public int GetCityTypeTurnTerrainId(CityType cityType)
    {
        if (LuaInject.HasPatch("CitySummary", "GetCityTypeTurnTerrainId")) {
            object ret =LuaInject.CallPatch("CitySummary", "GetCityTypeTurnTerrainId", new object[] { this, cityType});
            return System.Convert.ToInt32(ret);
        }
        switch (cityType)
        {
            case CityType.Capital:
                return (int) TerrainId.Capital;
            case CityType.StateCapital:
                return (int) TerrainId.StateCapital;
            case CityType.City:
                return (int) TerrainId.City;
            case CityType.Pass:
                return (int) TerrainId.Pass;
            default:
                return (int) TerrainId.Capital;
        }
    }
}
