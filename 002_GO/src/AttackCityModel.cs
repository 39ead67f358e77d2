/*
 * Static store for the attack-city event: its current phase, its day, its phase times and a map
 * red-point flag. Setting AttackCityState saves the phase to PlayerPrefs and refreshes the state
 * map, the attack-city UI and a Lua world-map panel. The two time setters take server milliseconds
 * and store the local hour of each phase in phaseTimes. GetACStateStr maps the phase to localized
 * text, and ComputeAcIndex maps elapsed war time to an index. Each method first hands off to a Lua
 * patch if one is registered.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public enum AttackCityState
{
	Close,
	Declare,
	SendArmy,
	PreWar,
	InWar,
	Result,
	Truce
}

public class AttackCityModel
{
    public static bool enterBattleField = false;
    /// <summary>
    /// 攻城战报名阶段中开启时间
    /// </summary>
    public static double sendArmyTimeEnd;

    /// <summary>
    /// 攻城战开战时间 服务器发回来的时间
    /// </summary> 
    public static double acStartTime;

    public static long sendArmyEndTime;

    public static long attackCityStartTime;

    public static bool isShowGlobalMapRedpoint ;

    public static bool IsShowGlobalMapRedpoint
    {
        get { return isShowGlobalMapRedpoint; }
        set { isShowGlobalMapRedpoint = value; }
    }

    public static double SendArmyTimeEnd
    {
        get { return AttackCityModel.sendArmyTimeEnd; }
        set { AttackCityModel.sendArmyTimeEnd = value; }
    }

    public static double AcStartTime
    {
        get { return acStartTime; }
        set { acStartTime = value; }
    }

    public static void SetSendArmyEndTimeDateTime(long ms)
    {
        if(LuaInject.HasPatch("AttackCityModel", "SetSendArmyEndTimeDateTime"))
		{
			object ret = LuaInject.CallPatch("AttackCityModel", "SetSendArmyEndTimeDateTime", ms);
			return;
		}

        sendArmyEndTime = ms;
        // ms counts milliseconds from the 1970 epoch, which ToLocalTime treats as UTC, and only
        // the local hour is kept; in UTC+8, ms = 3600000 gives 09:00, so PreWar maps to 9.
        phaseTimes[AttackCityState.PreWar] = new DateTime(1970, 1, 1).ToLocalTime().AddMilliseconds(ms).Hour;
    }

    public static void SetACStartTimeDateTime(long ms)
    {
        if (LuaInject.HasPatch("AttackCityModel", "SetACStartTimeDateTime"))
		{
			object ret = LuaInject.CallPatch("AttackCityModel", "SetACStartTimeDateTime", ms);
			return;
		}
        attackCityStartTime = ms;
        // The added 3600000 ms puts the Result hour one hour after the start; in UTC+8, ms = 0
        // gives 09:00, so Result maps to 9.
        phaseTimes[AttackCityState.Result] = new DateTime(1970, 1, 1).ToLocalTime().AddMilliseconds(ms + 3600000).Hour;
    }

	public static AttackCityState attackCityState = AttackCityState.Close;
	public static int attackCityDay = 0;

	public static AttackCityState AttackCityState 
	{
		get {
			return attackCityState;
		}
		set 
		{
            // A patched setter skips saving and every refresh below.
            if (LuaInject.HasPatch("AttackCityModel", "AttackCityState"))
            {
                object ret = LuaInject.CallPatch("AttackCityModel", "AttackCityState", value);
                return;
            }
            // Setting the same phase again returns early, so nothing is saved or refreshed.
            if (attackCityState == value) return;

			attackCityState = value;
			// The phase is saved as its enum number, so Declare saves 1.
			PlayerPrefs.SetInt("AttackCityState", (int)attackCityState);
			if (StateMapUI.Instance != null)
			{
				StateMapUI.Instance.RefreshACState();
			}

			if (UISystem.Instance.attackCityUI != null)
			{
				UISystem.Instance.attackCityUI.RefreshByAttackCityState();
			}

            LuaFramework.Util.CallMethod("WorldMap3DPanel.RefreshCityStateAndEnterWars");
		}
	}

    /// <summary>
    /// Entries are added or overwritten only by the two time setters.
    /// </summary>
    public static Dictionary<AttackCityState, int> phaseTimes = new Dictionary<AttackCityState, int>(6);

	public static string GetACStateStr()
	{
        if (LuaInject.HasPatch("AttackCityModel", "GetACStateStr"))
        {
            object ret = LuaInject.CallPatch("AttackCityModel", "GetACStateStr");
            return ret.ToString();
        }
		// Close yields an empty string. Result before day 4 uses the truce key, and every other
		// case builds the key from the enum number, so InWar looks up ac_state_4.
		if (attackCityState != AttackCityState.Close)
        {
            if(attackCityState == AttackCityState.Result && attackCityDay < 4)
                return TextManager.GetText(string.Format("ac_state_truce"));
            else
                return TextManager.GetText(string.Format("ac_state_{0}", (int)attackCityState));
		}
		else 
			return string.Empty;
	}

	public static int ComputeAcIndex()
	{
        if (LuaInject.HasPatch("AttackCityModel", "ComputeAcIndex"))
        {
            object ret = LuaInject.CallPatch("AttackCityModel", "ComputeAcIndex");
            return Convert.ToInt32(ret);
        }
        int msgIndex = 0;
        
		if (attackCityState == AttackCityState.InWar) {		
			// Elapsed time since AcStartTime, divided by 15 and truncated: a difference of 47
			// gives 3.
			msgIndex = (int)((GameSystem.GetCurrentServerTime() - AcStartTime) / 15);
		} else if (attackCityState == AttackCityState.Result) {
			msgIndex = 10000;
		}

		// A server time earlier than AcStartTime gives a negative index, which is clamped to 0.
		if (msgIndex < 0) {
			msgIndex = 0;
		}
		
		return msgIndex;
	}

}
