/*
 * Exposes the VFXID enum to Lua as a table of named values plus an IntToEnum converter. It also
 * hooks VFXID into ToLua's generic type-check and push paths. Those hooks are set only at the end
 * of Register, so Register has to run before other bound code checks or pushes a VFXID through
 * TypeTraits or StackTraits.
 */
using System;
using LuaInterface;

public class VFXIDWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(VFXID), "VFXID");
		// Passing null as the setter makes each enum member read-only from Lua. Every getter
		// pushes its fixed constant.
		L.RegVar("rock", get_rock, null);
		L.RegVar("water", get_water, null);
		L.RegVar("fire", get_fire, null);
		L.RegVar("splashLighting", get_splashLighting, null);
		L.RegVar("arrowRain", get_arrowRain, null);
		L.RegVar("bladeLight", get_bladeLight, null);
		L.RegVar("warMaskSmoke", get_warMaskSmoke, null);
		L.RegVar("buff", get_buff, null);
		L.RegVar("swordBuff", get_swordBuff, null);
		L.RegVar("shieldBuff", get_shieldBuff, null);
		L.RegVar("debuff", get_debuff, null);
		L.RegVar("swordDebuff", get_swordDebuff, null);
		L.RegVar("shieldDebuff", get_shieldDebuff, null);
		L.RegVar("xuanYun", get_xuanYun, null);
		L.RegVar("zuZhou", get_zuZhou, null);
		L.RegVar("zhuFu", get_zhuFu, null);
		L.RegVar("respawn", get_respawn, null);
		L.RegVar("magicShield", get_magicShield, null);
		L.RegVar("armyBack", get_armyBack, null);
		L.RegVar("whirlwind", get_whirlwind, null);
		L.RegVar("jingHua", get_jingHua, null);
		// IntToEnum is the only function registered here; the rest are constant getters.
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Assigning these delegates sends typed checks and pushes of VFXID to CheckType and Push
		// below.
		TypeTraits<VFXID>.Check = CheckType;
		StackTraits<VFXID>.Push = Push;
	}

	/// <summary>
	/// Push wraps ToLua.Push so that its signature matches the StackTraits&lt;VFXID&gt;.Push
	/// delegate.
	/// </summary>
	static void Push(IntPtr L, VFXID arg)
	{
		ToLua.Push(L, arg);
	}

	/// <summary>
	/// Returns true only when TypeChecker accepts the value at stack position pos as an enum of
	/// type VFXID.
	/// </summary>
	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(VFXID), L, pos);
	}

	/// <summary>
	/// Every getter below follows this pattern: it pushes one constant and returns 1 as the number
	/// of results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_rock(IntPtr L)
	{
		ToLua.Push(L, VFXID.rock);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_water(IntPtr L)
	{
		ToLua.Push(L, VFXID.water);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_fire(IntPtr L)
	{
		ToLua.Push(L, VFXID.fire);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_splashLighting(IntPtr L)
	{
		ToLua.Push(L, VFXID.splashLighting);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_arrowRain(IntPtr L)
	{
		ToLua.Push(L, VFXID.arrowRain);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bladeLight(IntPtr L)
	{
		ToLua.Push(L, VFXID.bladeLight);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_warMaskSmoke(IntPtr L)
	{
		ToLua.Push(L, VFXID.warMaskSmoke);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_buff(IntPtr L)
	{
		ToLua.Push(L, VFXID.buff);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swordBuff(IntPtr L)
	{
		ToLua.Push(L, VFXID.swordBuff);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shieldBuff(IntPtr L)
	{
		ToLua.Push(L, VFXID.shieldBuff);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_debuff(IntPtr L)
	{
		ToLua.Push(L, VFXID.debuff);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_swordDebuff(IntPtr L)
	{
		ToLua.Push(L, VFXID.swordDebuff);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shieldDebuff(IntPtr L)
	{
		ToLua.Push(L, VFXID.shieldDebuff);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_xuanYun(IntPtr L)
	{
		ToLua.Push(L, VFXID.xuanYun);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zuZhou(IntPtr L)
	{
		ToLua.Push(L, VFXID.zuZhou);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_zhuFu(IntPtr L)
	{
		ToLua.Push(L, VFXID.zhuFu);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_respawn(IntPtr L)
	{
		ToLua.Push(L, VFXID.respawn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_magicShield(IntPtr L)
	{
		ToLua.Push(L, VFXID.magicShield);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_armyBack(IntPtr L)
	{
		ToLua.Push(L, VFXID.armyBack);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_whirlwind(IntPtr L)
	{
		ToLua.Push(L, VFXID.whirlwind);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jingHua(IntPtr L)
	{
		ToLua.Push(L, VFXID.jingHua);
		return 1;
	}

	/// <summary>
	/// lua_tonumber gives 0 for a value that is not a number, so IntToEnum(nil) yields the enum
	/// value 0, while 2.7 truncates to 2. The C# enum cast does not check the range, so an integer
	/// matching no named member still produces a VFXID value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		VFXID o = (VFXID)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
