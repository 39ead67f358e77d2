/// <summary>
/// Makes LuaInIconItem usable from Lua under the same name, with BaseIconItem as its parent class.
/// Register builds the class table on a LuaState. Each callback then reads its arguments from the
/// Lua stack by position, calls the matching member, pushes any result and returns how many values
/// it pushed. C# exceptions are turned into Lua errors by toluaL_exception. Instance methods take
/// the item in slot 1, so scripts call them with a colon. HasImplementsInLua takes only an
/// ItemType, so it is called with a dot.
/// </summary>
public class LuaInIconItemWrap
{
	//Register Method
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass goes into this class, so
		// new entries must stay inside that pair.
		L.BeginClass(typeof(LuaInIconItem), typeof(BaseIconItem), "LuaInIconItem");
		L.RegFunction("HasImplementsInLua", HasImplementsInLua);
		L.RegFunction("Init", Init);
		L.RegFunction("RefreshIcon", RefreshIcon);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("mLuaTable", get_mLuaTable, set_mLuaTable);
		// The null setter makes PrefabName readable but not assignable from scripts.
		L.RegVar("PrefabName", get_PrefabName, null);
		L.EndClass();
	}

	//Object Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasImplementsInLua(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Exactly one argument is allowed, and CheckObject raises a Lua error if it is not an
			// ItemType.
			ItemType arg0 = (ItemType)LuaInterface.ToLua.CheckObject(L, 1, typeof(ItemType));
			bool o = LuaInIconItem.HasImplementsInLua(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Slot 1 holds the item, slot 2 the ItemType and slot 3 the GameObject; any other
			// count fails before Init runs.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaInIconItem obj = (LuaInIconItem)LuaInterface.ToLua.CheckObject<LuaInIconItem>(L, 1);
			ItemType arg0 = (ItemType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ItemType));
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			obj.Init(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshIcon(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			LuaInIconItem obj = (LuaInIconItem)LuaInterface.ToLua.CheckObject<LuaInIconItem>(L, 1);
			BaseAdaptedItemData arg0 = (BaseAdaptedItemData)LuaInterface.ToLua.CheckObject<BaseAdaptedItemData>(L, 2);
			obj.RefreshIcon(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so an argument that is not a UnityEngine.Object fails
			// at the cast and becomes a Lua error. Unity's overloaded == treats a destroyed object
			// as equal to null, so a destroyed icon compares equal to nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	//Lua Field Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mLuaTable(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass the object read from slot 1 to the
		// error routine with the nil-index message; obj is null if slot 1 was nil.
		object obj = null;
			
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaInIconItem o = (LuaInIconItem)obj;
			var ret = o.mLuaTable;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLuaTable on a nil value");
		}
	}

	//Lua Field Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PrefabName(System.IntPtr L)
	{
		object obj = null;
			
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaInIconItem o = (LuaInIconItem)obj;
			var ret = o.PrefabName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PrefabName on a nil value");
		}
	}

	//Lua Field Event Method
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mLuaTable(System.IntPtr L)
	{
		object obj = null;
			
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			LuaInIconItem o = (LuaInIconItem)obj;
			// The value must pass CheckLuaTable before the field is assigned, so a failed check
			// leaves the old table in place.
			LuaInterface.LuaTable arg0 = LuaInterface.ToLua.CheckLuaTable(L, 2);
			o.mLuaTable = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLuaTable on a nil value");
		}
	}
}
