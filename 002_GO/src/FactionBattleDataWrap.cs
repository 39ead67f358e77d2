/// <summary>
/// Exposes FactionBattleData to Lua. Register builds a Lua class table of that name, and its
/// functions and properties route to the static callbacks below, each of which receives the raw Lua
/// state pointer. Every callback reads its arguments from the Lua stack, with the target object at
/// index 1. It then calls into the C# object, pushes any result and returns the number of values it
/// pushed. Exceptions are caught in each callback and handed to toluaL_exception to be reported on
/// the Lua side.
/// </summary>
public class FactionBattleDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Members registered between this call and EndClass attach to the FactionBattleData class
		// table, so EndClass must come after the last RegFunction or RegVar.
		L.BeginClass(typeof(FactionBattleData), typeof(System.Object), "FactionBattleData");
		L.RegFunction("Arrange", Arrange);
		L.RegFunction("SplitRealmsStr", SplitRealmsStr);
		// Lua code creates instances with FactionBattleData.New(), which accepts no arguments.
		L.RegFunction("New", _CreateFactionBattleData);
		// __tostring is the Lua metamethod behind tostring(), and it is delegated to the library's
		// generic converter.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter callback, so reading or assigning the field in
		// Lua reads or writes the member on the C# object.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Commander1", get_Commander1, set_Commander1);
		L.RegVar("Commander2", get_Commander2, set_Commander2);
		L.RegVar("MapWidth", get_MapWidth, set_MapWidth);
		L.RegVar("MapHeight", get_MapHeight, set_MapHeight);
		L.RegVar("Realms1", get_Realms1, set_Realms1);
		L.RegVar("Realms2", get_Realms2, set_Realms2);
		// The array properties are registered separately from the Realms1 and Realms2 strings, and
		// their setters assign each one on its own, so nothing in this wrapper keeps a string and
		// its array in step.
		L.RegVar("Realms1Array", get_Realms1Array, set_Realms1Array);
		L.RegVar("Realms2Array", get_Realms2Array, set_Realms2Array);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFactionBattleData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the argument
			// count; only a call with none reaches the constructor.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				FactionBattleData obj = new FactionBattleData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Any argument at all, for example New(5), lands here and raises a Lua error instead
			// of creating an object.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FactionBattleData.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Arrange(System.IntPtr L)
	{
		try
		{
			// Method calls use colon syntax, as in data:Arrange(), so the object itself is
			// argument 1 and the count must be exactly 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that argument 1 is a FactionBattleData before the cast, unlike
			// the property callbacks, which use the unchecked ToObject.
			FactionBattleData obj = (FactionBattleData)LuaInterface.ToLua.CheckObject<FactionBattleData>(L, 1);
			obj.Arrange();
			// Returns 0 because Arrange leaves no value for Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SplitRealmsStr(System.IntPtr L)
	{
		try
		{
			// Two arguments are required: the object at index 1 and the string at index 2, as in
			// data:SplitRealmsStr(s).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			FactionBattleData obj = (FactionBattleData)LuaInterface.ToLua.CheckObject<FactionBattleData>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			int[] o = obj.SplitRealmsStr(arg0);
			// The int[] result is pushed as the single return value.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever ToObject returned, which
		// lets the error message name the field when the receiver was nil.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil receiver casts to null and then fails on the member access below, while a
			// receiver of another type fails here with InvalidCastException; both end in the
			// catch.
			FactionBattleData obj = (FactionBattleData)o;
			int ret = obj.ID;
			// int values reach Lua through lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The nil-receiver message names this field, and the same pattern repeats in every
			// getter and setter below.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Commander1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int ret = obj.Commander1;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Commander1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Commander2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int ret = obj.Commander2;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Commander2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MapWidth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int ret = obj.MapWidth;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MapWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MapHeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int ret = obj.MapHeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MapHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Realms1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			string ret = obj.Realms1;
			// String fields are pushed with lua_pushstring.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Realms1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Realms2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			string ret = obj.Realms2;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Realms2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Realms1Array(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int[] ret = obj.Realms1Array;
			// Arrays use the generic ToLua.Push overload rather than a direct LuaDLL push call.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Realms1Array on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Realms2Array(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int[] ret = obj.Realms2Array;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Realms2Array on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			// luaL_checknumber raises a Lua error if argument 2 is not a number. The double is
			// then cast to int, which truncates toward zero, so assigning 3.9 stores 3 and
			// assigning -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// Setters return 0 because an assignment leaves nothing for Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Commander1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Commander1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Commander1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Commander2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Commander2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Commander2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MapWidth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MapWidth = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MapWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MapHeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.MapHeight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MapHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Realms1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			// CheckString must accept argument 2 as a string; otherwise it raises an error before
			// the field is assigned.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Realms1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Realms1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Realms2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Realms2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Realms2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Realms1Array(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			// CheckNumberArray<int> reads argument 2 as an int array. If it cannot read the value
			// that way, the exception fires before the assignment and the field keeps its previous
			// array.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.Realms1Array = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Realms1Array on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Realms2Array(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleData obj = (FactionBattleData)o;
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.Realms2Array = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Realms2Array on a nil value");
		}
	}
}
