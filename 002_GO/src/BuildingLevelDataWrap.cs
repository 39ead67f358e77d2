/*
 * Exposes BuildingLevelData to Lua through the tolua binding. Register declares the class, its
 * zero-argument constructor, Arrange, a __tostring hook and a getter/setter pair for each field,
 * and every other method is a static callback that native Lua invokes with the raw state pointer.
 * Each callback reads its arguments from the Lua stack, with the target object at index 1 and any
 * new value at index 2, forwards to the C# object, and returns how many values it pushed back.
 * Register must run on a LuaState before scripts can use BuildingLevelData. Each callback wraps
 * its body in try/catch and hands any exception to toluaL_exception, so C# exceptions are reported
 * to Lua as errors instead of crossing the native boundary.
 */
using System;
using LuaInterface;

public class BuildingLevelDataWrap
{
	/// <summary>
	/// Order matters here: BeginClass opens the BuildingLevelData table with object as its base,
	/// every RegFunction and RegVar after it attaches to that open class, and EndClass closes it,
	/// so new members must be registered between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BuildingLevelData), typeof(object), "BuildingLevelData");
		L.RegFunction("Arrange", Arrange);
		L.RegFunction("New", _CreateBuildingLevelData);
		// tostring(x) in Lua is routed to the shared ToLua.op_ToString helper rather than to a
		// callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs the Lua field name with a getter and setter below; the string is the
		// name scripts index, so it can differ from the C# member without any compile error.
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("NeedBuilding", get_NeedBuilding, set_NeedBuilding);
		L.RegVar("NeedBuildingLevel", get_NeedBuildingLevel, set_NeedBuildingLevel);
		L.RegVar("ConsumeResource1", get_ConsumeResource1, set_ConsumeResource1);
		L.RegVar("ConsumeResourceCount1", get_ConsumeResourceCount1, set_ConsumeResourceCount1);
		L.RegVar("ConsumeResource2", get_ConsumeResource2, set_ConsumeResource2);
		L.RegVar("ConsumeResourceCount2", get_ConsumeResourceCount2, set_ConsumeResourceCount2);
		L.RegVar("ConsumeResource3", get_ConsumeResource3, set_ConsumeResource3);
		L.RegVar("ConsumeResourceCount3", get_ConsumeResourceCount3, set_ConsumeResourceCount3);
		L.RegVar("CD", get_CD, set_CD);
		L.RegVar("ProduceSpeed", get_ProduceSpeed, set_ProduceSpeed);
		L.RegVar("Worker", get_Worker, set_Worker);
		L.RegVar("WorkerLimit", get_WorkerLimit, set_WorkerLimit);
		L.RegVar("Effect", get_Effect, set_Effect);
		L.RegVar("EffectValue", get_EffectValue, set_EffectValue);
		// ConsumeResourceList is the only field exposed as an object rather than a number or
		// string, so its callbacks use PushSealed and CheckObject instead of the numeric helpers.
		L.RegVar("ConsumeResourceList", get_ConsumeResourceList, set_ConsumeResourceList);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute marks each static callback so it can be passed to native
	/// Lua as a function pointer under ahead-of-time compilation; every callback in this class
	/// carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBuildingLevelData(IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, so BuildingLevelData.New() builds an object
			// while BuildingLevelData.New(1) falls through to the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				BuildingLevelData obj = new BuildingLevelData();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one value, the new object, was pushed.
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BuildingLevelData.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Arrange(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, the object itself, so scripts must call
			// obj:Arrange(); obj.Arrange() passes no self and fails this count check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> validates that index 1 holds a BuildingLevelData, whereas the field
			// getters below only cast.
			BuildingLevelData buildingLevelData = (BuildingLevelData)ToLua.CheckObject<BuildingLevelData>(L, 1);
			buildingLevelData.Arrange();
			// Arrange pushes nothing, so 0 results are returned; whatever it changes is seen only
			// through later field reads.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Level(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it on; when the Lua value at index
		// 1 is nil, obj stays null, the field read throws, and the nil-value message supplies the
		// context for the error.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A plain cast is used, so a value of another type at index 1 throws
			// InvalidCastException, which the same catch reports.
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int level = buildingLevelData.Level;
			// The int goes onto the stack as a Lua integer, and returning 1 makes it the field's
			// value in the script.
			LuaDLL.lua_pushinteger(L, level);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			string result = buildingLevelData.Name;
			// A null Name is handed to lua_pushstring as is; this getter does no null check of its
			// own.
			LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedBuilding(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Every int getter follows this shape: read the property, push it with
			// lua_pushinteger, report one result.
			int needBuilding = buildingLevelData.NeedBuilding;
			LuaDLL.lua_pushinteger(L, needBuilding);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuilding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NeedBuildingLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// The getter only reports the stored number; nothing here looks up or checks the
			// referenced building.
			int needBuildingLevel = buildingLevelData.NeedBuildingLevel;
			LuaDLL.lua_pushinteger(L, needBuildingLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuildingLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConsumeResource1(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Resource slots 1 to 3 and their counts are separate int fields, each read by its own
			// callback, independent of ConsumeResourceList.
			int consumeResource = buildingLevelData.ConsumeResource1;
			LuaDLL.lua_pushinteger(L, consumeResource);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConsumeResourceCount1(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// The count is pushed exactly as stored; zero or negative values pass through
			// unchanged.
			int consumeResourceCount = buildingLevelData.ConsumeResourceCount1;
			LuaDLL.lua_pushinteger(L, consumeResourceCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConsumeResource2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int consumeResource = buildingLevelData.ConsumeResource2;
			LuaDLL.lua_pushinteger(L, consumeResource);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConsumeResourceCount2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int consumeResourceCount = buildingLevelData.ConsumeResourceCount2;
			LuaDLL.lua_pushinteger(L, consumeResourceCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConsumeResource3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int consumeResource = buildingLevelData.ConsumeResource3;
			LuaDLL.lua_pushinteger(L, consumeResource);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConsumeResourceCount3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int consumeResourceCount = buildingLevelData.ConsumeResourceCount3;
			LuaDLL.lua_pushinteger(L, consumeResourceCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CD(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// CD is an int on the C# side, so Lua always reads a whole number here.
			int cd = buildingLevelData.CD;
			LuaDLL.lua_pushinteger(L, cd);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProduceSpeed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// ProduceSpeed reaches Lua as an integer; any fractional rate a script assigned was
			// already dropped by the setter.
			int produceSpeed = buildingLevelData.ProduceSpeed;
			LuaDLL.lua_pushinteger(L, produceSpeed);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProduceSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Worker(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Worker is read alone; this getter does not compare it with WorkerLimit.
			int worker = buildingLevelData.Worker;
			LuaDLL.lua_pushinteger(L, worker);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Worker on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WorkerLimit(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int workerLimit = buildingLevelData.WorkerLimit;
			LuaDLL.lua_pushinteger(L, workerLimit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorkerLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Effect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int effect = buildingLevelData.Effect;
			LuaDLL.lua_pushinteger(L, effect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Effect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EffectValue(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// EffectValue is a float that lua_pushnumber widens to Lua's double, so a stored 0.1f
			// reads back in Lua as about 0.10000000149 rather than exactly 0.1.
			float effectValue = buildingLevelData.EffectValue;
			LuaDLL.lua_pushnumber(L, effectValue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ConsumeResourceList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// The list is pushed with ToLua.PushSealed as an object rather than through a
			// primitive push; a null field is passed to PushSealed as is.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> consumeResourceList = buildingLevelData.ConsumeResourceList;
			ToLua.PushSealed(L, consumeResourceList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Level(IntPtr L)
	{
		object obj = null;
		try
		{
			// Setters take the target at index 1 and the new value at index 2, and return 0
			// because nothing is pushed back.
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// luaL_checknumber reads index 2 as a Lua number (a double) and the int cast truncates
			// toward zero, so x.Level = 3.9 stores 3 and x.Level = -2.5 stores -2.
			int level = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.Level = level;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Name(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// CheckString validates index 2 before anything is assigned, so a failed check leaves
			// Name as it was.
			string name = ToLua.CheckString(L, 2);
			buildingLevelData.Name = name;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedBuilding(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Because the value is read before the assignment, a failed check leaves NeedBuilding
			// unchanged.
			int needBuilding = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.NeedBuilding = needBuilding;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuilding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NeedBuildingLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Truncation applies here too: x.NeedBuildingLevel = 4.99 stores 4.
			int needBuildingLevel = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.NeedBuildingLevel = needBuildingLevel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index NeedBuildingLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConsumeResource1(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// No range check is made, so a negative or zero resource value is stored exactly as
			// the truncated number.
			int consumeResource = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.ConsumeResource1 = consumeResource;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConsumeResourceCount1(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Counts are truncated like every int field: 10.7 stores 10.
			int consumeResourceCount = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.ConsumeResourceCount1 = consumeResourceCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConsumeResource2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int consumeResource = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.ConsumeResource2 = consumeResource;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConsumeResourceCount2(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int consumeResourceCount = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.ConsumeResourceCount2 = consumeResourceCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConsumeResource3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int consumeResource = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.ConsumeResource3 = consumeResource;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResource3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConsumeResourceCount3(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int consumeResourceCount = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.ConsumeResourceCount3 = consumeResourceCount;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceCount3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CD(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Fractional values are not kept: x.CD = 1.5 stores 1.
			int cD = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.CD = cD;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CD on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProduceSpeed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// A script setting ProduceSpeed to 2.75 reads back 2 from the getter.
			int produceSpeed = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.ProduceSpeed = produceSpeed;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProduceSpeed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Worker(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Worker and WorkerLimit are set independently; nothing in this wrapper keeps Worker
			// within WorkerLimit.
			int worker = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.Worker = worker;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Worker on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WorkerLimit(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			int workerLimit = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.WorkerLimit = workerLimit;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WorkerLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Effect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Effect is stored as an int after truncation; its meaning is not interpreted here.
			int effect = (int)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.Effect = effect;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Effect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EffectValue(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// Narrowing the double to float keeps about seven significant digits, so 1.23456789 is
			// stored as roughly 1.2345679.
			float effectValue = (float)LuaDLL.luaL_checknumber(L, 2);
			buildingLevelData.EffectValue = effectValue;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EffectValue on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ConsumeResourceList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BuildingLevelData buildingLevelData = (BuildingLevelData)obj;
			// CheckObject with the full generic type validates index 2 as that list type before
			// the explicit cast, so a wrong type is caught by the check rather than by the cast.
			System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>> consumeResourceList = (System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<BeltaVel.ExtendType.Pair<int, int>>));
			// The field is replaced by the list passed from Lua; its old contents are not merged
			// into it.
			buildingLevelData.ConsumeResourceList = consumeResourceList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ConsumeResourceList on a nil value");
		}
	}
}
