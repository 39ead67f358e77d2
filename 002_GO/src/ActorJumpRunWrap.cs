/*
 * Bridges Lua scripts to the ActorJumpRun MonoBehaviour through tolua. Register builds the Lua
 * class once, binding each Lua name to a static callback. When Lua calls one, the instance sits at
 * stack slot 1 and any argument at slot 2. The callback reads the stack, forwards the call to the
 * component or field, pushes any result, and returns how many values it left for Lua. Every
 * exception is caught and passed to toluaL_exception, so failures surface as Lua errors instead of
 * unwinding into native code. Register must run on a LuaState before scripts there can use
 * ActorJumpRun.
 */
using System;
using LuaInterface;

public class ActorJumpRunWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they add
	/// entries to the class that BeginClass opened. The second type names MonoBehaviour as the base
	/// class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ActorJumpRun), typeof(UnityEngine.MonoBehaviour), "ActorJumpRun");
		L.RegFunction("Reset", Reset);
		L.RegFunction("Start", Start);
		L.RegFunction("RandomFactor", RandomFactor);
		L.RegFunction("Update", Update);
		// Lua's == on two wrapped instances goes through op_Equality, so it uses Unity's Object
		// equality rather than plain reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter. JUMP_Y_MAX and JUMP_SPEED are static on
		// ActorJumpRun, so their callbacks never read an instance from the stack.
		L.RegVar("JUMP_Y_MAX", get_JUMP_Y_MAX, set_JUMP_Y_MAX);
		L.RegVar("JUMP_SPEED", get_JUMP_SPEED, set_JUMP_SPEED);
		L.RegVar("offsetX", get_offsetX, set_offsetX);
		L.RegVar("offsetY", get_offsetY, set_offsetY);
		L.RegVar("offsetFactor", get_offsetFactor, set_offsetFactor);
		L.RegVar("startPos", get_startPos, set_startPos);
		L.RegVar("runSpeed", get_runSpeed, set_runSpeed);
		L.RegVar("newPos", get_newPos, set_newPos);
		L.RegVar("jumpSpeed", get_jumpSpeed, set_jumpSpeed);
		L.RegVar("run", get_run, set_run);
		// Lua names are case-sensitive, so "run" and "Run" are two separate entries, each wired to
		// its own member.
		L.RegVar("Run", get_Run, set_Run);
		// These entries are registered with no getter, so Lua can only assign them.
		L.RegVar("StartPos", null, set_StartPos);
		L.RegVar("SpriteName", null, set_SpriteName);
		L.RegVar("JumpSpeed", null, set_JumpSpeed);
		L.RegVar("OffsetY", null, set_OffsetY);
		L.RegVar("OffsetFactor", null, set_OffsetFactor);
		L.RegVar("RunSpeed", null, set_RunSpeed);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback target, which ahead-of-time compiled
	/// platforms need before Lua can call it through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Exactly one value, the instance, must be on the stack. obj:Reset() passes; any extra
			// argument raises an error. Returning 0 tells Lua that nothing was pushed back.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not an ActorJumpRun.
			ActorJumpRun obj = (ActorJumpRun)ToLua.CheckObject(L, 1, typeof(ActorJumpRun));
			obj.Reset();
			return 0;
		}
		catch (Exception e)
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
			ActorJumpRun obj = (ActorJumpRun)ToLua.CheckObject(L, 1, typeof(ActorJumpRun));
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RandomFactor(IntPtr L)
	{
		try
		{
			// The stack count picks the overload. For example, obj:RandomFactor() gives count 1
			// and calls RandomFactor(false), while obj:RandomFactor(true) gives count 2 and
			// forwards true.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				ActorJumpRun obj = (ActorJumpRun)ToLua.CheckObject(L, 1, typeof(ActorJumpRun));
				obj.RandomFactor(false);
				return 0;
			}
			else if (count == 2)
			{
				ActorJumpRun obj = (ActorJumpRun)ToLua.CheckObject(L, 1, typeof(ActorJumpRun));
				// Slot 2 must hold a boolean, or luaL_checkboolean raises an error.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.RandomFactor(arg0);
				return 0;
			}
			// Any other count, such as three values or none at all, falls through to this error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: ActorJumpRun.RandomFactor");
		}
		catch (Exception e)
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
			ActorJumpRun obj = (ActorJumpRun)ToLua.CheckObject(L, 1, typeof(ActorJumpRun));
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Both sides are read with ToObject rather than CheckObject, so a Lua nil becomes
			// null. A value that is not a UnityEngine.Object fails the cast, and the exception
			// becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both locals are typed as UnityEngine.Object, so == resolves to Unity's overloaded
			// operator.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// Returns 1 because exactly one boolean was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JUMP_Y_MAX(IntPtr L)
	{
		try
		{
			// The value is pushed as a Lua number, which holds the float as a double.
			LuaDLL.lua_pushnumber(L, ActorJumpRun.JUMP_Y_MAX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_JUMP_SPEED(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, ActorJumpRun.JUMP_SPEED);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetX(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message. The same pattern repeats in every instance accessor below.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, the cast throws and control goes to the
			// catch.
			ActorJumpRun obj = (ActorJumpRun)o;
			float ret = obj.offsetX;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			float ret = obj.offsetY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_offsetFactor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			int ret = obj.offsetFactor;
			// offsetFactor is an int, so it is pushed as a Lua integer rather than a number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetFactor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_startPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// Vector3 is a struct, so ret is a copy. Changing the pushed Lua value does not reach
			// the component until a script assigns it back through startPos.
			UnityEngine.Vector3 ret = obj.startPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_runSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			float ret = obj.runSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_newPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// As with startPos, this pushes a copy of the field's current value.
			UnityEngine.Vector3 ret = obj.newPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_jumpSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			float ret = obj.jumpSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index jumpSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_run(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// Reads the lowercase field run, which is kept apart from the capitalised Run below.
			bool ret = obj.run;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index run on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Run(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			bool ret = obj.Run;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Run on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JUMP_Y_MAX(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2. luaL_checknumber raises an error on a non-number,
			// and the cast narrows Lua's double to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ActorJumpRun.JUMP_Y_MAX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JUMP_SPEED(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			ActorJumpRun.JUMP_SPEED = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offsetX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// Slot 1 is the instance and slot 2 the assigned value, matching how Lua passes
			// obj.offsetX = v to a setter.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_offsetFactor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// The cast truncates toward zero. For example, assigning 2.9 stores 2, and assigning
			// -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.offsetFactor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offsetFactor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_startPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// ToVector3 reads the Lua vector at slot 2 into a fresh struct, which is then copied
			// into the field.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.startPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_runSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.runSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_newPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// The whole vector is replaced. Scripts cannot change a single component of newPos in
			// place.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.newPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index newPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_jumpSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.jumpSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index jumpSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_run(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// luaL_checkboolean requires an actual boolean at slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.run = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index run on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Run(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Assigns the capitalised Run member, which is distinct from the run field written by
			// set_run.
			obj.Run = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Run on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StartPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// StartPos is the assign-only entry registered without a getter, distinct from the
			// startPos field handled above.
			obj.StartPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartPos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SpriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// The sprite name comes from slot 2 as text. This member has no getter, so Lua cannot
			// read the name back.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SpriteName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SpriteName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_JumpSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// JumpSpeed is a separate member from the jumpSpeed field and is written from a
			// checked number narrowed to float.
			obj.JumpSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index JumpSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OffsetY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// OffsetY is assign-only and separate from the offsetY field, which has its own getter
			// and setter.
			obj.OffsetY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OffsetY on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OffsetFactor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			// The value is truncated just as in set_offsetFactor: 3.7 becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.OffsetFactor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OffsetFactor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RunSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ActorJumpRun obj = (ActorJumpRun)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// RunSpeed is the last of the capitalised assign-only members. Like its siblings, it
			// is handled apart from its lowercase field.
			obj.RunSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunSpeed on a nil value");
		}
	}
}
