/*
 * Exposes the SwitchLegionButton component to tolua# scripts in the same way. Register declares
 * two methods, the equality and string metamethods, and four members, and each callback reads the
 * button from stack index 1, makes the call or member access, and reports how many values it
 * pushed. Reset hands the button a Legion and a SwitchLegionItem in one call, while mLegion and
 * mParent can also be read or replaced one at a time. Every callback catches exceptions and raises
 * them as Lua errors.
 */
using System;
using LuaInterface;

public class SwitchLegionButtonWrap
{
	public static void Register(LuaState L)
	{
		// Members registered until EndClass go onto the SwitchLegionButton class table, with
		// MonoBehaviour as its base.
		L.BeginClass(typeof(SwitchLegionButton), typeof(UnityEngine.MonoBehaviour), "SwitchLegionButton");
		L.RegFunction("Reset", new LuaCSFunction(SwitchLegionButtonWrap.Reset));
		L.RegFunction("ItemOnClick", new LuaCSFunction(SwitchLegionButtonWrap.ItemOnClick));
		L.RegFunction("__eq", new LuaCSFunction(SwitchLegionButtonWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar binds a getter and a setter, so a script can both read and assign these
		// members.
		L.RegVar("nameLabel", new LuaCSFunction(SwitchLegionButtonWrap.get_nameLabel), new LuaCSFunction(SwitchLegionButtonWrap.set_nameLabel));
		L.RegVar("lockSprite", new LuaCSFunction(SwitchLegionButtonWrap.get_lockSprite), new LuaCSFunction(SwitchLegionButtonWrap.set_lockSprite));
		L.RegVar("mLegion", new LuaCSFunction(SwitchLegionButtonWrap.get_mLegion), new LuaCSFunction(SwitchLegionButtonWrap.set_mLegion));
		L.RegVar("mParent", new LuaCSFunction(SwitchLegionButtonWrap.get_mParent), new LuaCSFunction(SwitchLegionButtonWrap.set_mParent));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Reset takes exactly three arguments: the button, a Legion and a SwitchLegionItem.
			// Each is type-checked in that order, and the first mismatch raises before Reset runs.
			ToLua.CheckArgsCount(L, 3);
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)ToLua.CheckObject<SwitchLegionButton>(L, 1);
			Legion legion = (Legion)ToLua.CheckObject<Legion>(L, 2);
			SwitchLegionItem parent = (SwitchLegionItem)ToLua.CheckObject<SwitchLegionItem>(L, 3);
			switchLegionButton.Reset(legion, parent);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ItemOnClick(IntPtr L)
	{
		int result;
		try
		{
			// ItemOnClick takes no script arguments beyond the button itself.
			ToLua.CheckArgsCount(L, 1);
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)ToLua.CheckObject<SwitchLegionButton>(L, 1);
			switchLegionButton.ItemOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Nil arguments become null before Unity's overloaded == compares them, so a destroyed
			// button compares equal to nil.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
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
	private static int get_nameLabel(IntPtr L)
	{
		// obj is held outside the try so the catch can hand it to toluaL_exception together with
		// the nil message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// This is a plain cast. A nil receiver yields null and throws at the field read, which
			// the catch reports.
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)obj;
			UILabel nameLabel = switchLegionButton.nameLabel;
			ToLua.Push(L, nameLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lockSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)obj;
			UISprite lockSprite = switchLegionButton.lockSprite;
			ToLua.Push(L, lockSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mLegion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)obj;
			Legion mLegion = switchLegionButton.mLegion;
			// The Legion goes out through PushObject, while the UILabel, UISprite and
			// SwitchLegionItem fields use Push.
			ToLua.PushObject(L, mLegion);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLegion on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mParent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)obj;
			SwitchLegionItem mParent = switchLegionButton.mParent;
			ToLua.Push(L, mParent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mParent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)obj;
			// CheckObject raises unless argument 2 is a UILabel.
			UILabel nameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			switchLegionButton.nameLabel = nameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lockSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)obj;
			// CheckObject raises unless argument 2 is a UISprite.
			UISprite lockSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			switchLegionButton.lockSprite = lockSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mLegion(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)obj;
			// CheckObject raises unless argument 2 is a Legion.
			Legion mLegion = (Legion)ToLua.CheckObject<Legion>(L, 2);
			switchLegionButton.mLegion = mLegion;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLegion on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mParent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SwitchLegionButton switchLegionButton = (SwitchLegionButton)obj;
			// The parent is replaced directly, without going through Reset, and CheckObject raises
			// unless argument 2 is a SwitchLegionItem.
			SwitchLegionItem mParent = (SwitchLegionItem)ToLua.CheckObject<SwitchLegionItem>(L, 2);
			switchLegionButton.mParent = mParent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mParent on a nil value");
		}
		return result;
	}
}
