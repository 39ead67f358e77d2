/*
 * Exposes the local player's family data to C# by forwarding the GetMy* and permission queries to
 * the Lua FamilyModel module and converting its first return value. It also keeps the family's
 * declare-war and defense targets as city ids, each paired with a derived state id. Each method
 * and setter first checks LuaInject for a patch registered under "Family" and its own name; when
 * one exists, the call goes to the patch and the C# body is skipped. Setting a city id through its
 * property looks the city up in DataManager and caches its state id, which the state getters then
 * return.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

///
/// 工会
/// 
public class Family
{
    public string Name = "Family Name";
    public int FamilyIconId = 0;
    public int FamilyIconOutlineId = 0;
    public string FamilyIconString;
    /// <summary>
    /// Shared by all instances: each unpatched constructor call reassigns it from the Lua table
    /// FamilyModel.FamilyPermission, so the last Family built sets its value.
    /// </summary>
    public static LuaTable luaFamilyPermission = null;
    public Family()
    {
        if (LuaInject.HasPatch("Family", "Family"))
        {
            LuaInject.CallPatch("Family", "Family", this);
            return;
        }

        luaFamilyPermission = LuaFramework.Util.GetTable("FamilyModel.FamilyPermission");
    }

    public int DeclareWarCityId
    {
        get { return declareWarCityId; }
        set
        {
            if (LuaInject.HasPatch("Family", "DeclareWarCityId"))
            {
                LuaInject.CallPatch("Family", "DeclareWarCityId", this, value);
                return;
            }

            // The id is stored before the lookup; a city id with no CityData leaves
            // DeclareWarStateId at 0, while a city whose data has stateId 3 makes it 3.
            declareWarCityId = value;

            CityData cityData = DataManager.GetCityData(declareWarCityId);
            if (cityData != null)
            {
                declareWarStateId = cityData.stateId;
            }
            else
            {
                declareWarStateId = 0;
            }
        }
    }
    public int DeclareWarStateId
    {
        get { return declareWarStateId; }
    }
    public int DefenseCityId
    {
        get { return defenseCityId; }
        set
        {
            if (LuaInject.HasPatch("Family", "DefenseCityId"))
            {
                LuaInject.CallPatch("Family", "DefenseCityId", this, value);
                return;
            }

            // Same derivation as DeclareWarCityId, filling DefenceStateId from the city's stateId,
            // or 0 when no city data is found.
            defenseCityId = value;

            CityData cityData = DataManager.GetCityData(defenseCityId);
            if (cityData != null)
            {
                defenseStateId = cityData.stateId;
            }
            else
            {
                defenseStateId = 0;
            }
        }
    }
    public int DefenceStateId { get { return defenseStateId; } }
    public List<int> RewardedCityList { get { return rewardedCityList; } }

    /// <summary>
    /// Public backing fields: assigning declareWarCityId or defenseCityId directly skips the
    /// property setters, so the matching state id is not updated.
    /// </summary>
    public int declareWarCityId = 0;
    public int defenseCityId = 0;
    public int declareWarStateId = 0;
    public int defenseStateId = 0;
    public List<int> rewardedCityList = new List<int>();

    public int GetMyFamilyID()
    {
        if (LuaInject.HasPatch("Family", "GetMyFamilyID"))
        {
            var ret = LuaInject.CallPatch("Family", "GetMyFamilyID", this);
            return Convert.ToInt32(ret);
        }

        // CallMethod returns the Lua results as an array; only the first one is used, converted
        // with Convert.ToInt32.
        return Convert.ToInt32(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyId")[0]);
    }
    public int GetMyFamilyIconID()
    {
        if (LuaInject.HasPatch("Family", "GetMyFamilyIconID"))
        {
            var ret = LuaInject.CallPatch("Family", "GetMyFamilyIconID", this);
            return Convert.ToInt32(ret);
        }

        return Convert.ToInt32(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyIconId")[0]);
    }
    public int GetMyFamilyOutlineID()
    {
        if (LuaInject.HasPatch("Family", "GetMyFamilyOutlineID"))
        {
            var ret = LuaInject.CallPatch("Family", "GetMyFamilyOutlineID", this);
            return Convert.ToInt32(ret);
        }

        return Convert.ToInt32(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyOutlineId")[0]);
    }
    public string GetMyFamilyName()
    {
        if (LuaInject.HasPatch("Family", "GetMyFamilyName"))
        {
            var ret = LuaInject.CallPatch("Family", "GetMyFamilyName", this);
            return ret.ToString();
        }

        // The unpatched path uses Convert.ToString, which gives an empty string for a null Lua
        // result, while the patched path calls ToString on the patch result directly.
        return Convert.ToString(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyName")[0]);
    }
    public int GetMyFamilyLevel()
    {
        if (LuaInject.HasPatch("Family", "GetMyFamilyLevel"))
        {
            var ret = LuaInject.CallPatch("Family", "GetMyFamilyLevel", this);
            return Convert.ToInt32(ret);
        }

        return Convert.ToInt32(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyLevel")[0]);
    }
    public int GetMyFamilyRole()
    {
        if (LuaInject.HasPatch("Family", "GetMyFamilyRole"))
        {
            var ret = LuaInject.CallPatch("Family", "GetMyFamilyRole", this);
            return Convert.ToInt32(ret);
        }

        return Convert.ToInt32(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyRole")[0]);
    }
    public bool CheckMyPermission(int fPermission)
    {
        if (LuaInject.HasPatch("Family", "CheckMyPermission"))
        {
            var ret = LuaInject.CallPatch("Family", "CheckMyPermission", this, fPermission);
            return Convert.ToBoolean(ret);
        }

        // The first Lua result is unboxed straight to bool, so it must be a boolean; the patched
        // path goes through Convert.ToBoolean instead.
        return (bool)LuaFramework.Util.CallMethod("FamilyModel", "CheckMyPermission", fPermission)[0];
    }

    /// <summary>
    /// 国家id
    /// </summary>
    public int GetMyFamilyStateId()
    {
        if (LuaInject.HasPatch("Family", "GetMyFamilyStateId"))
        {
            var ret = LuaInject.CallPatch("Family", "GetMyFamilyStateId", this);
            return Convert.ToInt32(ret);
        }

        // The state comes from the family's garrison city: the garrison id from Lua is mapped
        // through DataManager to its stateId, with 0 when no city data exists for that id.
        int cityId = Convert.ToInt32(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyGarrisonId")[0]);
        CityData city = DataManager.GetCityData(cityId);
        if (city != null)
        {
            return city.stateId;
        }
        return 0;
    }
    public int GetMyFamilyCityId()
    {

        if (LuaInject.HasPatch("Family", "GetMyFamilyCityId"))
        {
            var ret = LuaInject.CallPatch("Family", "GetMyFamilyCityId", this);
            return Convert.ToInt32(ret);
        }

        // Reads the same Lua garrison id that GetMyFamilyStateId maps to a state.
        return Convert.ToInt32(LuaFramework.Util.CallMethod("FamilyModel", "GetMyFamilyGarrisonId")[0]);
    }
}
