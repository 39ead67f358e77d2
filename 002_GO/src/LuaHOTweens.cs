/*
 * Publishes game types to Lua through tolua callbacks. Each callback reads its arguments from the
 * Lua stack at L, converts them to C# values, and returns how many results it pushed: 0 for
 * setters and void calls, 1 for getters. Hero setters read the hero at stack index 1 and the new
 * value at index 2. Each Register method must run on a LuaState before scripts can see that type's
 * names. Exceptions are caught and passed to toluaL_exception, which turns them into Lua errors.
 */
using System;
using LuaInterface;

public partial class HeroWrap {
	/// <summary>
	/// Number values are read with luaL_checknumber, which raises a Lua error for a non-number. The
	/// cast to int truncates toward zero, so 3.7 becomes 3 and -2.9 becomes -2. The other integer
	/// setters below work the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FinalPolitice(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from index 1 to
		// toluaL_exception together with the nil-index message; it is still null if reading
		// failed.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil or non-Hero value at index 1 makes the cast or the assignment throw, and the
			// catch reports it.
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.FinalPolitice=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalPolitice on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FinalConstitution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.FinalConstitution=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalConstitution on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IHeroStorage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// CheckObject<IHeroStorage> checks that argument 2 is an IHeroStorage before the
			// property is set.
			IHeroStorage arg0=(IHeroStorage)ToLua.CheckObject<IHeroStorage>(L, 2);
			obj.IHeroStorage=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IHeroStorage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Owner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// CheckString accepts only a string at index 2.
			string arg0=ToLua.CheckString(L, 2);
			obj.Owner=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Owner on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SlotIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.SlotIndex=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SlotIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TempSlotIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.TempSlotIndex=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TempSlotIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TempSlotIndexValid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			// luaL_checkboolean accepts only a boolean at index 2.
			bool arg0=LuaDLL.luaL_checkboolean(L, 2);
			obj.TempSlotIndexValid=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TempSlotIndexValid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OfficeLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int arg0=(int)LuaDLL.luaL_checknumber(L, 2);
			obj.OfficeLevel=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OfficeLevel on a nil value");
		}
	}
}

/// <summary>
/// Exposes the enum's three members to Lua as read-only values, plus IntToEnum for converting
/// numbers.
/// </summary>
public class HerpDispatchPossibilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(HerpDispatchPossibility),"HerpDispatchPossibility");
		// Passing null as the setter makes each member read-only from Lua.
		L.RegVar("dispatchable",get_dispatchable,null);
		L.RegVar("needSetFree",get_needSetFree,null);
		L.RegVar("undispatchable",get_undispatchable,null);
		L.RegFunction("IntToEnum",IntToEnum);
		L.EndEnum();
        // These hooks let generic tolua code type-check and push HerpDispatchPossibility values.
        // They are set after EndEnum, once the enum table is registered.
        TypeTraits<HerpDispatchPossibility>.Check = CheckType;
        StackTraits<HerpDispatchPossibility>.Push = Push;
    }

    static void Push(IntPtr L, HerpDispatchPossibility arg)
    {
        ToLua.Push(L, arg);
    }

    static bool CheckType(IntPtr L, int pos)
    {
        return TypeChecker.CheckEnumType(typeof(HerpDispatchPossibility), L, pos);
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_dispatchable(IntPtr L)
	{
		ToLua.Push(L, HerpDispatchPossibility.dispatchable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needSetFree(IntPtr L)
	{
		ToLua.Push(L, HerpDispatchPossibility.needSetFree);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_undispatchable(IntPtr L)
	{
		ToLua.Push(L, HerpDispatchPossibility.undispatchable);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber does not check the argument type, and a value that cannot be converted
		// yields 0. The enum cast does not check range, so 7 still becomes a
		// HerpDispatchPossibility value even though no named member has that number.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		HerpDispatchPossibility o = (HerpDispatchPossibility)arg0;
		ToLua.Push(L,o);
		return 1;
	}
}

/// <summary>
/// Registers HintBox as a MonoBehaviour subclass. Awake, Start and Update are instance calls; Pop
/// and Hide are static. It also exposes four instance fields, the static instance field with a
/// setter, and the Instance property with no setter.
/// </summary>
public class HintBoxWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HintBox), typeof(UnityEngine.MonoBehaviour),"HintBox");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("Pop", Pop);
		L.RegFunction("Hide", Hide);
		// Compares both operands as UnityEngine.Object, so Lua equality uses Unity's == operator
		// instead of plain reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("hintBox", get_hintBox, set_hintBox);
		L.RegVar("contentLabel", get_contentLabel, set_contentLabel);
		L.RegVar("tween", get_tween, set_tween);
		L.RegVar("isOpening", get_isOpening, set_isOpening);
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			// Requires exactly one argument, the HintBox itself, as passed by a colon call from
			// Lua.
			ToLua.CheckArgsCount(L, 1);
			HintBox obj = (HintBox)ToLua.CheckObject<HintBox>(L, 1);
			obj.Awake();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HintBox obj = (HintBox)ToLua.CheckObject<HintBox>(L, 1);
			obj.Start();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HintBox obj = (HintBox)ToLua.CheckObject<HintBox>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Pop(IntPtr L)
	{
		try
		{
			// Pop is static, so the stack holds only the caller's arguments. Zero arguments calls
			// the parameterless overload. One argument must be a string, so HintBox.Pop("text")
			// gives a count of 1. Any other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HintBox.Pop();
				return 0;
			}
			else if(count==1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				HintBox.Pop(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HintBox.Pop");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			// Hide takes no arguments; a colon call would also pass self and fail this check.
			ToLua.CheckArgsCount(L, 0);
			HintBox.Hide();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Two nil operands both become null, and null == null is true.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hintBox(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			UnityEngine.GameObject ret = obj.hintBox;
			// The GameObject is pushed with PushSealed; the other reference getters in this class
			// use Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hintBox on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_contentLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			UILabel ret = obj.contentLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tween(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			TweenScale ret = obj.tween;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tween on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOpening(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			bool ret = obj.isOpening;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpening on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_instance(IntPtr L)
	{
		try
		{
			// Reads the static field directly; nothing on the stack is needed.
			ToLua.Push(L, HintBox.instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is registered without a setter, so only the lower-case instance field can
			// be assigned from Lua.
			ToLua.Push(L, HintBox.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hintBox(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			// Argument 2 is checked against typeof(GameObject) through the non-generic CheckObject
			// overload.
			UnityEngine.GameObject arg0=(UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.hintBox=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hintBox on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_contentLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			UILabel arg0=(UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.contentLabel=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index contentLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tween(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			TweenScale arg0=(TweenScale)ToLua.CheckObject<TweenScale>(L, 2);
			obj.tween=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tween on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOpening(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HintBox obj = (HintBox)o;
			bool arg0=LuaDLL.luaL_checkboolean(L, 2);
			obj.isOpening=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpening on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_instance(IntPtr L)
	{
		try
		{
			// Only index 2 is read for the new value; index 1 is not used.
			HintBox arg0 = (HintBox)ToLua.CheckObject<HintBox>(L, 2);
			HintBox.instance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}

/// <summary>
/// Registers ABSTweenComponentParms with only __tostring. Lua scripts can hold and print instances
/// but reach none of their members.
/// </summary>
public class Holoville_HOTween_Core_ABSTweenComponentParmsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Holoville.HOTween.Core.ABSTweenComponentParms), typeof(System.Object),"ABSTweenComponentParms");
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}
}
