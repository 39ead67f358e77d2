/// <summary>
/// Lets Lua scripts create a SoldierSkillDatas, call its GetDatas and GetData, and read or replace
/// its dict field. Register builds the Lua class table, mapping each Lua name to one of the static
/// callbacks below. Each callback gets the raw Lua state and reads its arguments off the stack,
/// with index 1 as the receiver. It then calls the C# member and pushes at most one result. Any C#
/// exception thrown inside a callback is caught and turned into a Lua error, so it does not escape
/// across the native boundary.
/// </summary>
public class SoldierSkillDatasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// All registrations must sit between BeginClass and EndClass. The second type argument
		// makes object the base of the Lua-side class.
		L.BeginClass(typeof(SoldierSkillDatas), typeof(object), "SoldierSkillDatas");
		L.RegFunction("GetDatas", (LuaInterface.LuaCSFunction)GetDatas);
		L.RegFunction("GetData", (LuaInterface.LuaCSFunction)GetData);
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateSoldierSkillDatas);
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("dict", (LuaInterface.LuaCSFunction)get_dict, (LuaInterface.LuaCSFunction)set_dict);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSoldierSkillDatas(System.IntPtr L)
	{
		try
		{
			int luaTop = LuaInterface.LuaDLL.lua_gettop(L);

			// New takes no arguments. SoldierSkillDatas.New() sees lua_gettop return 0 and
			// succeeds, while New(1) sees 1 and raises a Lua error.
			if (luaTop == 0)
			{
				SoldierSkillDatas obj = new SoldierSkillDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierSkillDatas.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDatas(System.IntPtr L)
	{
		try
		{
			// Only the receiver may be passed, as in d:GetDatas(). CheckArgsCount rejects any
			// extra argument, and CheckObject rejects a receiver of another type.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SoldierSkillDatas obj = (SoldierSkillDatas)LuaInterface.ToLua.CheckObject<SoldierSkillDatas>(L, 1);
			SoldierSkillDatas o = obj.GetDatas();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoldierSkillDatas obj = (SoldierSkillDatas)LuaInterface.ToLua.CheckObject<SoldierSkillDatas>(L, 1);
			// The Lua number is cast to int, which truncates toward zero, so GetData(1001.9) looks
			// up key 1001.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			SoldierSkillData o = obj.GetData(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dict(System.IntPtr L)
	{
		object obj = null;

		try
		{
			// ToObject does no type check. A nil or wrong-typed receiver therefore fails at the
			// cast or the member access and lands in the catch, which passes obj along with a
			// message naming dict.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillDatas arg0 = (SoldierSkillDatas)obj;
			System.Collections.Generic.Dictionary<int, SoldierSkillData> o = arg0.dict;
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dict(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillDatas arg0 = (SoldierSkillDatas)obj;
			// The new value is checked against the exact Dictionary type. The assignment replaces
			// the whole dict reference rather than editing its entries.
			System.Collections.Generic.Dictionary<int, SoldierSkillData> arg1 = (System.Collections.Generic.Dictionary<int, SoldierSkillData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, SoldierSkillData>));
			arg0.dict = arg1;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
	}
}
