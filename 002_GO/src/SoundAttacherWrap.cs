/*
 * Registers SoundAttacher as a Lua class derived from MonoBehaviour, with equality, tostring and
 * four read/write properties. Every getter and setter takes the component from stack slot 1, and
 * setters read the new value from slot 2. Each callback catches all exceptions and turns them into
 * a Lua error through toluaL_exception, so no C# exception leaves the callback. Register must run
 * once on the LuaState during binding.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SoundAttacherWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets Lua resolve members this wrapper does not
		// register through the base class's registration.
		L.BeginClass(typeof(SoundAttacher), typeof(MonoBehaviour), "SoundAttacher");
		L.RegFunction("__eq", new LuaCSFunction(SoundAttacherWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter. A Lua read or write of the field on an instance
		// calls that callback with the instance at slot 1.
		L.RegVar("audioClip", new LuaCSFunction(SoundAttacherWrap.get_audioClip), new LuaCSFunction(SoundAttacherWrap.set_audioClip));
		L.RegVar("isLoop", new LuaCSFunction(SoundAttacherWrap.get_isLoop), new LuaCSFunction(SoundAttacherWrap.set_isLoop));
		L.RegVar("duration", new LuaCSFunction(SoundAttacherWrap.get_duration), new LuaCSFunction(SoundAttacherWrap.set_duration));
		L.RegVar("stopSoundImmediatelyWhenDisable", new LuaCSFunction(SoundAttacherWrap.get_stopSoundImmediatelyWhenDisable), new LuaCSFunction(SoundAttacherWrap.set_stopSoundImmediatelyWhenDisable));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Any argument count other than two raises an error, which the catch below turns into
			// a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed component compares
			// equal to a null reference.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_audioClip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A wrong type makes the cast throw, and a nil instance
			// throws on the property access; both cases end in the catch.
			obj = ToLua.ToObject(L, 1);
			SoundAttacher soundAttacher = (SoundAttacher)obj;
			AudioClip audioClip = soundAttacher.audioClip;
			// AudioClip is a sealed class, so the push can use the static type instead of looking
			// up the runtime type.
			ToLua.PushSealed<AudioClip>(L, audioClip);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing obj lets the error report use the given nil-index message when the instance
			// itself was nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index audioClip on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isLoop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoundAttacher soundAttacher = (SoundAttacher)obj;
			bool isLoop = soundAttacher.isLoop;
			LuaDLL.lua_pushboolean(L, isLoop);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLoop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_duration(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoundAttacher soundAttacher = (SoundAttacher)obj;
			float duration = soundAttacher.duration;
			// Lua numbers are doubles, so the float is widened; 1.5f is pushed as 1.5.
			LuaDLL.lua_pushnumber(L, (double)duration);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index duration on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stopSoundImmediatelyWhenDisable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoundAttacher soundAttacher = (SoundAttacher)obj;
			bool stopSoundImmediatelyWhenDisable = soundAttacher.stopSoundImmediatelyWhenDisable;
			LuaDLL.lua_pushboolean(L, stopSoundImmediatelyWhenDisable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stopSoundImmediatelyWhenDisable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_audioClip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoundAttacher soundAttacher = (SoundAttacher)obj;
			// CheckObject raises an error unless slot 2 holds an AudioClip. Setters return 0
			// because they push no results.
			AudioClip audioClip = (AudioClip)ToLua.CheckObject(L, 2, typeof(AudioClip));
			soundAttacher.audioClip = audioClip;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index audioClip on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isLoop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoundAttacher soundAttacher = (SoundAttacher)obj;
			// luaL_checkboolean raises an error if slot 2 is not a boolean, so the field is left
			// unchanged.
			bool isLoop = LuaDLL.luaL_checkboolean(L, 2);
			soundAttacher.isLoop = isLoop;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLoop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_duration(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoundAttacher soundAttacher = (SoundAttacher)obj;
			// The Lua double is narrowed to float, so 0.1 is stored as the nearest float value.
			float duration = (float)LuaDLL.luaL_checknumber(L, 2);
			soundAttacher.duration = duration;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index duration on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stopSoundImmediatelyWhenDisable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoundAttacher soundAttacher = (SoundAttacher)obj;
			bool stopSoundImmediatelyWhenDisable = LuaDLL.luaL_checkboolean(L, 2);
			soundAttacher.stopSoundImmediatelyWhenDisable = stopSoundImmediatelyWhenDisable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stopSoundImmediatelyWhenDisable on a nil value");
		}
		return result;
	}
}
