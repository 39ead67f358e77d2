/// <summary>
/// Registers FactionBattleBattleFieldPage with a Lua state as a class whose base is MonoBehaviour,
/// and supplies one native callback for each exposed method, field and static value. Every callback
/// takes the same path: read arguments from the Lua stack with tolua's checking helpers, call or
/// access the C# member, push any result, and return how many values it pushed. Instance members
/// expect the page object at stack index 1, setters read the new value from index 2, and static
/// members never read a self argument. Any exception, including a nil object reaching a field
/// access, is caught and turned into a Lua error by toluaL_exception instead of escaping into
/// native code. Register has to run on a LuaState before scripts can use the class.
/// </summary>
public class FactionBattleBattleFieldPageWrap
{
	/// <summary>
	/// The wrapper holds no state; every callback is static and works only through the Lua stack it
	/// is handed, so creating an instance is never needed for registration.
	/// </summary>
	public FactionBattleBattleFieldPageWrap()
	{
	}

	/// <summary>
	/// Adds the class table, its methods, metamethods, fields and constants to L. Each RegVar pairs
	/// a getter and a setter callback, so a Lua read of page.field calls the getter and an
	/// assignment calls the setter.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table and names MonoBehaviour as its base, so members not
		// found here are looked up through the base class's registration; every Reg call below
		// must come between this and EndClass.
		L.BeginClass(typeof(FactionBattleBattleFieldPage), typeof(UnityEngine.MonoBehaviour), "FactionBattleBattleFieldPage");
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.Start));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.Init));
		L.RegFunction("SetNight", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.SetNight));
		L.RegFunction("GetRandomSoldier", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.GetRandomSoldier));
		L.RegFunction("ShowArmys", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.ShowArmys));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.Update));
		L.RegFunction("UpdatePosition", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.UpdatePosition));
		// Lua's == on two of these userdata values goes through op_Equality, which uses
		// UnityEngine.Object's own equality instead of plain userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.op_Equality));
		// The shared tolua ToString helper is used here, since the page has no string conversion
		// of its own in this wrapper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Static field on the page type; the getter and setter below read and write it without any
		// self object.
		L.RegVar("instance", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_instance), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_instance));
		L.RegVar("armyContainers", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_armyContainers), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_armyContainers));
		L.RegVar("leftArmys", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_leftArmys), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_leftArmys));
		L.RegVar("rightArmys", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_rightArmys), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_rightArmys));
		L.RegVar("warSmokes", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_warSmokes), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_warSmokes));
		L.RegVar("blueSky", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_blueSky), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_blueSky));
		L.RegVar("land", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_land), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_land));
		L.RegVar("clouds", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_clouds), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_clouds));
		// RegConstant copies a fixed number into the class table, so Lua can read ARMY_COUNT_MAX
		// and ARMY_MOVE_SPEED_X but no setter exists for them, unlike ARMY_INIT_POS_X and
		// ARMY_FIGHT_POS_X, which stay read-write through callbacks.
		L.RegConstant("ARMY_COUNT_MAX", 5.0);
		L.RegConstant("ARMY_MOVE_SPEED_X", 150.0);
		// Registered as a variable with callbacks rather than as a constant, so Lua reads always
		// see the current static int value and writes change it for all C# code.
		L.RegVar("ARMY_INIT_POS_X", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_ARMY_INIT_POS_X), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_ARMY_INIT_POS_X));
		L.RegVar("ARMY_FIGHT_POS_X", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_ARMY_FIGHT_POS_X), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_ARMY_FIGHT_POS_X));
		L.RegVar("showArmys", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_showArmys), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_showArmys));
		L.RegVar("leftArmyPos", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_leftArmyPos), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_leftArmyPos));
		L.RegVar("rightArmyPos", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_rightArmyPos), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_rightArmyPos));
		L.RegVar("runState", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_runState), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_runState));
		L.RegVar("standTime", new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.get_standTime), new LuaInterface.LuaCSFunction(FactionBattleBattleFieldPageWrap.set_standTime));
		// Closes the class table; members registered after this point would not belong to this
		// class.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so it can be handed to the Lua runtime
	/// as a LuaCSFunction; every callback in this class carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the page itself, must be present, which matches a colon call
			// such as page:Start(); a dot call without the object or any extra argument raises a
			// Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects values that are not a FactionBattleBattleFieldPage, so a wrong
			// type fails with a Lua error here before any C# member is touched.
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)LuaInterface.ToLua.CheckObject<FactionBattleBattleFieldPage>(L, 1);
			factionBattleBattleFieldPage.Start();
			// Zero results are pushed, so the call evaluates to nothing in Lua; Unity also calls
			// Start and Update on enabled components by itself, so a Lua call runs them one more
			// time.
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception raises the exception as a Lua error; its return value is handed
			// back only to satisfy the callback's int signature.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		int result;
		try
		{
			// Init is static, so Lua must call it with no arguments at all; even passing the page
			// object fails this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			FactionBattleBattleFieldPage.Init();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetNight(System.IntPtr L)
	{
		int result;
		try
		{
			// SetNight is static and takes a single boolean, so a colon call, which would add the
			// page as a second argument, fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean accepts only a Lua boolean at index 1; numbers or nil raise a Lua
			// error instead of being treated as false.
			bool isNight = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			FactionBattleBattleFieldPage.SetNight(isNight);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetRandomSoldier(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the page object is expected; the soldier choice happens entirely inside
			// GetRandomSoldier.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)LuaInterface.ToLua.CheckObject<FactionBattleBattleFieldPage>(L, 1);
			Soldier randomSoldier = factionBattleBattleFieldPage.GetRandomSoldier();
			// PushObject wraps the returned Soldier so Lua receives it as a userdata of its
			// registered type.
			LuaInterface.ToLua.PushObject(L, randomSoldier);
			// One result is pushed, so local s = page:GetRandomSoldier() receives the soldier.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowArmys(System.IntPtr L)
	{
		int result;
		try
		{
			// Static like SetNight, so it takes one boolean and no page object; this method shares
			// its name with the showArmys field, but only differs in case, and the two are
			// separate entries in Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			bool showArmys = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			FactionBattleBattleFieldPage.ShowArmys(showArmys);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		int result;
		try
		{
			// Same shape as Start: the page at index 1 and nothing else.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)LuaInterface.ToLua.CheckObject<FactionBattleBattleFieldPage>(L, 1);
			factionBattleBattleFieldPage.Update();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdatePosition(System.IntPtr L)
	{
		int result;
		try
		{
			// Three arguments in colon-call order: the page, a numeric index and a side flag.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)LuaInterface.ToLua.CheckObject<FactionBattleBattleFieldPage>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 2.7 becomes
			// index 2 and -0.5 becomes 0; no range check against the army arrays happens here.
			int index = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Selects which side the index refers to; as with the other boolean arguments, only a
			// real Lua boolean is accepted.
			bool left = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			factionBattleBattleFieldPage.UpdatePosition(index, left);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// Lua invokes __eq with the two compared operands, so exactly two values are on the
			// stack.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does not check types; a value that is not a UnityEngine.Object makes the
			// cast throw, which the catch turns into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator treats a destroyed object as equal to null, so a
			// page whose underlying object is gone compares equal to a nil-backed reference.
			bool b = x == y;
			// The comparison result goes back to Lua as a real boolean, the single value __eq must
			// return.
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_instance(System.IntPtr L)
	{
		int result;
		try
		{
			// Static getter, so no object is read from the stack; the current static instance is
			// pushed as is.
			LuaInterface.ToLua.Push(L, FactionBattleBattleFieldPage.instance);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_armyContainers(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it together with the message to report a nil self as an indexing error on that field.
		object obj = null;
		int result;
		try
		{
			// ToObject does not type-check; if index 1 is nil, obj is null and the field access
			// below throws, ending in the "attempt to index armyContainers on a nil value" error.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// The array reference held by the page is read at the moment of the call; later
			// reassignments of the field through the setter do not change what this Lua value
			// refers to.
			UnityEngine.GameObject[] o = factionBattleBattleFieldPage.armyContainers;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The message string names the field so a script error shows which member was read
			// from a nil value.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyContainers on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_leftArmys(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// Each of the getters from here on repeats the pattern described above with a
			// different field and element type; only the pushing helper varies.
			BattleArmyItem[] o = factionBattleBattleFieldPage.leftArmys;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index leftArmys on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rightArmys(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			BattleArmyItem[] o = factionBattleBattleFieldPage.rightArmys;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rightArmys on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_warSmokes(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// The element type of the pushed array is ParticleSystem, so each element is exposed
			// to Lua as a particle system userdata.
			UnityEngine.ParticleSystem[] o = factionBattleBattleFieldPage.warSmokes;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index warSmokes on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_blueSky(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			UISprite blueSky = factionBattleBattleFieldPage.blueSky;
			// A single NGUI sprite is pushed with the general Push overload, which chooses the
			// wrapper from the object's runtime type.
			LuaInterface.ToLua.Push(L, blueSky);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index blueSky on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_land(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			UISprite land = factionBattleBattleFieldPage.land;
			LuaInterface.ToLua.Push(L, land);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index land on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_clouds(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			UnityEngine.GameObject clouds = factionBattleBattleFieldPage.clouds;
			// PushSealed is used because GameObject cannot be subclassed, so its metatable can be
			// chosen from the declared type without inspecting the runtime type.
			LuaInterface.ToLua.PushSealed(L, clouds);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clouds on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ARMY_INIT_POS_X(System.IntPtr L)
	{
		int result;
		try
		{
			// The static int is pushed as a Lua integer; like the other static getters it ignores
			// any object on the stack.
			LuaInterface.LuaDLL.lua_pushinteger(L, FactionBattleBattleFieldPage.ARMY_INIT_POS_X);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ARMY_FIGHT_POS_X(System.IntPtr L)
	{
		int result;
		try
		{
			// Same as ARMY_INIT_POS_X: a static int read fresh on every access.
			LuaInterface.LuaDLL.lua_pushinteger(L, FactionBattleBattleFieldPage.ARMY_FIGHT_POS_X);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_showArmys(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// The boolean field is pushed as a Lua boolean, which is distinct from the static
			// ShowArmys method registered above.
			bool value = factionBattleBattleFieldPage.showArmys;
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index showArmys on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_leftArmyPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// Vector3 is a struct, so value is a copy of the field; changing the components of the
			// Lua-side vector does not move anything until the whole vector is assigned back
			// through the setter.
			UnityEngine.Vector3 value = factionBattleBattleFieldPage.leftArmyPos;
			LuaInterface.ToLua.Push(L, value);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index leftArmyPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rightArmyPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			UnityEngine.Vector3 value = factionBattleBattleFieldPage.rightArmyPos;
			LuaInterface.ToLua.Push(L, value);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rightArmyPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_runState(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// runState is an array with one entry per slot, pushed as a single array value.
			FactionArmyRunState[] o = factionBattleBattleFieldPage.runState;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index runState on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_standTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// The float array is pushed as one value; its length is whatever the page currently
			// holds.
			float[] o = factionBattleBattleFieldPage.standTime;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index standTime on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_instance(System.IntPtr L)
	{
		int result;
		try
		{
			// Static setter, so the new value is at index 2 and index 1 is ignored; CheckObject
			// requires a FactionBattleBattleFieldPage there.
			FactionBattleBattleFieldPage instance = (FactionBattleBattleFieldPage)LuaInterface.ToLua.CheckObject<FactionBattleBattleFieldPage>(L, 2);
			FactionBattleBattleFieldPage.instance = instance;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_armyContainers(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters receive the object at index 1 and the assigned value at index 2, in the
			// order Lua uses for an assignment to page.field.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// CheckObjectArray requires every element to be a GameObject and raises a Lua error
			// otherwise, so the field is only replaced when the whole array passes.
			UnityEngine.GameObject[] armyContainers = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			factionBattleBattleFieldPage.armyContainers = armyContainers;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyContainers on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_leftArmys(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// Same checked array read, here for BattleArmyItem elements; the new array replaces
			// the field as a whole instead of being merged with the old one.
			BattleArmyItem[] leftArmys = LuaInterface.ToLua.CheckObjectArray<BattleArmyItem>(L, 2);
			factionBattleBattleFieldPage.leftArmys = leftArmys;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index leftArmys on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rightArmys(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			BattleArmyItem[] rightArmys = LuaInterface.ToLua.CheckObjectArray<BattleArmyItem>(L, 2);
			factionBattleBattleFieldPage.rightArmys = rightArmys;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rightArmys on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_warSmokes(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// The elements have to be particle systems; a mixed array is rejected before the
			// assignment.
			UnityEngine.ParticleSystem[] warSmokes = LuaInterface.ToLua.CheckObjectArray<UnityEngine.ParticleSystem>(L, 2);
			factionBattleBattleFieldPage.warSmokes = warSmokes;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index warSmokes on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_blueSky(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// CheckObject requires an NGUI UISprite at index 2, so another widget type cannot be
			// assigned to blueSky.
			UISprite blueSky = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			factionBattleBattleFieldPage.blueSky = blueSky;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index blueSky on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_land(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			UISprite land = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			factionBattleBattleFieldPage.land = land;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index land on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_clouds(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// The non-generic CheckObject overload is given GameObject as the expected type, the
			// same check done in a different form, and the result is cast before assignment.
			UnityEngine.GameObject clouds = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			factionBattleBattleFieldPage.clouds = clouds;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clouds on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ARMY_INIT_POS_X(System.IntPtr L)
	{
		int result;
		try
		{
			// The Lua number is truncated to an int, so assigning 12.9 stores 12; the change is
			// static and affects every page.
			int aRMY_INIT_POS_X = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			FactionBattleBattleFieldPage.ARMY_INIT_POS_X = aRMY_INIT_POS_X;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ARMY_FIGHT_POS_X(System.IntPtr L)
	{
		int result;
		try
		{
			// Same truncation as ARMY_INIT_POS_X; assigning -3.6 stores -3.
			int aRMY_FIGHT_POS_X = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			FactionBattleBattleFieldPage.ARMY_FIGHT_POS_X = aRMY_FIGHT_POS_X;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_showArmys(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// Only a Lua boolean is accepted for the field; assigning nil raises a Lua error
			// instead of clearing the flag.
			bool showArmys = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			factionBattleBattleFieldPage.showArmys = showArmys;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index showArmys on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_leftArmyPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// ToVector3 reads the Lua vector at index 2 into a new struct, which then replaces the
			// whole leftArmyPos field.
			UnityEngine.Vector3 leftArmyPos = LuaInterface.ToLua.ToVector3(L, 2);
			factionBattleBattleFieldPage.leftArmyPos = leftArmyPos;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index leftArmyPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rightArmyPos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// Same as leftArmyPos: the whole vector is replaced, and no single component can be
			// set through this path.
			UnityEngine.Vector3 rightArmyPos = LuaInterface.ToLua.ToVector3(L, 2);
			factionBattleBattleFieldPage.rightArmyPos = rightArmyPos;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rightArmyPos on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_runState(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// runState entries are read with tolua's struct-array check, which converts each
			// element from its Lua form before the field is replaced.
			FactionArmyRunState[] runState = LuaInterface.ToLua.CheckStructArray<FactionArmyRunState>(L, 2);
			factionBattleBattleFieldPage.runState = runState;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index runState on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_standTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FactionBattleBattleFieldPage factionBattleBattleFieldPage = (FactionBattleBattleFieldPage)obj;
			// CheckNumberArray converts each Lua number to a float and rejects non-numeric
			// elements, so the stored standTime array always holds floats.
			float[] standTime = LuaInterface.ToLua.CheckNumberArray<float>(L, 2);
			factionBattleBattleFieldPage.standTime = standTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index standTime on a nil value");
		}
		return result;
	}
}
