/*
 * Binds GridCell to a Lua state so scripts can call InitLabel, compare cells with ==, print them,
 * and read or assign the posLabel and land fields. Register must run on the LuaState before any
 * script uses GridCell, and it maps each Lua name to one static callback here. Each callback reads
 * its arguments from the Lua stack and returns how many values it pushed. Any C# exception is
 * turned into a Lua error inside the callback.
 */
using System;
using LuaInterface;

public class GridCellWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GridCell), typeof(UnityEngine.MonoBehaviour), "GridCell");
		L.RegFunction("InitLabel", InitLabel);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("posLabel", get_posLabel, set_posLabel);
		L.RegVar("land", get_land, set_land);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitLabel(IntPtr L)
	{
		try
		{
			// Exactly three stack slots are required: the cell itself, then the two integers.
			ToLua.CheckArgsCount(L, 3);
			GridCell obj = (GridCell)ToLua.CheckObject<GridCell>(L, 1);
			// The cast truncates a Lua number toward zero, so 2.9 becomes 2.
			System.Int32 arg0 = (System.Int32)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaDLL.luaL_checknumber(L, 3);
			obj.InitLabel(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed GridCell compares equal to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_posLabel(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			// ToObject does no type check, so a nil self throws on the next line and reaches the
			// catch with o still null.
			GridCell obj = (GridCell)o;
			UILabel ret = obj.posLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index posLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_land(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GridCell obj = (GridCell)o;
			UISprite ret = obj.land;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index land on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_posLabel(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GridCell obj = (GridCell)o;
			// CheckObject rejects a non-UILabel argument before the field is overwritten.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.posLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index posLabel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_land(IntPtr L)
	{
		object o = null;
		
		try
		{
			o = ToLua.ToObject(L, 1);
			GridCell obj = (GridCell)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.land = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index land on a nil value");
		}
	}
}
