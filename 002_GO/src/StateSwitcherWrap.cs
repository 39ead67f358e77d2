/// <summary>
/// Exposes the StateSwitcher component to Lua as a class derived from MonoBehaviour: scripts can
/// call its Start, Update, ItemOnClick and AdjustDirection methods, compare instances with ==, and
/// read or assign its fields. The method wrappers check the exact argument count, fetch self with a
/// type check and forward the call to the component. The field wrappers fetch self without a type
/// check and report a nil self through the catch. No New is registered for this class.
/// </summary>
public class StateSwitcherWrap
{
	/// <summary>
	/// Calling this from Lua runs the component's Start directly, separately from the Start and
	/// Update messages Unity itself sends to a MonoBehaviour; Update below works the same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateSwitcher obj = (StateSwitcher)LuaInterface.ToLua.CheckObject<StateSwitcher>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateSwitcher obj = (StateSwitcher)LuaInterface.ToLua.CheckObject<StateSwitcher>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no argument besides self, so scripts call switcher:ItemOnClick().
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ItemOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StateSwitcher obj = (StateSwitcher)LuaInterface.ToLua.CheckObject<StateSwitcher>(L, 1);
			obj.ItemOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly two values, self and a direction. ToVector3 turns the Lua Vector3 in slot 2
	/// into a UnityEngine.Vector3 before the call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int AdjustDirection(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			StateSwitcher obj = (StateSwitcher)LuaInterface.ToLua.CheckObject<StateSwitcher>(L, 1);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.AdjustDirection(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bound to __eq. Both operands are cast to UnityEngine.Object, so the comparison uses Unity's
	/// overloaded ==, which treats a destroyed object as equal to null. ToObject does no type
	/// check, so an operand that is not a UnityEngine.Object makes the cast throw, and that becomes
	/// a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stateName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StateSwitcher gen_to_be_invoked = (StateSwitcher)obj;
			UILabel ret = gen_to_be_invoked.stateName;
			// The cast selects the Push overload for Unity objects when handing the UILabel to
			// Lua.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_toStateId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StateSwitcher gen_to_be_invoked = (StateSwitcher)obj;
			int ret = gen_to_be_invoked.toStateId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index toStateId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_passId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StateSwitcher gen_to_be_invoked = (StateSwitcher)obj;
			int ret = gen_to_be_invoked.passId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index passId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stateName(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StateSwitcher gen_to_be_invoked = (StateSwitcher)obj;
			// CheckObject<UILabel> requires slot 2 to be a UILabel before it is assigned.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			gen_to_be_invoked.stateName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_toStateId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StateSwitcher gen_to_be_invoked = (StateSwitcher)obj;
			// The (int) cast truncates toward zero, so 3.7 stores 3; set_passId below converts its
			// value the same way.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gen_to_be_invoked.toStateId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index toStateId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_passId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StateSwitcher gen_to_be_invoked = (StateSwitcher)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gen_to_be_invoked.passId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index passId on a nil value");
		}
	}

	/// <summary>
	/// Assigns the capitalised ToStateId, which is a separate member from toStateId. Register gives
	/// it no getter, so Lua can assign it but has no registered read for it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ToStateId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StateSwitcher gen_to_be_invoked = (StateSwitcher)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gen_to_be_invoked.ToStateId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ToStateId on a nil value");
		}
	}

	/// <summary>
	/// Same assignment-only pattern for PassId, separate from the lower-case passId field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PassId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StateSwitcher gen_to_be_invoked = (StateSwitcher)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gen_to_be_invoked.PassId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PassId on a nil value");
		}
	}

	/// <summary>
	/// Declares the Lua class with MonoBehaviour as its base. Passing null as the getter for
	/// ToStateId and PassId makes them assignment-only from Lua, while the lower-case fields get
	/// both directions.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(StateSwitcher), typeof(UnityEngine.MonoBehaviour), "StateSwitcher");
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(Start));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Update));
		L.RegFunction("ItemOnClick", new LuaInterface.LuaCSFunction(ItemOnClick));
		L.RegFunction("AdjustDirection", new LuaInterface.LuaCSFunction(AdjustDirection));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("stateName", new LuaInterface.LuaCSFunction(get_stateName), new LuaInterface.LuaCSFunction(set_stateName));
		L.RegVar("toStateId", new LuaInterface.LuaCSFunction(get_toStateId), new LuaInterface.LuaCSFunction(set_toStateId));
		L.RegVar("passId", new LuaInterface.LuaCSFunction(get_passId), new LuaInterface.LuaCSFunction(set_passId));
		L.RegVar("ToStateId", null, new LuaInterface.LuaCSFunction(set_ToStateId));
		L.RegVar("PassId", null, new LuaInterface.LuaCSFunction(set_PassId));
		L.EndClass();
	}
}
