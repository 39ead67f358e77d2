/*
 * Lets Lua scripts call GONetworkManager's static requests for realm, family, private and team
 * chat, the chat blacklist, shop purchases and buy-count resets, pay and share rewards, prop use,
 * tasks and family management. Each function reads its arguments from the Lua stack by position
 * and turns the last argument, a Lua function, into a C# Action callback. It then passes
 * everything to the GONetworkManager method of the same name. Every function returns 0, so the Lua
 * call itself yields nothing, and any reply reaches Lua only as the callback's JsonObject
 * argument. A C# exception thrown while reading arguments or sending is turned into a Lua error
 * rather than passed back into native code.
 */
using System;
using LuaInterface;

public partial class GONetworkManagerWrap
{
    /// <summary>
    /// Sends realm chat from Lua as content plus callback. MonoPInvokeCallback marks the static
    /// method so native Lua code can call it under ahead-of-time compilation. Every function in
    /// this class has it and the LuaCSFunction shape: it takes the Lua state pointer and returns
    /// how many values it pushed.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendRealmChatData(IntPtr L)
    {
        try
        {
            // The count must match exactly, so a call with 1 or 3 arguments stops with a Lua error
            // before anything is sent. Lua callers cannot leave out the callback, even if they
            // ignore the reply.
            ToLua.CheckArgsCount(L, 2);
            string content = ToLua.CheckString(L, 1);
            // Position 2 must be a Lua function. ToLua wraps it as an Action so GONetworkManager
            // can later call it with the JsonObject reply.
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.SendRealmChatData(content, func);
            // No values are pushed, so a Lua caller that writes a result = SendRealmChatData(...)
            // gets nothing useful; the reply comes only through func.
            return 0;
        }
        catch (Exception e)
        {
            // toluaL_exception raises the caught exception as a Lua error in this state. A failed
            // argument check or a throw inside GONetworkManager therefore reaches the Lua caller
            // as an ordinary Lua error.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Requests one page of family chat. The arguments are pageSize, a 64-bit start value and the
    /// callback, in that order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFamilyChatData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            // luaL_checknumber returns a double, and the C# cast truncates toward zero, so 20.7
            // becomes 20 and -1.5 becomes -1. Every int argument in this class that is read this
            // way truncates the same way.
            int pageSize = (int)LuaDLL.luaL_checknumber(L, 1);
            // This reads a 64-bit integer instead of casting a double to int, so a start value
            // above the int range, such as 5000000000, keeps its full width.
            System.Int64 start = LuaDLL.tolua_checkint64(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.GetFamilyChatData(pageSize, start, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Has the same two-argument layout as SendRealmChatData (string content, then callback) and
    /// sends to family chat instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendFamilyChatData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            string content = ToLua.CheckString(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.SendFamilyChatData(content, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Blacklists a player by id. The id is read through the double-to-int truncation, so it must
    /// lie within the int range.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddPlayerToChatBlacklist(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int id = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.AddPlayerToChatBlacklist(id, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// This request takes only the callback, so the expected count is 1 and the delegate sits at
    /// position 1 instead of last after other data.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetChatBlacklist(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.GetChatBlacklist(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Fetches private chat for a 64-bit id. AddPlayerToChatBlacklist reads its id as int, so the
    /// two functions accept different ranges from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetPrivateChatData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            System.Int64 id = LuaDLL.tolua_checkint64(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.GetPrivateChatData(id, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Sends a private chat message built from eleven positional arguments. The Lua caller must
    /// pass them in exactly the order read below, because each position is checked for its own
    /// type. For example, swapping content (position 2) and roadId (position 3) fails with a Lua
    /// error.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendPrivateChatData(IntPtr L)
    {
        try
        {
            // Ten values plus the callback. A call that leaves out any of them, even trailing
            // ones, is rejected here before any argument is read.
            ToLua.CheckArgsCount(L, 11);
            int type = (int)LuaDLL.luaL_checknumber(L, 1);
            string content = ToLua.CheckString(L, 2);
            int roadId = (int)LuaDLL.luaL_checknumber(L, 3);
            // wordIds must be passed as one Lua string. A table at position 4 fails the string
            // check.
            string wordIds = ToLua.CheckString(L, 4);
            int dressict = (int)LuaDLL.luaL_checknumber(L, 5);
            int toLv = (int)LuaDLL.luaL_checknumber(L, 6);
            int toId = (int)LuaDLL.luaL_checknumber(L, 7);
            string toNickName = ToLua.CheckString(L, 8);
            int top = (int)LuaDLL.luaL_checknumber(L, 9);
            int faceNum = (int)LuaDLL.luaL_checknumber(L, 10);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 11);
            // Arguments are passed on in the order they were read, so Lua positions 1 to 10 match
            // the GONetworkManager parameters one for one.
            GONetworkManager.SendPrivateChatData(type, content, roadId, wordIds, dressict, toLv, toId, toNickName, top, faceNum, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Has the same layout as GetPrivateChatData, a 64-bit id and then the callback, and fetches
    /// team chat.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetTeamChatData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            System.Int64 id = LuaDLL.tolua_checkint64(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.GetTeamChatData(id, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Uses the same eleven arguments in the same order and types as SendPrivateChatData and sends
    /// to team chat. The two functions read their arguments separately, so a change to one layout
    /// must be repeated in the other.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SendTeamChatData(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 11);
            int type = (int)LuaDLL.luaL_checknumber(L, 1);
            string content = ToLua.CheckString(L, 2);
            int roadId = (int)LuaDLL.luaL_checknumber(L, 3);
            string wordIds = ToLua.CheckString(L, 4);
            int dressict = (int)LuaDLL.luaL_checknumber(L, 5);
            int toLv = (int)LuaDLL.luaL_checknumber(L, 6);
            int toId = (int)LuaDLL.luaL_checknumber(L, 7);
            string toNickName = ToLua.CheckString(L, 8);
            int top = (int)LuaDLL.luaL_checknumber(L, 9);
            int faceNum = (int)LuaDLL.luaL_checknumber(L, 10);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 11);
            GONetworkManager.SendTeamChatData(type, content, roadId, wordIds, dressict, toLv, toId, toNickName, top, faceNum, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Buys from the exclusive shop by an int index read at position 1, with the callback at
    /// position 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BuyExclusiveShopItem(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int index = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.BuyExclusiveShopItem(index, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the callback. No shop, item or count is passed from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetTraderBuyCount(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.ResetTraderBuyCount(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the callback, like ResetTraderBuyCount, and sends the secret-shop request.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetSecretShopBuyCount(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.ResetSecretShopBuyCount(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Uses the same index-plus-callback layout as BuyExclusiveShopItem and sends the secret-shop
    /// purchase.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int BuySecretShopItem(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int index = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.BuySecretShopItem(index, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the callback. Lua receives the result as the callback's JsonObject, not as a
    /// return value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HeroPayInfo(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.HeroPayInfo(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the callback, like HeroPayInfo.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int HeroPayReward(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.HeroPayReward(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the callback. No share details are passed from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GainShareWXReward(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.GainShareWXReward(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Uses a prop: a PropId object, an int type and the callback. The six functions from here to
    /// UseStrollProp share this three-argument layout, except UseRenameCard and UseMigrationProp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseHamProp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            // Position 1 is checked against the PropId type and cast to it. A Lua value of an
            // unrelated type there raises a Lua error instead of being converted.
            PropId propId = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
            int type = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.UseHamProp(propId, type, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Has the same PropId, int type and callback layout as UseHamProp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseCivilianRecruitmentProp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            PropId propId = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
            int type = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.UseCivilianRecruitmentProp(propId, type, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Has the same PropId, int type and callback layout as UseHamProp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseWarPreventionProp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            PropId propId = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
            int type = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.UseWarPreventionProp(propId, type, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Has the same PropId, int type and callback layout as UseHamProp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseRandomHeroSoulChestProp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            PropId propId = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
            int type = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.UseRandomHeroSoulChestProp(propId, type, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Has the same PropId, int type and callback layout as UseHamProp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseRandomResourceProp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            PropId propId = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
            int type = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.UseRandomResourceProp(propId, type, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Differs from the other prop functions at position 2, which is a string nickName instead of
    /// an int type. A number passed there goes through the string check rather than the number
    /// check.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseRenameCard(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            PropId propId = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
            string nickName = ToLua.CheckString(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.UseRenameCard(propId, nickName, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes the usual PropId and int type. Its callback, though, has two JsonObject parameters,
    /// the only such callback in this class.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseMigrationProp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            PropId propId = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
            int type = (int)LuaDLL.luaL_checknumber(L, 2);
            // The two-argument Action type passed to CheckDelegate means GONetworkManager calls
            // the Lua function with two values. A Lua handler written for one argument would
            // ignore the second.
            System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.UseMigrationProp(propId, type, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Has the same PropId, int type and callback layout as UseHamProp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int UseStrollProp(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            PropId propId = (PropId)ToLua.CheckObject(L, 1, typeof(PropId));
            int type = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.UseStrollProp(propId, type, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Finishes a task by int id (position 1) with the callback at position 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int FinishTask(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int id = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.FinishTask(id, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Uses the same id-plus-callback layout as FinishTask.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReadTask(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int id = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.ReadTask(id, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Creates a family from an int icon at position 1 and a string name at position 2. Passing
    /// them in reverse order fails the type checks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CreateFamily(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            int icon = (int)LuaDLL.luaL_checknumber(L, 1);
            string name = ToLua.CheckString(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.CreateFamily(icon, name, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Reads the family id as a 64-bit integer. GetFamilySummaryInfo, SearchFamilyByID and
    /// JoinFamily read their ids as int, so only this one keeps ids outside the int range.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFamilyInfo(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            System.Int64 id = LuaDLL.tolua_checkint64(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.GetFamilyInfo(id, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Reads familyId through the double-to-int truncation, unlike GetFamilyInfo's 64-bit id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFamilySummaryInfo(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int familyId = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.GetFamilySummaryInfo(familyId, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the callback. No search terms are passed from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SearchAllFamily(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.SearchAllFamily(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Searches by an int id at position 1, with the callback at position 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SearchFamilyByID(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int id = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.SearchFamilyByID(id, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Joins the family with the given int id.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int JoinFamily(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int id = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.JoinFamily(id, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the callback. No family id is passed from Lua.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int QuitFamily(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.QuitFamily(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the callback, like QuitFamily.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int DismissFamily(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.DismissFamily(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Kicks a member by int id at position 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int KickMember(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int id = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.KickMember(id, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes only the callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int GetFamilyLog(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 1);
            GONetworkManager.GetFamilyLog(func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Takes four arguments in order: int type, int icon, string disc and the callback. The count
    /// check rejects a call with only icon and callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ChangeFamilyIcon(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 4);
            int type = (int)LuaDLL.luaL_checknumber(L, 1);
            int icon = (int)LuaDLL.luaL_checknumber(L, 2);
            string disc = ToLua.CheckString(L, 3);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 4);
            GONetworkManager.ChangeFamilyIcon(type, icon, disc, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Renames the family with a string at position 1 and the callback at position 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ChangeFamilyName(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            string name = ToLua.CheckString(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.ChangeFamilyName(name, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Sets the join level from an int at position 1. A fractional level such as 10.9 is truncated
    /// to 10 before sending.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ChangeFamilyJoinMinLevel(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            int level = (int)LuaDLL.luaL_checknumber(L, 1);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 2);
            GONetworkManager.ChangeFamilyJoinMinLevel(level, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Puts the string slogan first, then an int m_onlyId, then the callback. This is the reverse
    /// of ChangeFamilyIcon's numbers-then-string order, so Lua callers must keep each layout
    /// separate.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ChangeFamilySlogan(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            string slogan = ToLua.CheckString(L, 1);
            int m_onlyId = (int)LuaDLL.luaL_checknumber(L, 2);
            System.Action<SimpleJson.JsonObject> func = (System.Action<SimpleJson.JsonObject>)ToLua.CheckDelegate<System.Action<SimpleJson.JsonObject>>(L, 3);
            GONetworkManager.ChangeFamilySlogan(slogan, m_onlyId, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
