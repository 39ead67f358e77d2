/*
 * Exposes a BatchSoundPlayer component to Lua. Register names each method and property in the
 * class table between BeginClass and EndClass. Each callback below reads its arguments off the Lua
 * stack, with the instance always at slot 1, calls the component and pushes any result. A callback
 * returns how many values it left on the stack: zero for methods and setters, one for getters and
 * equality. Any exception thrown inside a callback is caught and passed to toluaL_exception, so it
 * surfaces as a Lua error rather than escaping into native code.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;

public class BatchSoundPlayerWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets scripts reach inherited members through that
		// type's binding as well.
		L.BeginClass(typeof(BatchSoundPlayer), typeof(UnityEngine.MonoBehaviour), "BatchSoundPlayer");
		L.RegFunction("PlaySoundInBatch", PlaySoundInBatch);
		L.RegFunction("PlaySoundsInBatch", PlaySoundsInBatch);
		L.RegFunction("StopSound", StopSound);
		L.RegFunction("StopSoundLoop", StopSoundLoop);
		L.RegFunction("StopAllSound", StopAllSound);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so scripts read and assign the member like a
		// plain Lua field.
		L.RegVar("batchNumber", get_batchNumber, set_batchNumber);
		L.RegVar("Mute", get_Mute, set_Mute);
		L.RegVar("Volume", get_Volume, set_Volume);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlaySoundInBatch(IntPtr L)
	{
		try
		{
			// lua_gettop counts the instance as well, so a call with two script arguments gives 3.
			int count = LuaDLL.lua_gettop(L);

			// With only the clip and one flag, the last parameter is passed as false; for example
			// player:PlaySoundInBatch(clip, true) becomes PlaySoundInBatch(clip, true, false).
			if (count == 3)
			{
				BatchSoundPlayer obj = (BatchSoundPlayer)ToLua.CheckObject<BatchSoundPlayer>(L, 1);
				AudioClip arg0 = (AudioClip)ToLua.CheckObject(L, 2, typeof(AudioClip));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.PlaySoundInBatch(arg0, arg1, false);
				return 0;
			}
			else if (count == 4)
			{
				BatchSoundPlayer obj = (BatchSoundPlayer)ToLua.CheckObject<BatchSoundPlayer>(L, 1);
				AudioClip arg0 = (AudioClip)ToLua.CheckObject(L, 2, typeof(AudioClip));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.PlaySoundInBatch(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other argument count, such as a call with the clip alone, raises a Lua error
				// with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BatchSoundPlayer.PlaySoundInBatch");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int PlaySoundsInBatch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			BatchSoundPlayer obj = (BatchSoundPlayer)ToLua.CheckObject<BatchSoundPlayer>(L, 1);
			// Slot 2 must hold an object of type List<AudioClip>, and slot 4 must be convertible
			// to Action<BatchSoundPlayer>; CheckDelegate turns a Lua function into that delegate.
			List<AudioClip> arg0 = (List<AudioClip>)ToLua.CheckObject(L, 2, typeof(List<AudioClip>));
			// luaL_checknumber yields a double, which is narrowed here to float.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			Action<BatchSoundPlayer> arg2 = (Action<BatchSoundPlayer>)ToLua.CheckDelegate<Action<BatchSoundPlayer>>(L, 4);
			obj.PlaySoundsInBatch(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StopSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BatchSoundPlayer obj = (BatchSoundPlayer)ToLua.CheckObject<BatchSoundPlayer>(L, 1);
			AudioClip arg0 = (AudioClip)ToLua.CheckObject(L, 2, typeof(AudioClip));
			obj.StopSound(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StopSoundLoop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BatchSoundPlayer obj = (BatchSoundPlayer)ToLua.CheckObject<BatchSoundPlayer>(L, 1);
			AudioClip arg0 = (AudioClip)ToLua.CheckObject(L, 2, typeof(AudioClip));
			obj.StopSoundLoop(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int StopAllSound(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BatchSoundPlayer obj = (BatchSoundPlayer)ToLua.CheckObject<BatchSoundPlayer>(L, 1);
			obj.StopAllSound();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == compares the wrapped objects, so a destroyed component
			// compares equal to nil.
			bool o = obj1 == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_batchNumber(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on. If slot 1 holds nil, o stays
		// null, the property read throws, and toluaL_exception gets the nil-index message given
		// below.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BatchSoundPlayer obj = (BatchSoundPlayer)o;
			int ret = obj.batchNumber;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index batchNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Mute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BatchSoundPlayer obj = (BatchSoundPlayer)o;
			bool ret = obj.Mute;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Mute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BatchSoundPlayer obj = (BatchSoundPlayer)o;
			float ret = obj.Volume;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Volume on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_batchNumber(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BatchSoundPlayer obj = (BatchSoundPlayer)o;
			// The Lua number is truncated toward zero, so 2.7 stores 2 and -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.batchNumber = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index batchNumber on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Mute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BatchSoundPlayer obj = (BatchSoundPlayer)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Mute = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Mute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Volume(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			BatchSoundPlayer obj = (BatchSoundPlayer)o;
			// Any number is accepted here; this binding does no range check before assigning
			// Volume.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Volume = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Volume on a nil value");
		}
	}
}
