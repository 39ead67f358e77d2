/*
 * Binds BuildingJumper to ToLua so Lua scripts can construct it, call Jump, and read or write
 * mBuilding. Register maps each Lua name to a static callback below. Each callback reads its
 * arguments from the Lua stack starting at index 1, returns how many values it pushed, and turns
 * any C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class BuildingJumperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BuildingJumper), typeof(BaseTaskJumper), "BuildingJumper");
		L.RegFunction("Jump", new LuaCSFunction(BuildingJumperWrap.Jump));
		L.RegFunction("New", new LuaCSFunction(BuildingJumperWrap._CreateBuildingJumper));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("mBuilding", new LuaCSFunction(BuildingJumperWrap.get_mBuilding), new LuaCSFunction(BuildingJumperWrap.set_mBuilding));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBuildingJumper(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Exactly one argument is accepted. New(3) builds a jumper with speed 3, while New()
			// or New(3, 4) raises the ctor error.
			if (num == 1)
			{
				// The Lua number is cast to int, so a speed of 2.7 becomes 2.
				int buildingJumpSpeed = (int)LuaDLL.luaL_checknumber(L, 1);
				BuildingJumper obj = new BuildingJumper(buildingJumpSpeed);
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BuildingJumper.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Jump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Index 1 is the jumper itself, so Lua calls this as jumper:Jump().
			BuildingJumper buildingJumper = (BuildingJumper)ToLua.CheckObject<BuildingJumper>(L, 1);
			buildingJumper.Jump();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mBuilding(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to the error helper with the
		// nil-index message.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingJumper buildingJumper = (BuildingJumper)obj;
			Building mBuilding = buildingJumper.mBuilding;
			ToLua.PushObject(L, mBuilding);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mBuilding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mBuilding(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingJumper buildingJumper = (BuildingJumper)obj;
			// Index 2 must hold a Building. CheckObject raises a Lua error for anything else.
			Building mBuilding = (Building)ToLua.CheckObject<Building>(L, 2);
			buildingJumper.mBuilding = mBuilding;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mBuilding on a nil value");
		}
	}
}
