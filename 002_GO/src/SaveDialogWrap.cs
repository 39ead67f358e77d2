/*
 * Exposes SaveDialog to Lua by registering a class table whose entries point at static callbacks.
 * Each callback takes its receiver from Lua stack slot 1, reads any further slots, calls the
 * matching SaveDialog member and returns the number of values it pushed back. Register must run
 * once against a LuaState before Lua code can see SaveDialog. The methods validate the receiver
 * with CheckObject, while the field accessors read it with ToObject and leave a nil receiver to be
 * reported by their catch block. Every callback turns a managed exception into a Lua error instead
 * of letting it escape into the native Lua frames.
 */
using System;
using LuaInterface;

public class SaveDialogWrap
{
	public static void Register(LuaState L)
	{
		// Declaring FixedDialog as the base lets lookups of members not registered here fall
		// through to the base class's table. BeginClass and EndClass bracket every registration,
		// so entries added outside this pair do not land in the SaveDialog table.
		L.BeginClass(typeof(SaveDialog), typeof(FixedDialog), "SaveDialog");
		// The strings are the names Lua code calls, e.g. dialog:Start(), and each is bound to the
		// static callback of the same name below.
		L.RegFunction("Start", Start);
		L.RegFunction("YesButtonOnClick", YesButtonOnClick);
		L.RegFunction("NoButtonOnClick", NoButtonOnClick);
		L.RegFunction("CloseButtonOnClick", CloseButtonOnClick);
		L.RegFunction("Show", Show);
		L.RegFunction("ShowEx", ShowEx);
		L.RegFunction("FlyInScreenFinish", FlyInScreenFinish);
		L.RegFunction("FlyOutScreenFinish", FlyOutScreenFinish);
		L.RegFunction("UpdateMostIntelligentHero", UpdateMostIntelligentHero);
		L.RegFunction("SelectButtonOnClick", SelectButtonOnClick);
		// __eq makes Lua's == on two wrapped dialogs run op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter so Lua can read and write the field with plain
		// dialog.heroTexture syntax.
		L.RegVar("heroTexture", get_heroTexture, set_heroTexture);
		L.RegVar("xiaochanSprite", get_xiaochanSprite, set_xiaochanSprite);
		L.RegVar("selectButtonObject", get_selectButtonObject, set_selectButtonObject);
		L.RegVar("Event_SelectOnClick", get_Event_SelectOnClick, set_Event_SelectOnClick);
		L.RegVar("inScreenPosition", get_inScreenPosition, set_inScreenPosition);
		L.RegVar("outScreenPosition", get_outScreenPosition, set_outScreenPosition);
		L.RegVar("mHero", get_mHero, set_mHero);
		L.RegVar("fromYes", get_fromYes, set_fromYes);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke, which
	/// ahead-of-time builds require. The int returned is how many results were left on the Lua
	/// stack, here none.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// Exactly one slot is allowed: the receiver that a colon call supplies. Calling
			// dialog.Start() without the colon passes nothing and fails this check.
			ToLua.CheckArgsCount(L, 1);
			SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error, so the Lua caller sees the failure through its
			// own error handling.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int YesButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
			obj.YesButtonOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int NoButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
			obj.NoButtonOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int CloseButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
			obj.CloseButtonOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		try
		{
			// lua_gettop counts every slot including the receiver, so dialog:Show(true) gives 2
			// and dialog:Show(true, "x") gives 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				// Without a string argument, string.Empty is passed in its place, so
				// dialog:Show(true) runs as Show(true, "").
				obj.Show(arg0, string.Empty);
				return 0;
			}
			else if (count == 3)
			{
				SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.Show(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, such as 1 or 4, raises a Lua error naming the method, and Show
				// is never called.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SaveDialog.Show");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowEx(IntPtr L)
	{
		try
		{
			// Three slots: the receiver plus two booleans. luaL_checkboolean raises an error for
			// nil or a number rather than coercing it.
			ToLua.CheckArgsCount(L, 3);
			SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.ShowEx(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FlyInScreenFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
			obj.FlyInScreenFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int FlyOutScreenFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
			obj.FlyOutScreenFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int UpdateMostIntelligentHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
			// CheckObject<Hero> raises a Lua error unless slot 2 holds a Hero; the hero is then
			// handed straight to the dialog.
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.UpdateMostIntelligentHero(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int SelectButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SaveDialog obj = (SaveDialog)ToLua.CheckObject<SaveDialog>(L, 1);
			obj.SelectButtonOnClick();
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
			// ToObject does no type check, so a value that is not a UnityEngine.Object fails the
			// cast and is reported through the catch.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so a destroyed
			// dialog compares equal to a missing one.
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
	private static int get_heroTexture(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it along. With a nil receiver, o
		// stays null, the field access throws NullReferenceException, and the catch reports it
		// with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			UITexture ret = obj.heroTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_xiaochanSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			UISprite ret = obj.xiaochanSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xiaochanSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_selectButtonObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			UnityEngine.GameObject ret = obj.selectButtonObject;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectButtonObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Event_SelectOnClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			System.Action ret = obj.Event_SelectOnClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SelectOnClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_inScreenPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			UnityEngine.Vector3 ret = obj.inScreenPosition;
			// Vector3 is a struct, so Lua receives a copy. Changing its components in Lua leaves
			// the dialog's stored position untouched until the vector is assigned back through
			// set_inScreenPosition.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inScreenPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_outScreenPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			UnityEngine.Vector3 ret = obj.outScreenPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outScreenPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			Hero ret = obj.mHero;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_fromYes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			bool ret = obj.fromYes;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fromYes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			// A wrong type in slot 2 raises an error before the assignment, so heroTexture keeps
			// its previous value.
			UITexture arg0 = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			obj.heroTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_xiaochanSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.xiaochanSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xiaochanSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_selectButtonObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.selectButtonObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectButtonObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Event_SelectOnClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			// CheckDelegate turns the Lua function in slot 2 into a System.Action. Plain
			// assignment replaces any handler already stored rather than adding another one.
			System.Action arg0 = (System.Action)(ToLua.CheckDelegate<System.Action>(L, 2));
			obj.Event_SelectOnClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SelectOnClick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_inScreenPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			// The vector is copied into the field by value, so later edits to the Lua-side vector
			// do not affect inScreenPosition.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.inScreenPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index inScreenPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_outScreenPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.outScreenPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outScreenPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			// CheckObject<Hero> raises an error for a value of another type in slot 2, leaving
			// mHero unchanged.
			Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
			obj.mHero = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mHero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_fromYes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			SaveDialog obj = (SaveDialog)o;
			// Only a real Lua boolean is accepted; a truthy value such as 1 raises an error
			// instead of becoming true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fromYes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fromYes on a nil value");
		}
	}
}
