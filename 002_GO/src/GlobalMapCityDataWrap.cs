/// <summary>
/// Exposes GlobalMapCityData to Lua through ToLua, so Lua scripts can create instances and read or
/// write their ten fields by name. Register declares the class, maps "New" to a constructor
/// callback and pairs a getter with a setter for each field. Every getter takes the instance from
/// stack slot 1, reads one field, pushes it and returns 1. Every setter takes the instance from
/// slot 1 and the new value from slot 2, assigns it and returns 0. Any exception becomes a Lua
/// error through toluaL_exception, with a per-field "nil value" message.
/// </summary>
public class GlobalMapCityDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The class is declared with object as its base; each RegFunction and RegVar call below
		// must sit between this BeginClass and the EndClass that closes the registration.
		L.BeginClass(typeof(GlobalMapCityData), typeof(object), "GlobalMapCityData");
		// Lua calls to GlobalMapCityData.New reach _CreateGlobalMapCityData, which accepts only
		// the no-argument form.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGlobalMapCityData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar key is the name Lua uses, so `obj.width = 5` runs set_width and reading
		// `obj.width` runs get_width; renaming a key here changes the Lua-facing name without
		// touching the C# field.
		L.RegVar("localPosition", new LuaInterface.LuaCSFunction(get_localPosition), new LuaInterface.LuaCSFunction(set_localPosition));
		L.RegVar("localRotate", new LuaInterface.LuaCSFunction(get_localRotate), new LuaInterface.LuaCSFunction(set_localRotate));
		L.RegVar("width", new LuaInterface.LuaCSFunction(get_width), new LuaInterface.LuaCSFunction(set_width));
		L.RegVar("height", new LuaInterface.LuaCSFunction(get_height), new LuaInterface.LuaCSFunction(set_height));
		L.RegVar("imageName", new LuaInterface.LuaCSFunction(get_imageName), new LuaInterface.LuaCSFunction(set_imageName));
		L.RegVar("atlasName", new LuaInterface.LuaCSFunction(get_atlasName), new LuaInterface.LuaCSFunction(set_atlasName));
		L.RegVar("id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id));
		L.RegVar("cityName", new LuaInterface.LuaCSFunction(get_cityName), new LuaInterface.LuaCSFunction(set_cityName));
		L.RegVar("uvs", new LuaInterface.LuaCSFunction(get_uvs), new LuaInterface.LuaCSFunction(set_uvs));
		L.RegVar("normals", new LuaInterface.LuaCSFunction(get_normals), new LuaInterface.LuaCSFunction(set_normals));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGlobalMapCityData(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns how many arguments Lua passed. For example, New() gives 0 and
			// builds an object, while New(1) gives 1 and ends in the throw branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				GlobalMapCityData obj = new GlobalMapCityData();
				// The new instance is pushed onto the Lua stack, and returning 1 tells Lua that
				// the call produced one result.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GlobalMapCityData.New");
		}
		catch(System.Exception e)
		{
			// Any exception raised while building or pushing the object is turned into a Lua error
			// instead of escaping into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_localPosition(System.IntPtr L)
	{
		// o is declared outside the try block so the catch block can pass it to toluaL_exception
		// along with the nil-value message for this field.
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A non-null value of another type fails this cast with InvalidCastException. A null
			// value passes the cast and fails on the field read below, so both cases end in the
			// catch block.
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// Vector3 is a struct, so ret is a copy; changing the pushed value in Lua never alters
			// the field, and only assigning obj.localPosition through set_localPosition does.
			UnityEngine.Vector3 ret = obj.localPosition;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index localPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_localRotate(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// As with localPosition, this pushes a copy of the struct, so Lua must assign the
			// whole value back to change the rotation.
			UnityEngine.Vector3 ret = obj.localRotate;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index localRotate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_width(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			int ret = obj.width;
			// The int is pushed as a Lua integer; get_height and get_id follow the same path.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_height(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			int ret = obj.height;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_imageName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			string ret = obj.imageName;
			// The string is pushed as a Lua string value; get_atlasName and get_cityName follow
			// the same pattern.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index imageName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_atlasName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			string ret = obj.atlasName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			int ret = obj.id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_cityName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			string ret = obj.cityName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cityName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_uvs(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// ret is the same array reference the object holds, and the array overload of
			// ToLua.Push decides how it appears in Lua.
			int[] ret = obj.uvs;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uvs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_normals(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			int[] ret = obj.normals;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index normals on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_localPosition(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// The new value comes from slot 2; slot 1 is always the instance, matching how Lua
			// passes the target object first for a field assignment.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.localPosition = arg0;
			// Returning 0 tells Lua the setter leaves no results on the stack.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index localPosition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_localRotate(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.localRotate = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index localRotate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_width(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number, and the cast to int
			// truncates toward zero. For example, 3.7 stores 3 and -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.width = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_height(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// Same check and truncation as set_width, so a fractional height such as 10.9 is
			// stored as 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_imageName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// CheckString validates slot 2 before the assignment, so a value of the wrong type
			// fails before imageName changes.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.imageName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index imageName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_atlasName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// The field is written only after the string check succeeds, so a failed call leaves
			// the old atlasName in place.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.atlasName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index atlasName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// An id given from Lua as 12.0 or 12.9 is stored as 12, because the number is
			// truncated to int.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_cityName(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// Same checked-string path as imageName and atlasName; a failure goes to the catch
			// block with the cityName message.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.cityName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cityName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_uvs(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// CheckNumberArray<int> converts the Lua value in slot 2 to an int[]. The assignment
			// replaces the field's array reference instead of filling the old array in place.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.uvs = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index uvs on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_normals(System.IntPtr L)
	{
		object o = null;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapCityData obj = (GlobalMapCityData)o;
			// Same conversion as set_uvs; the normals field is pointed at the converted array only
			// when the conversion succeeds.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.normals = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// If slot 1 held nil, the null instance fails at the assignment above and is reported
			// here with the normals message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index normals on a nil value");
		}
	}
}
