/// <summary>
/// Exposes the RandomEventTigerMachineNode component, a MonoBehaviour, to Lua. Register adds its
/// Start and Update methods, an equality operator, and accessors for the nodeSprite UISprite field
/// and the NodeSpriteName string. Method callbacks verify the argument count and self type before
/// they invoke the component. Accessors take self from slot 1 without checks and report a nil self
/// through their catch block. Calling Start or Update from Lua invokes those methods directly on
/// the component.
/// </summary>
public class RandomEventTigerMachineNodeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(RandomEventTigerMachineNode), typeof(UnityEngine.MonoBehaviour), "RandomEventTigerMachineNode");
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		// Registering __eq makes Lua == on two nodes go through the Unity object comparison below
		// instead of plain userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("nodeSprite", get_nodeSprite, set_nodeSprite);
		L.RegVar("NodeSpriteName", get_NodeSpriteName, set_NodeSpriteName);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			// Start takes only self, so a call with extra arguments fails this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachineNode obj = (RandomEventTigerMachineNode)LuaInterface.ToLua.CheckObject<RandomEventTigerMachineNode>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// Update likewise takes only self and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RandomEventTigerMachineNode obj = (RandomEventTigerMachineNode)LuaInterface.ToLua.CheckObject<RandomEventTigerMachineNode>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Neither operand is type-checked: nil or any UnityEngine.Object is accepted, and a
			// value of another type throws InvalidCastException, which the catch reports.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses Unity's overloaded == operator, so a destroyed component compares equal to
			// nil.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nodeSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventTigerMachineNode obj = (RandomEventTigerMachineNode)o;
			UISprite ret = obj.nodeSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nodeSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NodeSpriteName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventTigerMachineNode obj = (RandomEventTigerMachineNode)o;
			string ret = obj.NodeSpriteName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NodeSpriteName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nodeSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventTigerMachineNode obj = (RandomEventTigerMachineNode)o;
			// CheckObject requires slot 2 to hold a UISprite, and a value of another type raises a
			// Lua error.
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.nodeSprite = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nodeSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_NodeSpriteName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventTigerMachineNode obj = (RandomEventTigerMachineNode)o;
			// CheckString requires a string in slot 2 before the property is assigned.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.NodeSpriteName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NodeSpriteName on a nil value");
		}
	}
}
