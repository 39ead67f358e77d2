/*
 * Keeps a static, shared map from realm id to the ids of the cities that realm holds, plus static
 * troop and gate counters. InitNPCCitys must run first: it clears the map and rebuilds it from
 * each city's Belong value in DataManager. After that, SwitchCityRealm moves single cities between
 * realms and the query methods read the map, treating realm 0 as neutral and Player.Realm as the
 * player's own. Each method can be replaced by a LuaInject patch registered under WorldMapModel
 * and its name.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class WorldMapModel
{
    /// <summary>
    /// Capacity 9 matches the realm ids 0 to 8 that CityBelongRealm scans.
    /// </summary>
    public static Dictionary<int, List<int>> realmCitys = new Dictionary<int, List<int>>(9);
    public static Dictionary<string, MapTroopModel> toDeclareCityTroopModels = new Dictionary<string, MapTroopModel>(3);
    public static Dictionary<string, MapTroopModel> toDefenceCityTroopModels = new Dictionary<string, MapTroopModel>(3);
    public static Dictionary<int, List<int>> gateTroopNum = new Dictionary<int, List<int>>(5);
    public static List<int> firstAnimGateTroopNum = new List<int>() { Constant.AC_GATE_SEND_TROOP_COUNT_MAX, Constant.AC_GATE_SEND_TROOP_COUNT_MAX, Constant.AC_GATE_SEND_TROOP_COUNT_MAX, Constant.AC_GATE_SEND_TROOP_COUNT_MAX };
    [NoToLua]
    public WorldMapModel()
    {
    }

    /// <summary>
    /// 返回自己领土的城市nFamilyCityListID列表
    /// </summary>
    public static List<int> GetMyRealmCity()
    {
        if (LuaInject.HasPatch("WorldMapModel", "GetMyRealmCity"))
        {
            var ret = LuaInject.CallPatch("WorldMapModel", "GetMyRealmCity");
            return (List<int>)ret;
        }

        if (WorldMapModel.realmCitys.ContainsKey(Player.Realm))
        {
            // Returns the stored list itself, so changes made by the caller alter the shared map;
            // null when the player's realm has no entry.
            return WorldMapModel.realmCitys[Player.Realm];
        }
        return null;
    }


    public static bool IsMyRealmCity(int cityId)
    {
        if (LuaInject.HasPatch("WorldMapModel", "IsMyRealmCity"))
        {
            var ret = LuaInject.CallPatch("WorldMapModel", "IsMyRealmCity", cityId);
            return Convert.ToBoolean(ret);
        }

        if (WorldMapModel.realmCitys.ContainsKey(Player.Realm))
        {
            return WorldMapModel.realmCitys[Player.Realm].Contains(cityId);
        }
        return false;
    }

    /// <summary>
    /// 不属于任何国家的城市，例如初期的部落
    /// </summary>
    public static bool IsNeutralRealmCity(int cityId)
    {
        if (LuaInject.HasPatch("WorldMapModel", "IsNeutralRealmCity"))
        {
            var ret = LuaInject.CallPatch("WorldMapModel", "IsNeutralRealmCity", cityId);
            return Convert.ToBoolean(ret);
        }

        if (WorldMapModel.realmCitys.ContainsKey(0))
        {
            return WorldMapModel.realmCitys[0].Contains(cityId);
        }
        return false;
    }

    /// <summary>
    /// 返回城市所属的国家
    /// </summary>
    public static int CityBelongRealm(int cityId)
    {
        if (LuaInject.HasPatch("WorldMapModel", "CityBelongRealm"))
        {
            var ret = LuaInject.CallPatch("WorldMapModel", "CityBelongRealm", cityId);
            return Convert.ToInt32(ret);
        }

        // Only realm keys 0 to 8 are searched; a city listed under a higher realm id, or under
        // none, falls through to the error log and -1.
        for (int i = 0; i < 9; i++)
        {
            if (WorldMapModel.realmCitys.ContainsKey(i))
            {
                for (int j = 0; j < WorldMapModel.realmCitys[i].Count; j++)
                {
                    if (WorldMapModel.realmCitys[i][j] == cityId)
                        return i;
                }
            }
        }
        Debug.LogError("It should not return to -1");
        return -1;
    }

    public static void InitNPCCitys()
    {
        if (LuaInject.HasPatch("WorldMapModel", "InitNPCCitys"))
        {
            LuaInject.CallPatch("WorldMapModel", "InitNPCCitys");
            return;
        }

        WorldMapModel.realmCitys.Clear();
        Dictionary<int, CityData> CityList = DataManager.GetCityDatas().dict;
        foreach (CityData city in CityList.Values)
        {
            if (!WorldMapModel.realmCitys.ContainsKey(city.Belong))
            {
                WorldMapModel.realmCitys.Add(city.Belong, new List<int>());
            }
            WorldMapModel.realmCitys[city.Belong].Add(city.ID);
        }
    }

    public static void SwitchCityRealm(int cityId, int realmId)
    {
        if (LuaInject.HasPatch("WorldMapModel", "SwitchCityRealm"))
        {
            LuaInject.CallPatch("WorldMapModel", "SwitchCityRealm", cityId, realmId);
            return;
        }

        // The target list is created before the loop because adding a key while enumerating the
        // dictionary would throw; changing the lists' contents inside the loop is allowed.
        if (!WorldMapModel.realmCitys.ContainsKey(realmId))
        {
            WorldMapModel.realmCitys.Add(realmId, new List<int>());
        }
        foreach (var realm in WorldMapModel.realmCitys)
        {
            // A city is moved only when it is found under another realm: with city 12 in realm 2,
            // switching it to realm 5 removes it from 2 and adds it to 5 once, while a city listed
            // in no realm is not added anywhere.
            if (realm.Value.Contains(cityId) && realm.Key != realmId)
            {
                realm.Value.Remove(cityId);
                if (!WorldMapModel.realmCitys[realmId].Contains(cityId))
                {
                    WorldMapModel.realmCitys[realmId].Add(cityId);
                }
            }
        }
    }
}
