/*
 * Makes the RoadType enum usable from Lua scripts under the name RoadType. Register builds a table
 * of members, each backed by a getter that pushes one value, and adds IntToEnum for turning a
 * number into a RoadType. It also installs Push and CheckType as the type's marshalling hooks.
 * Register must run on a LuaState before scripts use RoadType.
 */
using System;
using LuaInterface;

public class RoadTypeWrap
{
    public static void Register(LuaState L)
	{
		// Member registrations sit between BeginEnum and EndEnum, and the null setters leave every
		// member read-only to scripts.
		L.BeginEnum(typeof(RoadType), "RoadType");
		L.RegVar("None", get_None, null);
		L.RegVar("I_Left", get_I_Left, null);
		L.RegVar("I_Right", get_I_Right, null);
		L.RegVar("L_Left", get_L_Left, null);
		L.RegVar("L_Right", get_L_Right, null);
		L.RegVar("L_Up", get_L_Up, null);
		L.RegVar("L_Down", get_L_Down, null);
		L.RegVar("T_Left", get_T_Left, null);
		L.RegVar("T_Right", get_T_Right, null);
		L.RegVar("T_Up", get_T_Up, null);
		L.RegVar("T_Down", get_T_Down, null);
		L.RegVar("Cross", get_Cross, null);
		L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // These hooks are set after the table is closed, so other checks and pushes of RoadType go
        // through CheckType and Push.
        TypeTraits<RoadType>.Check = CheckType;
        StackTraits<RoadType>.Push = Push;
	}

	static void Push(IntPtr L, RoadType arg)
	{
		// Casting to Enum selects the Enum overload of ToLua.Push.
		ToLua.Push(L, (Enum)arg);		
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(RoadType), L, pos);
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_None(IntPtr L)
	{
		// Each getter leaves one value on the Lua stack and returns 1 as its result count.
		ToLua.Push(L, RoadType.None);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_I_Left(IntPtr L)
	{
		ToLua.Push(L, RoadType.I_Left);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_I_Right(IntPtr L)
	{
		ToLua.Push(L, RoadType.I_Right);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_L_Left(IntPtr L)
	{
		ToLua.Push(L, RoadType.L_Left);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_L_Right(IntPtr L)
	{
		ToLua.Push(L, RoadType.L_Right);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_L_Up(IntPtr L)
	{
		ToLua.Push(L, RoadType.L_Up);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_L_Down(IntPtr L)
	{
		ToLua.Push(L, RoadType.L_Down);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_T_Left(IntPtr L)
	{
		ToLua.Push(L, RoadType.T_Left);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_T_Right(IntPtr L)
	{
		ToLua.Push(L, RoadType.T_Right);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_T_Up(IntPtr L)
	{
		ToLua.Push(L, RoadType.T_Up);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_T_Down(IntPtr L)
	{
		ToLua.Push(L, RoadType.T_Down);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Cross(IntPtr L)
	{
		ToLua.Push(L, RoadType.Cross);
		return 1;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated toward zero, so 2.9 becomes 2. The enum cast does not check
		// the value, so an int with no named member still yields a RoadType.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		RoadType o = (RoadType)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
