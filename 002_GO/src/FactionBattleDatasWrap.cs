/// <summary>
/// Exposes FactionBattleDatas to Lua using the same callback pattern: a no-argument New, the
/// GetDatas and GetData methods, and a dict property. GetData passes an int from Lua to the C#
/// method and pushes the FactionBattleData it returns. The dict accessors move the
/// Dictionary&lt;int, FactionBattleData&gt; field across the boundary in both directions.
/// </summary>
public class FactionBattleDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(FactionBattleDatas), typeof(System.Object), "FactionBattleDatas");
		L.RegFunction("GetDatas", GetDatas);
		L.RegFunction("GetData", GetData);
		L.RegFunction("New", _CreateFactionBattleDatas);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", get_dict, set_dict);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFactionBattleDatas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				FactionBattleDatas obj = new FactionBattleDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Any argument to New raises a Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FactionBattleDatas.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDatas(System.IntPtr L)
	{
		try
		{
			// GetDatas is a colon call, so the object is the only argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			FactionBattleDatas obj = (FactionBattleDatas)LuaInterface.ToLua.CheckObject<FactionBattleDatas>(L, 1);
			// The returned FactionBattleDatas is pushed as an object, so Lua can keep calling
			// these methods on it.
			FactionBattleDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			FactionBattleDatas obj = (FactionBattleDatas)LuaInterface.ToLua.CheckObject<FactionBattleDatas>(L, 1);
			// The Lua number is cast to int, which truncates any fraction, so passing 2.7 calls
			// GetData(2).
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			FactionBattleData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleDatas obj = (FactionBattleDatas)o;
			System.Collections.Generic.Dictionary<int, FactionBattleData> ret = obj.dict;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_dict(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleDatas obj = (FactionBattleDatas)o;
			// CheckObject checks argument 2 against Dictionary<int, FactionBattleData> before the
			// cast; on a mismatch it raises an error and dict is not replaced.
			System.Collections.Generic.Dictionary<int, FactionBattleData> arg0 = (System.Collections.Generic.Dictionary<int, FactionBattleData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, FactionBattleData>));
			obj.dict = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dict on a nil value");
		}
	}
}
