/// <summary>
/// Exposes the SwitchButtonItem component to Lua, registered under MonoBehaviour so inherited Unity
/// members resolve through the base class bindings. Scripts call Init with a number and a string,
/// call ButtonItemOnClick or ResetItem, compare two items with ==, and read or write the click
/// handler, the NGUI UILabel in nameLabel, and the index/Index and itemName/ItemName pairs. Those
/// pairs are registered under separate names because Lua names are case-sensitive. There is no New
/// entry, so scripts work only on instances obtained elsewhere.
/// </summary>
public class SwitchButtonItemWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Naming UnityEngine.MonoBehaviour as the base lets lookups of members not registered here
		// fall through to the MonoBehaviour bindings.
		L.BeginClass(typeof(SwitchButtonItem), typeof(UnityEngine.MonoBehaviour), "SwitchButtonItem");
		L.RegFunction("Init", Init);
		L.RegFunction("ButtonItemOnClick", ButtonItemOnClick);
		L.RegFunction("ResetItem", ResetItem);
		// Registering op_Equality as __eq routes Lua's == between two of these userdata through
		// Unity's object comparison.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Event_ItemOnClick", get_Event_ItemOnClick, set_Event_ItemOnClick);
		L.RegVar("nameLabel", get_nameLabel, set_nameLabel);
		L.RegVar("index", get_index, set_index);
		L.RegVar("itemName", get_itemName, set_itemName);
		L.RegVar("ItemName", get_ItemName, set_ItemName);
		L.RegVar("Index", get_Index, set_Index);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L) {
		try {
			// Init needs exactly three values: the receiver, a number truncated to int and a
			// string, so item:Init(2.9, "Shop") calls Init(2, "Shop").
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			SwitchButtonItem obj = (SwitchButtonItem)LuaInterface.ToLua.CheckObject<SwitchButtonItem>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ButtonItemOnClick(System.IntPtr L) {
		try {
			// Exactly the receiver is accepted; item:ButtonItemOnClick(true) raises an error
			// before the component method runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)LuaInterface.ToLua.CheckObject<SwitchButtonItem>(L, 1);
			obj.ButtonItemOnClick();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetItem(System.IntPtr L) {
		try {
			// Same single-receiver rule as ButtonItemOnClick.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)LuaInterface.ToLua.CheckObject<SwitchButtonItem>(L, 1);
			obj.ResetItem();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are cast to UnityEngine.Object so Unity's overloaded == is used, which
			// treats a destroyed object as equal to null rather than comparing references only; a
			// non-Unity operand fails the cast and becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// The comparison result is pushed as a Lua boolean, the one return value.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_ItemOnClick(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			System.Action<SwitchButtonItem> ret = obj.Event_ItemOnClick;
			// The stored Action<SwitchButtonItem> is pushed so a script can read back or call the
			// current handler.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOnClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			UILabel ret = obj.nameLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_index(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			int ret = obj.index;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_itemName(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			string ret = obj.itemName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ItemName(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			string ret = obj.ItemName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Index(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			int ret = obj.Index;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_ItemOnClick(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			// CheckDelegate turns the Lua function in slot 2 into an Action<SwitchButtonItem>; the
			// plain assignment then replaces the stored handler instead of adding to it, so
			// setting it from two scripts keeps only the last one.
			System.Action<SwitchButtonItem> arg0 = (System.Action<SwitchButtonItem>)LuaInterface.ToLua.CheckDelegate<System.Action<SwitchButtonItem>>(L, 2);
			obj.Event_ItemOnClick = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOnClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			// CheckObject<UILabel> requires slot 2 to be a UILabel, raising a Lua error for any
			// other type.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.nameLabel = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_index(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			// The number is truncated toward zero, so item.index = 4.8 stores 4.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.index = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_itemName(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			// CheckString reads slot 2 as the new name for the lowercase member.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.itemName = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ItemName(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			// Writes the capitalised ItemName member, which is registered apart from itemName.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ItemName = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Index(System.IntPtr L) {
		object o = null;

		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			SwitchButtonItem obj = (SwitchButtonItem)o;
			// Writes the capitalised Index member; 1.5 becomes 1 through the same truncation.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Index = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Index on a nil value");
		}
	}
}
