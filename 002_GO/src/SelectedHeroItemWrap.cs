/*
 * Binds the SelectedHeroItem component into the Lua state so scripts can call its Start, UpdateAll
 * and ItemOnClick actions, compare two items and read or write its widget, slot, text and
 * intermediate fields. Register maps each Lua name to one of the static callbacks below. Every
 * callback receives the raw Lua state, reads the target object from stack slot 1 and any new value
 * from slot 2, and returns how many results it pushed back to Lua. Any C# exception is caught and
 * handed to toluaL_exception, so the script sees a Lua error instead of the exception leaving the
 * callback.
 */
using System;
using LuaInterface;

public class SelectedHeroItemWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base ties this Lua class to that type's bindings, and every
		// RegFunction and RegVar call must sit between BeginClass and EndClass to land on
		// SelectedHeroItem.
		L.BeginClass(typeof(SelectedHeroItem), typeof(UnityEngine.MonoBehaviour), "SelectedHeroItem");
		L.RegFunction("Start", Start);
		L.RegFunction("UpdateAll", UpdateAll);
		L.RegFunction("ItemOnClick", ItemOnClick);
		// Routing __eq through UnityEngine.Object's overloaded == makes a destroyed component
		// compare equal to null, which a plain reference comparison would not do.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("heroTexture", get_heroTexture, set_heroTexture);
		L.RegVar("heroSprite", get_heroSprite, set_heroSprite);
		L.RegVar("outlineSprite", get_outlineSprite, set_outlineSprite);
		L.RegVar("heroNameLabel", get_heroNameLabel, set_heroNameLabel);
		L.RegVar("slotIndex", get_slotIndex, set_slotIndex);
		L.RegVar("outlineSpriteNameText", get_outlineSpriteNameText, set_outlineSpriteNameText);
		L.RegVar("outlineSpriteName", get_outlineSpriteName, set_outlineSpriteName);
		// mHeroChoosingIntermediate and HeroChoosingIntermediate are bound as two separate Lua
		// names, each reading and writing its own member; outlineSpriteNameText and
		// OutlineSpriteNameText below work the same way, because Lua names are case-sensitive.
		L.RegVar("mHeroChoosingIntermediate", get_mHeroChoosingIntermediate, set_mHeroChoosingIntermediate);
		L.RegVar("HeroChoosingIntermediate", get_HeroChoosingIntermediate, set_HeroChoosingIntermediate);
		L.RegVar("OutlineSpriteNameText", get_OutlineSpriteNameText, set_OutlineSpriteNameText);
		L.EndClass();
	}

	/// <summary>
	/// The attribute keeps this static method callable from native Lua code under ahead-of-time
	/// compilation, where a delegate to an ordinary managed method cannot be handed out.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try 
		{
			// Exactly one argument, the receiver, is accepted, so item:Start(1) or item.Start()
			// raises a Lua error rather than running with a missing or ignored argument.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error for a value that is not a SelectedHeroItem before any
			// game code runs.
			SelectedHeroItem obj = (SelectedHeroItem)ToLua.CheckObject<SelectedHeroItem>(L, 1);
			obj.Start();
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAll(IntPtr L)
	{
		try 
		{
			ToLua.CheckArgsCount(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)ToLua.CheckObject<SelectedHeroItem>(L, 1);
			obj.UpdateAll();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ItemOnClick(IntPtr L)
	{
		try 
		{
			ToLua.CheckArgsCount(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)ToLua.CheckObject<SelectedHeroItem>(L, 1);
			obj.ItemOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try 
		{
			// Lua passes the two operands of == as the only two arguments.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check the type, so a non-Unity value makes the cast throw, and the
			// catch turns that into a Lua error.
			UnityEngine.Object a1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object a2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = a1 == a2;
			// One boolean is pushed and 1 is returned, so the comparison result becomes the value
			// of the Lua == expression.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroTexture(IntPtr L)
	{
		// o is declared outside the try so the catch can pass along whatever came from slot 1,
		// possibly null, together with the message that names this member; every getter and setter
		// below follows this pattern.
		object o = null;
		try
		{
			// Slot 1 is fetched without a type check; when a script indexes a nil or foreign
			// value, the cast or field access throws and the catch reports the nil-index message.
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			UITexture ret = obj.heroTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroSprite(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			UISprite ret = obj.heroSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_outlineSprite(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			UISprite ret = obj.outlineSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroNameLabel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			UILabel ret = obj.heroNameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_slotIndex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			int ret = obj.slotIndex;
			// The field goes back as a Lua integer, so a slotIndex of 3 reads as 3 rather than
			// 3.0.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_outlineSpriteNameText(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			string ret = obj.outlineSpriteNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteNameText on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_outlineSpriteName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			// The array itself is pushed to Lua, not its individual strings.
			string[] ret = obj.outlineSpriteName;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mHeroChoosingIntermediate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			HeroChoosingIntermediate ret = obj.mHeroChoosingIntermediate;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroChoosingIntermediate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroChoosingIntermediate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			HeroChoosingIntermediate ret = obj.HeroChoosingIntermediate;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroChoosingIntermediate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OutlineSpriteNameText(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			string ret = obj.OutlineSpriteNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OutlineSpriteNameText on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroTexture(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			// The type of slot 2 is checked before the field is touched, so a wrong value raises
			// an error and leaves the previous texture in place.
			UITexture arg0 = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			obj.heroTexture = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSprite(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.heroSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_outlineSprite(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.outlineSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSprite on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroNameLabel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroNameLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_slotIndex(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			// Lua numbers arrive as double and the cast truncates toward zero, so assigning 2.9
			// stores 2 and assigning -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.slotIndex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_outlineSpriteNameText(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			// The field is assigned only after CheckString accepts slot 2; a rejected value leaves
			// the previous text unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.outlineSpriteNameText = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteNameText on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_outlineSpriteName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			// CheckStringArray converts slot 2 to a string[] or raises a Lua error, and only a
			// successful result replaces the field.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.outlineSpriteName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSpriteName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mHeroChoosingIntermediate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			// A value that is not a HeroChoosingIntermediate is rejected here, before the
			// assignment, so the item keeps its current link to the selection logic.
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject<HeroChoosingIntermediate>(L, 2);
			obj.mHeroChoosingIntermediate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHeroChoosingIntermediate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroChoosingIntermediate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject<HeroChoosingIntermediate>(L, 2);
			obj.HeroChoosingIntermediate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroChoosingIntermediate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OutlineSpriteNameText(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			SelectedHeroItem obj = (SelectedHeroItem)o;
			// This setter writes OutlineSpriteNameText, not the lower-case outlineSpriteNameText
			// field handled above.
			string arg0 = ToLua.CheckString(L, 2);
			obj.OutlineSpriteNameText = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OutlineSpriteNameText on a nil value");
		}
	}

}
