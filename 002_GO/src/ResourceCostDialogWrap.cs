/*
 * Exposes ResourceCostDialog to Lua through tolua as a class derived from AutoDialog, so scripts
 * also reach the base class's bound members. Register must run while the LuaState is building its
 * bindings, and it maps each Lua name to one of the static callbacks below. Each callback reads
 * its arguments from the Lua stack, with the dialog itself at index 1, calls into the dialog, and
 * returns how many results it pushed. Any exception is caught and turned into a Lua error instead
 * of unwinding through native code.
 */
using System;
using LuaInterface;

public class ResourceCostDialogWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResourceCostDialog), typeof(AutoDialog), "ResourceCostDialog");
		L.RegFunction("SetContent", SetContent);
		L.RegFunction("Start", Start);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes the three layout values read-only from Lua, while
		// diamondCostLabel can be both read and assigned.
		L.RegVar("diamondCostLabel", get_diamondCostLabel, set_diamondCostLabel);
		L.RegVar("MenuBgHeightParam", get_MenuBgHeightParam, null);
		L.RegVar("ButtonHeight", get_ButtonHeight, null);
		L.RegVar("ButtonPositionParam", get_ButtonPositionParam, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetContent(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The count includes the dialog at index 1, so 3 means two strings, 4 adds a
			// ConfirmStyle, and 5 puts an int before the style.
			if (count == 3)
			{
				ResourceCostDialog obj = (ResourceCostDialog)ToLua.CheckObject<ResourceCostDialog>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				obj.SetContent(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ResourceCostDialog obj = (ResourceCostDialog)ToLua.CheckObject<ResourceCostDialog>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				ConfirmStyle arg2 = (ConfirmStyle)ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				obj.SetContent(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				ResourceCostDialog obj = (ResourceCostDialog)ToLua.CheckObject<ResourceCostDialog>(L, 1);
				System.String arg0 = ToLua.CheckString(L, 2);
				System.String arg1 = ToLua.CheckString(L, 3);
				// luaL_checknumber returns a double, and the cast truncates toward zero, so 2.9
				// from Lua becomes 2.
				System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				ConfirmStyle arg3 = (ConfirmStyle)ToLua.CheckObject(L, 5, typeof(ConfirmStyle));
				obj.SetContent(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other count, such as calling with only the dialog, raises a Lua error and
				// never reaches the dialog.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ResourceCostDialog.SetContent");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ResourceCostDialog obj = (ResourceCostDialog)ToLua.CheckObject<ResourceCostDialog>(L, 1);
			obj.Start();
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
			// ToObject does no type check, so a value that is not a UnityEngine.Object fails the
			// cast and becomes a Lua error. The Unity == operator is used, which treats a
			// destroyed object as equal to nil.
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
	static int get_diamondCostLabel(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is read without a type check, so if it is nil, reading the field
			// throws. The handler then gets o with the nil-index message.
			o = ToLua.ToObject(L, 1);
			ResourceCostDialog obj = (ResourceCostDialog)o;
			UILabel ret = obj.diamondCostLabel;
			ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index diamondCostLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MenuBgHeightParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceCostDialog obj = (ResourceCostDialog)o;
			System.Int32 ret = obj.MenuBgHeightParam;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MenuBgHeightParam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ButtonHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceCostDialog obj = (ResourceCostDialog)o;
			System.Int32 ret = obj.ButtonHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ButtonPositionParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceCostDialog obj = (ResourceCostDialog)o;
			System.Int32 ret = obj.ButtonPositionParam;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonPositionParam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_diamondCostLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResourceCostDialog obj = (ResourceCostDialog)o;
			// Unlike the receiver, the new label is type-checked, so a value that is not a UILabel
			// is rejected before the field changes.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.diamondCostLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index diamondCostLabel on a nil value");
		}
	}
}
