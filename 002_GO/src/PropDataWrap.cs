/// <summary>
/// Makes PropData records creatable and fully editable from Lua: New builds an empty record, and
/// every registered variable pairs a getter with a setter so scripts can both read and fill each
/// field. Getters take the record from stack slot 1 and push one value. Setters take the record
/// from slot 1 and the new value from slot 2 and push nothing. Integer fields arrive as Lua numbers
/// truncated to int, while the three string fields go through CheckString.
/// </summary>
public class PropDataWrap
{
	public PropDataWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// The base type given is object, so unlike the other item wrappers no game base class
		// supplies extra members to Lua.
		L.BeginClass(typeof(PropData), typeof(object), "PropData");
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PropDataWrap._CreatePropData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar supplies both a getter and a setter, so every field can be assigned from
		// Lua; a write calls the matching set_ callback with the record and the value.
		L.RegVar("ID", new LuaInterface.LuaCSFunction(PropDataWrap.get_ID), new LuaInterface.LuaCSFunction(PropDataWrap.set_ID));
		L.RegVar("Name", new LuaInterface.LuaCSFunction(PropDataWrap.get_Name), new LuaInterface.LuaCSFunction(PropDataWrap.set_Name));
		L.RegVar("Effect", new LuaInterface.LuaCSFunction(PropDataWrap.get_Effect), new LuaInterface.LuaCSFunction(PropDataWrap.set_Effect));
		L.RegVar("Value", new LuaInterface.LuaCSFunction(PropDataWrap.get_Value), new LuaInterface.LuaCSFunction(PropDataWrap.set_Value));
		L.RegVar("Quality", new LuaInterface.LuaCSFunction(PropDataWrap.get_Quality), new LuaInterface.LuaCSFunction(PropDataWrap.set_Quality));
		L.RegVar("CityLevel", new LuaInterface.LuaCSFunction(PropDataWrap.get_CityLevel), new LuaInterface.LuaCSFunction(PropDataWrap.set_CityLevel));
		L.RegVar("PickupNum", new LuaInterface.LuaCSFunction(PropDataWrap.get_PickupNum), new LuaInterface.LuaCSFunction(PropDataWrap.set_PickupNum));
		L.RegVar("PickupWeight", new LuaInterface.LuaCSFunction(PropDataWrap.get_PickupWeight), new LuaInterface.LuaCSFunction(PropDataWrap.set_PickupWeight));
		L.RegVar("ActiveUse", new LuaInterface.LuaCSFunction(PropDataWrap.get_ActiveUse), new LuaInterface.LuaCSFunction(PropDataWrap.set_ActiveUse));
		L.RegVar("Image", new LuaInterface.LuaCSFunction(PropDataWrap.get_Image), new LuaInterface.LuaCSFunction(PropDataWrap.set_Image));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreatePropData(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only an empty argument list is accepted; New(x) raises a Lua error rather than
			// ignoring x, so fields must be filled afterwards through the variables.
			if (num == 0)
			{
				PropData obj = new PropData();
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PropData.New");
			}
		}
		catch (System.Exception e)
		{
			// Exceptions thrown while constructing the record become Lua errors here, with no
			// receiver object to report.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The receiver is not type-checked: a nil receiver leaves obj null, the field read
			// throws, and the catch reports it as indexing ID on nil. Any other kind of object
			// fails the cast and lands in the same catch with obj passed along.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			int iD = propData.ID;
			LuaInterface.LuaDLL.lua_pushinteger(L, iD);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		// The result is 1 on success because one value was pushed; otherwise it is whatever
		// toluaL_exception returns after raising the error.
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			string name = propData.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Effect(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			int effect = propData.Effect;
			LuaInterface.LuaDLL.lua_pushinteger(L, effect);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Effect on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Value(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			int value = propData.Value;
			LuaInterface.LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Value on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Quality(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			int quality = propData.Quality;
			LuaInterface.LuaDLL.lua_pushinteger(L, quality);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Quality on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CityLevel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			int cityLevel = propData.CityLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, cityLevel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CityLevel on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PickupNum(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// PickupNum is a string field rather than an int, so it is pushed with lua_pushstring
			// and Lua receives text even when the content looks numeric.
			string pickupNum = propData.PickupNum;
			LuaInterface.LuaDLL.lua_pushstring(L, pickupNum);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickupNum on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PickupWeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			int pickupWeight = propData.PickupWeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, pickupWeight);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickupWeight on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ActiveUse(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			int activeUse = propData.ActiveUse;
			// ActiveUse reaches Lua as an integer, so scripts must compare it with a number; 0 is
			// truthy in Lua, so a plain if test does not treat it as off.
			LuaInterface.LuaDLL.lua_pushinteger(L, activeUse);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ActiveUse on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Image(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			string image = propData.Image;
			LuaInterface.LuaDLL.lua_pushstring(L, image);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Image on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// luaL_checknumber raises a Lua error for a non-number at slot 2 before ID changes;
			// the double is truncated, so 12.8 stores 12 and -3.9 stores -3.
			int iD = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			propData.ID = iD;
			result = 0;
		}
		catch (System.Exception e)
		{
			// The setter uses the same nil-receiver message as get_ID, so the error text alone
			// does not show whether a read or a write failed.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ID on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Name(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// The value is read through CheckString, so a value it rejects raises an error before
			// Name is assigned.
			string name = LuaInterface.ToLua.CheckString(L, 2);
			propData.Name = name;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Effect(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// The new value comes from slot 2 because slot 1 holds the record being assigned to; a
			// missing value at slot 2 fails luaL_checknumber.
			int effect = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			propData.Effect = effect;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Effect on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Value(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// Value gets the same truncation, e.g. 99.99 becomes 99, and the wrapper applies no
			// range check of its own, so negative numbers pass straight to the field.
			int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			propData.Value = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Value on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Quality(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// A fractional quality such as 3.5 is cut to 3 rather than rounded, as with the other
			// numeric setters.
			int quality = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			propData.Quality = quality;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Quality on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CityLevel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// CityLevel follows the same check-then-assign order: the number check runs before
			// assignment, so a rejected value leaves the old level in place.
			int cityLevel = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			propData.CityLevel = cityLevel;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index CityLevel on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PickupNum(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// PickupNum is set from a string, matching its getter, so the wrapper stores it as
			// text rather than converting it to a number.
			string pickupNum = LuaInterface.ToLua.CheckString(L, 2);
			propData.PickupNum = pickupNum;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickupNum on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PickupWeight(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// PickupWeight stays numeric even though PickupNum beside it is text, so the two
			// fields are written through different checks.
			int pickupWeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			propData.PickupWeight = pickupWeight;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickupWeight on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ActiveUse(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			int activeUse = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// ActiveUse is truncated like the other ints, and a Lua boolean is not accepted here
			// because luaL_checknumber raises an error for it.
			propData.ActiveUse = activeUse;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ActiveUse on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Image(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropData propData = (PropData)obj;
			// Image is the last of the three string fields; like Name and PickupNum it goes
			// through CheckString, and the setter returns 0 because nothing is pushed back.
			string image = LuaInterface.ToLua.CheckString(L, 2);
			propData.Image = image;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Image on a nil value");
		}
		return result;
	}
}
