/*
 * Exposes ItemTypeData to Lua as a class with a no-argument constructor and three read-write
 * fields: type, id and number. Register builds the Lua class table and binds each field to a
 * getter and setter pair. Every callback reads the target object from stack slot 1, and setters
 * read the new value from slot 2. Exceptions thrown in C# are caught and turned into Lua errors,
 * so they do not escape into native code.
 */
using System;
using LuaInterface;

public class ItemTypeDataWrap
{
	public static void Register(LuaState L)
	{
		// Every member registered between BeginClass and EndClass is attached to the ItemTypeData
		// table, so new fields must be added inside this pair.
		L.BeginClass(typeof(ItemTypeData), typeof(System.Object), "ItemTypeData");
		L.RegFunction("New", new LuaCSFunction(ItemTypeDataWrap._CreateItemTypeData));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("type", new LuaCSFunction(ItemTypeDataWrap.get_type), new LuaCSFunction(ItemTypeDataWrap.set_type));
		L.RegVar("id", new LuaCSFunction(ItemTypeDataWrap.get_id), new LuaCSFunction(ItemTypeDataWrap.set_id));
		L.RegVar("number", new LuaCSFunction(ItemTypeDataWrap.get_number), new LuaCSFunction(ItemTypeDataWrap.set_number));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateItemTypeData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an object; ItemTypeData.New(5) reaches the
			// throw branch.
			if (num == 0)
			{
				ItemTypeData o = new ItemTypeData();
				ToLua.PushObject(L, o);
				// The return value is the number of results left on the Lua stack: 1 for a pushed
				// value, 0 for the setters.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ItemTypeData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// If slot 1 holds nil, obj stays null and the cast or field read throws. Passing obj
			// to the handler lets the error use the nil-index message below.
			obj = ToLua.ToObject(L, 1);
			ItemTypeData itemTypeData = (ItemTypeData)obj;
			ItemType o = itemTypeData.type;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemTypeData itemTypeData = (ItemTypeData)obj;
			int i = itemTypeData.id;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_number(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemTypeData itemTypeData = (ItemTypeData)obj;
			int i = itemTypeData.number;
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index number on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemTypeData itemTypeData = (ItemTypeData)obj;
			// CheckObject raises a Lua error unless slot 2 holds an ItemType value.
			ItemType type = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
			itemTypeData.type = type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemTypeData itemTypeData = (ItemTypeData)obj;
			// luaL_checknumber rejects non-numbers, and the cast truncates toward zero, so 3.9
			// stores 3 and -3.9 stores -3.
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			itemTypeData.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_number(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ItemTypeData itemTypeData = (ItemTypeData)obj;
			// Same conversion as id: a Lua value of 7.5 is stored as 7.
			int number = (int)LuaDLL.luaL_checknumber(L, 2);
			itemTypeData.number = number;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index number on a nil value");
		}
		return result;
	}
}
