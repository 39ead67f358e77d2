/// <summary>
/// Exposes ChestAdaptedItemData, a subclass of BaseAdaptedItemData, to Lua. The bindings are a
/// constructor registered as New, the ShowInfoDialog instance method, a tostring metamethod, four
/// read/write members and six read-only properties. Getters read the receiver from stack slot 1 and
/// push one value; setters also read the new value from slot 2 and push nothing. Every callback
/// catches exceptions and passes them to toluaL_exception, and the member callbacks add a message
/// naming the member. Lua code builds an item with New(number, ItemType) and then reads display
/// properties such as Atlas, IconScale and Count.
/// </summary>
public class ChestAdaptedItemDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass names BaseAdaptedItemData as the parent so Lua can reach members bound for
		// that base type through this class. EndClass closes the registrations.
		L.BeginClass(typeof(ChestAdaptedItemData), typeof(BaseAdaptedItemData), "ChestAdaptedItemData");
		L.RegFunction("ShowInfoDialog", new LuaInterface.LuaCSFunction(ShowInfoDialog));
		// Lua calls the constructor as ChestAdaptedItemData.New rather than by the C# class name.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateChestAdaptedItemData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Id, spriteName, quality and chestObje get setters. The lowercase spriteName and quality
		// are separate members from the capitalised read-only SpriteName and Quality below.
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), new LuaInterface.LuaCSFunction(set_Id));
		L.RegVar("spriteName", new LuaInterface.LuaCSFunction(get_spriteName), new LuaInterface.LuaCSFunction(set_spriteName));
		L.RegVar("quality", new LuaInterface.LuaCSFunction(get_quality), new LuaInterface.LuaCSFunction(set_quality));
		L.RegVar("chestObje", new LuaInterface.LuaCSFunction(get_chestObje), new LuaInterface.LuaCSFunction(set_chestObje));
		// A null setter makes these six names read-only from Lua; nothing here writes them.
		L.RegVar("Quality", new LuaInterface.LuaCSFunction(get_Quality), null);
		L.RegVar("SpriteName", new LuaInterface.LuaCSFunction(get_SpriteName), null);
		L.RegVar("Atlas", new LuaInterface.LuaCSFunction(get_Atlas), null);
		L.RegVar("Name", new LuaInterface.LuaCSFunction(get_Name), null);
		L.RegVar("IconScale", new LuaInterface.LuaCSFunction(get_IconScale), null);
		L.RegVar("Count", new LuaInterface.LuaCSFunction(get_Count), null);
		L.EndClass();
	}
	
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int _CreateChestAdaptedItemData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New, and only the two-argument
			// form is supported.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				// The first argument must be a number and is truncated to Int32, so 12.8 becomes
				// 12. The second must be an ItemType value.
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				ItemType arg1 = (ItemType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ItemType));
				ChestAdaptedItemData obj = new ChestAdaptedItemData(arg0,arg1);
				// The new object is pushed as the single result, hence the return of 1.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			
			// Any other argument count, including zero or three, raises this Lua error instead of
			// building an object.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ChestAdaptedItemData.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int ShowInfoDialog(System.IntPtr L)
	{
		try
		{
			// Takes only the receiver, and CheckObject<ChestAdaptedItemData> rejects any other
			// type before the dialog method runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)LuaInterface.ToLua.CheckObject<ChestAdaptedItemData>(L, 1);
			// Returns 0 because ShowInfoDialog's effect happens on the C# side and nothing is
			// pushed back.
			obj.ShowInfoDialog();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		// o lives outside the try so the catch can hand the receiver read from slot 1, even when
		// it is null, to toluaL_exception with this member's message.
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// This is a plain cast rather than a checked read. A wrong receiver type throws
			// InvalidCastException and a nil receiver throws NullReferenceException on the next
			// line; the catch handles both.
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			int ret = obj.Id;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_spriteName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			string ret = obj.spriteName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_quality(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			int ret = obj.quality;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index quality on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_chestObje(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			ResObject ret = obj.chestObje;
			// chestObje is pushed with PushObject, the same call New uses for the created item.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index chestObje on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_Quality(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			int ret = obj.Quality;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Quality on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_SpriteName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			string ret = obj.SpriteName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SpriteName on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_Atlas(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			UIAtlas ret = obj.Atlas;
			// Atlas and IconScale both use the overloaded ToLua.Push, and C# picks the UIAtlas or
			// Vector3 overload from the static type of ret.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Atlas on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_IconScale(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			UnityEngine.Vector3 ret = obj.IconScale;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IconScale on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_Count(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			// Count is pushed as a Lua integer with no range check, so any int the property
			// returns reaches Lua unchanged.
			int ret = obj.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_Id(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			// Numbers written to Id or quality are truncated toward zero by the int cast, so 3.7
			// stores 3. A non-number raises a Lua error from luaL_checknumber.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Id = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_spriteName(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			// CheckString reads the new sprite name from slot 2 before the field is assigned.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.spriteName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_quality(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.quality = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index quality on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_chestObje(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestAdaptedItemData obj = (ChestAdaptedItemData)o;
			// The value must be a ResObject. A failed check throws before chestObje changes, so
			// the old reference stays.
			ResObject arg0 = (ResObject)LuaInterface.ToLua.CheckObject<ResObject>(L, 2);
			obj.chestObje = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index chestObje on a nil value");
		}
	}
}
