/*
 * Exposes GirlHelperItem, a MonoBehaviour, to Lua so scripts can make it speak, handle its button
 * and set up its words, and can read or replace its callback, speaker fields, tip objects and
 * speaking flag. Register maps each Lua name to a static callback. Method callbacks check argument
 * count and types before calling through. Getters push the current field value, and setters read
 * slot 2 and assign it. Each callback returns the number of values it left on the Lua stack, and
 * any failure is caught and raised as a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;



public class GirlHelperItemWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua fall back to members registered for that class
		// when a name is not found here.
		L.BeginClass(typeof(GirlHelperItem), typeof(UnityEngine.MonoBehaviour), "GirlHelperItem");
		L.RegFunction("Say", new LuaCSFunction(Say));
		L.RegFunction("PrepareToSayActively", new LuaCSFunction(PrepareToSayActively));
		L.RegFunction("ButtonOnClock", new LuaCSFunction(ButtonOnClock));
		L.RegFunction("InitWords", new LuaCSFunction(InitWords));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so Lua reads and writes these names like plain
		// fields.
		L.RegVar("Event_Said_Push", new LuaCSFunction(get_Event_Said_Push), new LuaCSFunction(set_Event_Said_Push));
		L.RegVar("speakerType", new LuaCSFunction(get_speakerType), new LuaCSFunction(set_speakerType));
		L.RegVar("speakerID", new LuaCSFunction(get_speakerID), new LuaCSFunction(set_speakerID));
		L.RegVar("tip", new LuaCSFunction(get_tip), new LuaCSFunction(set_tip));
		L.RegVar("tipLabel", new LuaCSFunction(get_tipLabel), new LuaCSFunction(set_tipLabel));
		L.RegVar("IsSaying", new LuaCSFunction(get_IsSaying), new LuaCSFunction(set_IsSaying));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Say(IntPtr L)
	{
		try
		{
			int argc = LuaDLL.lua_gettop(L);

			// A colon call such as item:Say() leaves only the receiver on the stack (argc 1) and
			// speaks WordsType.idle; item:Say(t) gives argc 2 and passes t through; any other
			// count raises a Lua error.
			if (argc == 1)
			{
				GirlHelperItem obj = (GirlHelperItem)ToLua.CheckObject<GirlHelperItem>(L, 1);
				obj.Say(WordsType.idle);
				return 0;
			}
			else if (argc == 2)
			{
				GirlHelperItem obj = (GirlHelperItem)ToLua.CheckObject<GirlHelperItem>(L, 1);
				// A value in slot 2 that is not a WordsType makes CheckObject raise an error
				// before Say is reached.
				WordsType arg0 = (WordsType)ToLua.CheckObject(L, 2, typeof(WordsType));
				obj.Say(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: GirlHelperItem.Say");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PrepareToSayActively(IntPtr L)
	{
		try
		{
			// Exactly one argument, the receiver, is accepted, so passing anything extra raises an
			// error.
			ToLua.CheckArgsCount(L, 1);
			GirlHelperItem obj = (GirlHelperItem)ToLua.CheckObject<GirlHelperItem>(L, 1);
			obj.PrepareToSayActively();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonOnClock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GirlHelperItem obj = (GirlHelperItem)ToLua.CheckObject<GirlHelperItem>(L, 1);
			obj.ButtonOnClock();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitWords(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GirlHelperItem obj = (GirlHelperItem)ToLua.CheckObject<GirlHelperItem>(L, 1);
			// The double from Lua is truncated toward zero, so InitWords(2.5) passes 2 and -0.5
			// passes 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitWords(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so an operand that is not a Unity object fails the cast
			// and becomes a Lua error. Two Unity objects compare with UnityEngine.Object's ==,
			// which also treats a destroyed object as equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Said_Push(IntPtr L)
	{
		// obj is declared outside the try so the catch can report a nil receiver with the index
		// message.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			System.Action<int> ret = self.Event_Said_Push;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Said_Push on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speakerType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			SpeakerType ret = self.speakerType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speakerType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speakerID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			int ret = self.speakerID;
			// speakerID is pushed as a Lua integer rather than a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speakerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tip(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			GameObject ret = self.tip;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tipLabel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			UILabel ret = self.tipLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tipLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSaying(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			bool ret = self.IsSaying;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSaying on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Event_Said_Push(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			// CheckDelegate turns the Lua function in slot 2 into an Action<int>. The assignment
			// replaces any handler already stored rather than adding to it.
			System.Action<int> arg0 = (System.Action<int>)ToLua.CheckDelegate<System.Action<int>>(L, 2);
			self.Event_Said_Push = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Said_Push on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speakerType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			SpeakerType arg0 = (SpeakerType)ToLua.CheckObject(L, 2, typeof(SpeakerType));
			self.speakerType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speakerType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speakerID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			// The same truncation applies as in InitWords, so 7.8 is stored as 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.speakerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speakerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tip(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			GameObject arg0 = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			self.tip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tipLabel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			// The generic check rejects any value in slot 2 that is not a UILabel.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			self.tipLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index tipLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsSaying(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			GirlHelperItem self = (GirlHelperItem)obj;
			// luaL_checkboolean needs an actual boolean, so nil or 0 raise an error instead of
			// counting as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.IsSaying = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSaying on a nil value");
		}
	}
}
