/// <summary>
/// Lets Lua build and read PropAdaptedItemData display entries: New takes a number and an ItemType,
/// the two methods act on an existing entry, and the registered variables read its state, with
/// mProp the only one Lua may also write. Members not registered here resolve through
/// BaseAdaptedItemData, which Register names as the base. Every callback returns how many values it
/// pushed and turns a C# exception into a Lua error.
/// </summary>
public class PropAdaptedItemDataWrap
{
	public PropAdaptedItemDataWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// All entries must sit between BeginClass and EndClass; passing null as the setter makes
		// Quality, SpriteName, Atlas, Name and Count read-only from Lua.
		L.BeginClass(typeof(PropAdaptedItemData), typeof(BaseAdaptedItemData), "PropAdaptedItemData");
		L.RegFunction("ShowInfoDialog", new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap.ShowInfoDialog));
		L.RegFunction("GetCurrentOwnText", new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap.GetCurrentOwnText));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap._CreatePropAdaptedItemData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("mProp", new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap.get_mProp), new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap.set_mProp));
		L.RegVar("Quality", new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap.get_Quality), null);
		L.RegVar("SpriteName", new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap.get_SpriteName), null);
		L.RegVar("Atlas", new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap.get_Atlas), null);
		L.RegVar("Name", new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap.get_Name), null);
		L.RegVar("Count", new LuaInterface.LuaCSFunction(PropAdaptedItemDataWrap.get_Count), null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreatePropAdaptedItemData(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Both arguments are required; any other count raises a Lua error naming the
			// constructor rather than filling in defaults.
			if (num == 2)
			{
				// luaL_checknumber yields a double that the cast truncates toward zero, so 2.9
				// becomes index 2 and -1.5 becomes -1; a non-number raises an error before the
				// entry is built.
				int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				// The second argument must be an ItemType; CheckObject raises a Lua error on a
				// mismatch, so the constructor runs only once both values have passed their
				// checks.
				ItemType item = (ItemType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ItemType));
				PropAdaptedItemData obj = new PropAdaptedItemData(index, item);
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PropAdaptedItemData.New");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowInfoDialog(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is accepted, so Lua must use colon syntax; the dialog call
			// produces no return values, hence 0.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PropAdaptedItemData propAdaptedItemData = (PropAdaptedItemData)LuaInterface.ToLua.CheckObject<PropAdaptedItemData>(L, 1);
			propAdaptedItemData.ShowInfoDialog();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCurrentOwnText(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PropAdaptedItemData propAdaptedItemData = (PropAdaptedItemData)LuaInterface.ToLua.CheckObject<PropAdaptedItemData>(L, 1);
			// The entry's text is pushed as a Lua string, giving Lua exactly one result.
			string currentOwnText = propAdaptedItemData.GetCurrentOwnText();
			LuaInterface.LuaDLL.lua_pushstring(L, currentOwnText);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mProp(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does not type-check, so a nil receiver gives null and the member access
			// throws; the catch passes obj along with a message naming the member, so the error
			// reads as indexing nil.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropAdaptedItemData propAdaptedItemData = (PropAdaptedItemData)obj;
			Prop mProp = propAdaptedItemData.mProp;
			LuaInterface.ToLua.PushObject(L, mProp);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mProp on a nil value");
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
			PropAdaptedItemData propAdaptedItemData = (PropAdaptedItemData)obj;
			// Quality and Count go to Lua as integers, while SpriteName and Name below go out as
			// strings.
			int quality = propAdaptedItemData.Quality;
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
	private static int get_SpriteName(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropAdaptedItemData propAdaptedItemData = (PropAdaptedItemData)obj;
			string spriteName = propAdaptedItemData.SpriteName;
			LuaInterface.LuaDLL.lua_pushstring(L, spriteName);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpriteName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Atlas(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropAdaptedItemData propAdaptedItemData = (PropAdaptedItemData)obj;
			UIAtlas atlas = propAdaptedItemData.Atlas;
			// Atlas is an NGUI UIAtlas object, so it goes through the Push overload rather than
			// being converted to a primitive.
			LuaInterface.ToLua.Push(L, atlas);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Atlas on a nil value");
		}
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
			PropAdaptedItemData propAdaptedItemData = (PropAdaptedItemData)obj;
			string name = propAdaptedItemData.Name;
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
	private static int get_Count(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropAdaptedItemData propAdaptedItemData = (PropAdaptedItemData)obj;
			int count = propAdaptedItemData.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mProp(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			PropAdaptedItemData propAdaptedItemData = (PropAdaptedItemData)obj;
			// Unlike the getters, the new value is type-checked: anything other than a Prop at
			// slot 2 raises a Lua error before the field changes. A setter pushes nothing, so it
			// returns 0.
			Prop mProp = (Prop)LuaInterface.ToLua.CheckObject<Prop>(L, 2);
			propAdaptedItemData.mProp = mProp;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mProp on a nil value");
		}
		return result;
	}
}
