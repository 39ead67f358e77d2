/*
 * Publishes the thirty TransforSoldierId values to Lua as a read-only enum table, and adds an
 * IntToEnum function that turns a script number into one of them. Register must run against the
 * LuaState before any script reads the table. Besides building the table, Register installs
 * CheckType and Push into tolua's generic traits, so any other bound method that takes or returns
 * this enum checks and pushes it through the same path. Each getter pushes one constant and
 * reports one result to Lua.
 */
using System;
using LuaInterface;

public class TransforSoldierIdWrap
{
	/// <summary>
	/// The values come in three groups, A, B and C, of ten each with matching suffixes. Every
	/// RegVar passes null as the setter, so a script can read a value but cannot assign to it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(TransforSoldierId), "TransforSoldierId");
		L.RegVar("A_QiangBing", get_A_QiangBing, null);
		L.RegVar("A_GongBing", get_A_GongBing, null);
		L.RegVar("A_DunBing", get_A_DunBing, null);
		L.RegVar("A_QingQingQi", get_A_QingQingQi, null);
		L.RegVar("A_FangShi", get_A_FangShi, null);
		L.RegVar("A_JiBing", get_A_JiBing, null);
		L.RegVar("A_NuBing", get_A_NuBing, null);
		L.RegVar("A_GangJia", get_A_GangJia, null);
		L.RegVar("A_ZhongQiBing", get_A_ZhongQiBing, null);
		L.RegVar("A_MiShuShi", get_A_MiShuShi, null);
		L.RegVar("B_QiangBing", get_B_QiangBing, null);
		L.RegVar("B_GongBing", get_B_GongBing, null);
		L.RegVar("B_DunBing", get_B_DunBing, null);
		L.RegVar("B_QingQingQi", get_B_QingQingQi, null);
		L.RegVar("B_FangShi", get_B_FangShi, null);
		L.RegVar("B_JiBing", get_B_JiBing, null);
		L.RegVar("B_NuBing", get_B_NuBing, null);
		L.RegVar("B_GangJia", get_B_GangJia, null);
		L.RegVar("B_ZhongQiBing", get_B_ZhongQiBing, null);
		L.RegVar("B_MiShuShi", get_B_MiShuShi, null);
		L.RegVar("C_QiangBing", get_C_QiangBing, null);
		L.RegVar("C_GongBing", get_C_GongBing, null);
		L.RegVar("C_DunBing", get_C_DunBing, null);
		L.RegVar("C_QingQingQi", get_C_QingQingQi, null);
		L.RegVar("C_FangShi", get_C_FangShi, null);
		L.RegVar("C_JiBing", get_C_JiBing, null);
		L.RegVar("C_NuBing", get_C_NuBing, null);
		L.RegVar("C_GangJia", get_C_GangJia, null);
		L.RegVar("C_ZhongQiBing", get_C_ZhongQiBing, null);
		L.RegVar("C_MiShuShi", get_C_MiShuShi, null);
		// IntToEnum is registered inside the same BeginEnum/EndEnum pair, so it sits on the
		// TransforSoldierId table next to the values.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These two hooks are shared state held in tolua's static generic traits. Registering the
		// enum a second time just overwrites them with the same methods.
		TypeTraits<TransforSoldierId>.Check = CheckType;
		StackTraits<TransforSoldierId>.Push = Push;
	}

	/// <summary>
	/// tolua uses this whenever C# code returns this enum to Lua through StackTraits; it forwards
	/// to tolua's own enum push.
	/// </summary>
	static void Push(IntPtr L, TransforSoldierId arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Lets tolua test whether the Lua value at stack slot pos can be read as this enum when it
	/// checks arguments.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
        return TypeChecker.CheckEnumType(typeof(TransforSoldierId), L, pos);
	}

	/// <summary>
	/// The attribute marks each static method as a native callback, which Mono ahead-of-time builds
	/// need before a delegate to it can be handed to the Lua runtime. The returned 1 is the count
	/// of values left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_QiangBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_QiangBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_GongBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_GongBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_DunBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_DunBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_QingQingQi(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_QingQingQi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_FangShi(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_FangShi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_JiBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_JiBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_NuBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_NuBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_GangJia(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_GangJia);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_ZhongQiBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_ZhongQiBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_A_MiShuShi(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.A_MiShuShi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_QiangBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_QiangBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_GongBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_GongBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_DunBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_DunBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_QingQingQi(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_QingQingQi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_FangShi(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_FangShi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_JiBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_JiBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_NuBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_NuBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_GangJia(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_GangJia);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_ZhongQiBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_ZhongQiBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_B_MiShuShi(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.B_MiShuShi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_QiangBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_QiangBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_GongBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_GongBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_DunBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_DunBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_QingQingQi(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_QingQingQi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_FangShi(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_FangShi);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_JiBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_JiBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_NuBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_NuBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_GangJia(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_GangJia);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_ZhongQiBing(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_ZhongQiBing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_C_MiShuShi(IntPtr L)
	{
		ToLua.Push(L, TransforSoldierId.C_MiShuShi);
		return 1;
	}

	/// <summary>
	/// Reads argument 1 as a Lua number and casts it straight to the enum. There is no range check,
	/// so a number that matches none of the thirty values still comes back as an enum value with no
	/// name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields a double, and the cast to int drops the fraction toward zero, so 2.9
		// becomes 2 and -1.5 becomes -1. A non-numeric argument reads as 0.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		TransforSoldierId o = (TransforSoldierId)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
