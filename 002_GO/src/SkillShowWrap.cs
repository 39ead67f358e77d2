/*
 * Exposes a SkillShow component to Lua: Register builds the script-side class table, and each
 * static callback below checks its stack arguments, casts them to the C# types, and forwards to
 * the component or one of its fields. Every callback returns how many values it pushed back to
 * Lua. Any C# exception is caught and turned into a Lua error by toluaL_exception, so it does not
 * unwind through native code. Methods take the component in stack slot 1, so scripts call them
 * with colon syntax, e.g. show:ShowSkillInfo(info).
 */
using System;
using LuaInterface;

public class SkillShowWrap {
	public SkillShowWrap() {
	}

	/// <summary>
	/// Must run before any script indexes SkillShow. Naming MonoBehaviour as the base lets Lua
	/// reach inherited members through the base class table. No New is registered, so scripts can
	/// only work with SkillShow instances handed to them from C#.
	/// </summary>
	public static void Register(LuaState L) {
		L.BeginClass(typeof(SkillShow), typeof(UnityEngine.MonoBehaviour), "SkillShow");
		L.RegFunction("Init", (LuaCSFunction)Init);
		L.RegFunction("ShowSkillInfo", (LuaCSFunction)ShowSkillInfo);
		L.RegFunction("StartSkillObjEffect", (LuaCSFunction)StartSkillObjEffect);
		L.RegFunction("TweenPosFinish", (LuaCSFunction)TweenPosFinish);
		L.RegFunction("TweenAlphaFinish", (LuaCSFunction)TweenAlphaFinish);
		L.RegFunction("Clear", (LuaCSFunction)Clear);
		L.RegFunction("__eq", (LuaCSFunction)op_Equality);
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// Registered as the literal 100.0, so Lua reads this fixed number and not any C# field.
		L.RegConstant("Skill_Obj_Offset", 100.0);
		L.RegVar("skillObj", (LuaCSFunction)get_skillObj, (LuaCSFunction)set_skillObj);
		L.RegVar("skillHeroIcon", (LuaCSFunction)get_skillHeroIcon, (LuaCSFunction)set_skillHeroIcon);
		L.RegVar("skillName", (LuaCSFunction)get_skillName, (LuaCSFunction)set_skillName);
		L.RegVar("skillShowSet", (LuaCSFunction)get_skillShowSet, (LuaCSFunction)set_skillShowSet);
		L.EndClass();
	}

	/// <summary>
	/// Lua form is show:Init(set), with exactly two arguments: the component and a SkillShowSet. A
	/// wrong count or type raises a Lua error before the component is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SkillShow obj = (SkillShow)ToLua.CheckObject<SkillShow>(L, 1);
			SkillShowSet arg0 = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same checks as Init, except the second argument must be a SkillInfo. Nothing is returned to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowSkillInfo(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			SkillShow obj = (SkillShow)ToLua.CheckObject<SkillShow>(L, 1);
			SkillInfo arg0 = (SkillInfo)ToLua.CheckObject<SkillInfo>(L, 2);
			obj.ShowSkillInfo(arg0);
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This and the next three callbacks take only the component itself, so any extra argument
	/// fails the count check and raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartSkillObjEffect(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			SkillShow obj = (SkillShow)ToLua.CheckObject<SkillShow>(L, 1);
			obj.StartSkillObjEffect();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TweenPosFinish(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			SkillShow obj = (SkillShow)ToLua.CheckObject<SkillShow>(L, 1);
			obj.TweenPosFinish();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TweenAlphaFinish(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			SkillShow obj = (SkillShow)ToLua.CheckObject<SkillShow>(L, 1);
			obj.TweenAlphaFinish();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 1);
			SkillShow obj = (SkillShow)ToLua.CheckObject<SkillShow>(L, 1);
			obj.Clear();
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs Lua's == for two SkillShow values. It compares through UnityEngine.Object's overloaded
	/// ==, so a destroyed component counts as equal to null here. ToObject does no type check, so a
	/// value that is not a UnityEngine.Object throws an InvalidCastException, which lands in the
	/// catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L) {
		try {
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters and setters read slot 1 without a type check. o is declared outside the try so the
	/// catch can pass whatever was read, possibly null, to toluaL_exception together with the
	/// nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillObj(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillShow obj = (SkillShow)o;
			UnityEngine.GameObject ret = obj.skillObj;
			// PushSealed fits here because GameObject is sealed, so the exact type is known
			// without a runtime lookup.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillHeroIcon(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillShow obj = (SkillShow)o;
			HeadIconForScaleItem ret = obj.skillHeroIcon;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillHeroIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillName(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillShow obj = (SkillShow)o;
			UILabel ret = obj.skillName;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillShowSet(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillShow obj = (SkillShow)o;
			SkillShowSet ret = obj.skillShowSet;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillShowSet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillObj(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillShow obj = (SkillShow)o;
			// Unlike the other setters, this uses the non-generic CheckObject with an explicit
			// type. A wrongly typed value raises a Lua error and leaves skillObj unchanged.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.skillObj = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillObj on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillHeroIcon(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillShow obj = (SkillShow)o;
			HeadIconForScaleItem arg0 = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			obj.skillHeroIcon = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillHeroIcon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillName(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillShow obj = (SkillShow)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.skillName = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillShowSet(IntPtr L) {
		object o = null;
		try {
			o = ToLua.ToObject(L, 1);
			SkillShow obj = (SkillShow)o;
			SkillShowSet arg0 = (SkillShowSet)ToLua.CheckObject<SkillShowSet>(L, 2);
			obj.skillShowSet = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillShowSet on a nil value");
		}
	}
}
