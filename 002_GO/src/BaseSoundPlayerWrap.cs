/*
 * Binds a MonoBehaviour-based sound player to Lua as BaseSoundPlayer: methods that play one-shot
 * or looping clips and stop them, an equality operator, and OnFinished, Mute, Volume and IsPlaying
 * as fields. The method callbacks choose an overload by argument count and fill omitted trailing
 * arguments with fixed defaults. The property callbacks each read or write one member of the
 * object at stack index 1. Every callback returns the number of values it left on the Lua stack
 * and routes any C# exception into a Lua error.
 */
using System;
using UnityEngine;

public class BaseSoundPlayerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming UnityEngine.MonoBehaviour as the base ties this class table to that type's
		// binding, so members not listed here are looked up there.
		L.BeginClass(typeof(BaseSoundPlayer), typeof(UnityEngine.MonoBehaviour), "BaseSoundPlayer");
		L.RegFunction("PlayOneShot", new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.PlayOneShot));
		L.RegFunction("PlaySound", new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.PlaySound));
		L.RegFunction("StopSound", new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.StopSound));
		// Registering __eq makes Lua's == operator use the UnityEngine.Object comparison below
		// instead of userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("OnFinished", new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.get_OnFinished), new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.set_OnFinished));
		L.RegVar("Mute", new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.get_Mute), new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.set_Mute));
		L.RegVar("Volume", new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.get_Volume), new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.set_Volume));
		// Passing null as the setter makes IsPlaying read-only from Lua, because no C# callback is
		// bound for writing it.
		L.RegVar("IsPlaying", new LuaInterface.LuaCSFunction(BaseSoundPlayerWrap.get_IsPlaying), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayOneShot(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// The count includes the receiver, so 2 means a clip only and 3 adds a volume scale,
			// which is read as a double and narrowed to float; any other count raises a Lua error
			// naming the method.
			if (num == 2)
			{
				BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 1);
				AudioClip clip = (AudioClip)LuaInterface.ToLua.CheckObject(L, 2, typeof(AudioClip));
				baseSoundPlayer.PlayOneShot(clip);
				result = 0;
			}
			else if (num == 3)
			{
				BaseSoundPlayer baseSoundPlayer2 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 1);
				AudioClip clip2 = (AudioClip)LuaInterface.ToLua.CheckObject(L, 2, typeof(AudioClip));
				float volume_scale = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				baseSoundPlayer2.PlayOneShot(clip2, volume_scale);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BaseSoundPlayer.PlayOneShot");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlaySound(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// With 3 values (receiver, clip and loop), replay is passed as false; only the 4-value
			// form lets a script set replay.
			if (num == 3)
			{
				BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 1);
				AudioClip clip = (AudioClip)LuaInterface.ToLua.CheckObject(L, 2, typeof(AudioClip));
				bool loop = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				baseSoundPlayer.PlaySound(clip, loop, false);
				result = 0;
			}
			else if (num == 4)
			{
				BaseSoundPlayer baseSoundPlayer2 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 1);
				AudioClip clip2 = (AudioClip)LuaInterface.ToLua.CheckObject(L, 2, typeof(AudioClip));
				bool loop2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool replay = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				baseSoundPlayer2.PlaySound(clip2, loop2, replay);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BaseSoundPlayer.PlaySound");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopSound(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// One value means only the receiver was passed, so always is given as false; a second
			// value must be a boolean, or luaL_checkboolean raises a Lua error.
			if (num == 1)
			{
				BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 1);
				baseSoundPlayer.StopSound(false);
				result = 0;
			}
			else if (num == 2)
			{
				BaseSoundPlayer baseSoundPlayer2 = (BaseSoundPlayer)LuaInterface.ToLua.CheckObject<BaseSoundPlayer>(L, 1);
				bool always = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				baseSoundPlayer2.StopSound(always);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: BaseSoundPlayer.StopSound");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both sides are cast to UnityEngine.Object, so Unity's overloaded == applies, which
			// also treats a destroyed object as equal to a null reference. An argument that is not
			// a Unity object fails the cast, and the exception becomes a Lua error.
			bool b = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OnFinished(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does not check the type, so a nil receiver leaves obj null and the member
			// access throws; the catch passes obj along with a message that reports indexing a nil
			// value.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)obj;
			Action<BaseSoundPlayer> onFinished = baseSoundPlayer.OnFinished;
			LuaInterface.ToLua.Push(L, (Delegate)onFinished);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnFinished on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Mute(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)obj;
			bool mute = baseSoundPlayer.Mute;
			LuaInterface.LuaDLL.lua_pushboolean(L, mute);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Mute on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Volume(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)obj;
			float volume = baseSoundPlayer.Volume;
			// The float is widened to a Lua number, so a value may read back with float rounding:
			// for example, 0.1 set from Lua reads back as 0.100000001490116.
			LuaInterface.LuaDLL.lua_pushnumber(L, volume);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Volume on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsPlaying(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)obj;
			bool isPlaying = baseSoundPlayer.IsPlaying;
			LuaInterface.LuaDLL.lua_pushboolean(L, isPlaying);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsPlaying on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OnFinished(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)obj;
			// CheckDelegate converts the Lua value at index 2 to an Action<BaseSoundPlayer>. The
			// plain assignment replaces any earlier handler instead of adding to it.
			Action<BaseSoundPlayer> onFinished = (Action<BaseSoundPlayer>)LuaInterface.ToLua.CheckDelegate<Action<BaseSoundPlayer>>(L, 2);
			baseSoundPlayer.OnFinished = onFinished;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index OnFinished on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Mute(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)obj;
			bool mute = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			baseSoundPlayer.Mute = mute;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Mute on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Volume(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			BaseSoundPlayer baseSoundPlayer = (BaseSoundPlayer)obj;
			// The Lua number is narrowed to float, and this binding applies no range check, so
			// whatever number the script passes reaches the Volume setter.
			float volume = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			baseSoundPlayer.Volume = volume;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Volume on a nil value");
		}
		return result;
	}
}
