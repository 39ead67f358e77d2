/// <summary>
/// Exposes CityDatas to Lua through ToLua. Register declares a Lua class named "CityDatas" with
/// four methods, a constructor, __tostring and two read/write fields, each bound to a static
/// callback here. Each callback reads its arguments from the Lua stack, calls the matching
/// CityDatas member, pushes any result, and returns how many values it pushed. Exceptions are
/// caught in every callback and handed to toluaL_exception, which turns them into a Lua error.
/// </summary>
public class CityDatasWrap
{
	public CityDatasWrap()
	{
	}
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class with object as its base type. Every RegFunction and RegVar
		// for it must come before EndClass.
		L.BeginClass(typeof(CityDatas), typeof(object), "CityDatas");
		L.RegFunction("GetDatas", new LuaInterface.LuaCSFunction(CityDatasWrap.GetDatas));
		L.RegFunction("GetData", new LuaInterface.LuaCSFunction(CityDatasWrap.GetData));
		L.RegFunction("GetStateCityDatas", new LuaInterface.LuaCSFunction(CityDatasWrap.GetStateCityDatas));
		L.RegFunction("GetCityId", new LuaInterface.LuaCSFunction(CityDatasWrap.GetCityId));
		// Lua calls to CityDatas.New are routed to _CreateCityDatas.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(CityDatasWrap._CreateCityDatas));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so reading dict in Lua calls get_dict and assigning
		// to it calls set_dict.
		L.RegVar("dict", new LuaInterface.LuaCSFunction(CityDatasWrap.get_dict), new LuaInterface.LuaCSFunction(CityDatasWrap.set_dict));
		L.RegVar("stateCityDatas", new LuaInterface.LuaCSFunction(CityDatasWrap.get_stateCityDatas), new LuaInterface.LuaCSFunction(CityDatasWrap.set_stateCityDatas));
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCityDatas(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only the zero-argument form is accepted. For example, CityDatas.New(5) leaves one
			// value on the stack and raises the invalid-arguments error.
			if (num == 0)
			{
				CityDatas obj = new CityDatas();
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CityDatas.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetDatas(System.IntPtr L)
	{
		int result;
		try
		{
			// The count includes self, so cityDatas:GetDatas() with colon syntax passes exactly
			// one argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CityDatas cityDatas = (CityDatas)LuaInterface.ToLua.CheckObject<CityDatas>(L, 1);
			CityDatas data = cityDatas.GetDatas();
			LuaInterface.ToLua.PushObject(L, data);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetData(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CityDatas cityDatas = (CityDatas)LuaInterface.ToLua.CheckObject<CityDatas>(L, 1);
			// luaL_checknumber returns a double and the cast truncates toward zero, so an id of
			// 3.7 looks up city 3.
			int cityId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			CityData data = cityDatas.GetData(cityId);
			LuaInterface.ToLua.PushObject(L, data);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStateCityDatas(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CityDatas cityDatas = (CityDatas)LuaInterface.ToLua.CheckObject<CityDatas>(L, 1);
			int stateId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.Dictionary<int, CityData> stateCityDatas = cityDatas.GetStateCityDatas(stateId);
			// The dictionary is pushed under its exact generic type through PushSealed.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<int, CityData>>(L, stateCityDatas);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCityId(System.IntPtr L)
	{
		int result;
		try
		{
			// The expected arguments are self, city index and state id, in that order. They are
			// forwarded to GetCityId in the same order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			CityDatas cityDatas = (CityDatas)LuaInterface.ToLua.CheckObject<CityDatas>(L, 1);
			int cityIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int stateId = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int num = cityDatas.GetCityId(cityIndex, stateId);
			LuaInterface.LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dict(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The getters use ToObject rather than CheckObject, so self is not type-checked. If
			// self is nil, the field access throws, and the catch reports it with the nil-index
			// message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityDatas cityDatas = (CityDatas)obj;
			System.Collections.Generic.Dictionary<int, CityData> dictionary = cityDatas.dict;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<int, CityData>>(L, dictionary);
			result = 1;
		}
		catch (System.Exception e)
		{
			// obj is passed so the error handler can tell a nil target from other failures.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_stateCityDatas(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityDatas cityDatas = (CityDatas)obj;
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, CityData>> o = cityDatas.stateCityDatas;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, CityData>>>(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateCityDatas on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dict(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityDatas cityDatas = (CityDatas)obj;
			// The new value is type-checked as Dictionary<int, CityData> before assignment. A
			// value of any other type throws, and the field is left unchanged.
			System.Collections.Generic.Dictionary<int, CityData> dictionary = (System.Collections.Generic.Dictionary<int, CityData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, CityData>));
			cityDatas.dict = dictionary;
			// Setters push nothing, so they return 0.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dict on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_stateCityDatas(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityDatas cityDatas = (CityDatas)obj;
			// The nested state-to-cities dictionary is checked against its full generic type
			// before it replaces the field.
			System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, CityData>> dictionary = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, CityData>>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<int, CityData>>));
			cityDatas.stateCityDatas = dictionary;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index stateCityDatas on a nil value");
		}
		return result;
	}
}
