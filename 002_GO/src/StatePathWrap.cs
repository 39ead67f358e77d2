/// <summary>
/// Exposes StatePath to Lua: Register declares a Lua class named StatePath with a New constructor,
/// a Clear method, a string conversion and nine fields that can be read and assigned, each field
/// backed by a get_/set_ pair below. Every callback reads its Lua arguments from the stack L,
/// touches one StatePath member and returns how many values it pushed: 1 for getters and the
/// constructor, 0 for setters and Clear. Any C# exception is caught and turned into a Lua error by
/// toluaL_exception rather than leaving the callback. Register must run on a LuaState before
/// scripts can use StatePath.
/// </summary>
public class StatePathWrap
{
	/// <summary>
	/// Backs StatePath.New and accepts no arguments at all. lua_gettop counts the values on the
	/// stack, so StatePath.New() creates and pushes a fresh StatePath. Any argument, for example
	/// StatePath.New(1) giving a count of 1, takes the error branch instead.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateStatePath(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);

			if (num == 0)
			{
				StatePath obj = new StatePath();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// An unexpected argument count is reported as a Lua error instead of quietly
				// building an object.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StatePath.New");
			}
		}
		catch (System.Exception e)
		{
			// An exception thrown while constructing is converted into a Lua error here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckArgsCount requires exactly one value, the StatePath itself, so scripts call
	/// path:Clear(). CheckObject then verifies that slot 1 holds a StatePath before Clear runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			StatePath obj = (StatePath)LuaInterface.ToLua.CheckObject<StatePath>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every getter follows one pattern: slot 1 holds the StatePath (self), ToObject fetches it
	/// without a type check, and the field value is pushed as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startCityId(System.IntPtr L)
	{
		// Declared before the try so the catch still sees what was fetched when a later step
		// fails.
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If self was nil this cast gives null, and the field read on the next line throws
			// NullReferenceException, which the catch reports.
			StatePath gen_to_be_invoked = (StatePath)obj;
			int ret = gen_to_be_invoked.startCityId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The message names the field, so a failed read on a nil self says which field was
			// being indexed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startCityId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_targetCityId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			int ret = gen_to_be_invoked.targetCityId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetCityId on a nil value");
		}
	}

	/// <summary>
	/// MapNode values go back to Lua through PushObject, the same call the constructor uses for a
	/// new StatePath.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pathStartCell(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			MapNode ret = gen_to_be_invoked.pathStartCell;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathStartCell on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pathTargetCell(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			MapNode ret = gen_to_be_invoked.pathTargetCell;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathTargetCell on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_nearTargetCell(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			MapNode ret = gen_to_be_invoked.nearTargetCell;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index nearTargetCell on a nil value");
		}
	}

	/// <summary>
	/// The list is pushed as a List&lt;MapNode&gt; object through PushSealed rather than
	/// PushObject, so scripts work with the list object itself.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pathCells(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			System.Collections.Generic.List<MapNode> ret = gen_to_be_invoked.pathCells;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathCells on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_arrowCells(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			System.Collections.Generic.List<MapNode> ret = gen_to_be_invoked.arrowCells;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowCells on a nil value");
		}
	}

	/// <summary>
	/// The time-axis values are plain ints and are pushed with lua_pushinteger.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pathTimeAxisStart(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			int ret = gen_to_be_invoked.pathTimeAxisStart;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathTimeAxisStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_pathTimeAxisTarget(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			int ret = gen_to_be_invoked.pathTimeAxisTarget;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathTimeAxisTarget on a nil value");
		}
	}

	/// <summary>
	/// Every setter takes self in slot 1 and the new value in slot 2, pushes nothing and so returns
	/// 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startCityId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			// luaL_checknumber raises a Lua error for a value that is not a number. The (int) cast
			// drops any fraction toward zero, so assigning 7.9 stores 7 and -2.5 stores -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gen_to_be_invoked.startCityId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startCityId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_targetCityId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gen_to_be_invoked.targetCityId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index targetCityId on a nil value");
		}
	}

	/// <summary>
	/// CheckObject&lt;MapNode&gt; checks that slot 2 is a MapNode, so a number or another type
	/// raises an error instead of being stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pathStartCell(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			MapNode arg0 = (MapNode)LuaInterface.ToLua.CheckObject<MapNode>(L, 2);
			gen_to_be_invoked.pathStartCell = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathStartCell on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pathTargetCell(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			MapNode arg0 = (MapNode)LuaInterface.ToLua.CheckObject<MapNode>(L, 2);
			gen_to_be_invoked.pathTargetCell = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathTargetCell on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_nearTargetCell(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			MapNode arg0 = (MapNode)LuaInterface.ToLua.CheckObject<MapNode>(L, 2);
			gen_to_be_invoked.nearTargetCell = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index nearTargetCell on a nil value");
		}
	}

	/// <summary>
	/// The assignment replaces the whole list reference rather than adding cells to the existing
	/// list. The non-generic CheckObject is given the list type explicitly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pathCells(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			System.Collections.Generic.List<MapNode> arg0 = (System.Collections.Generic.List<MapNode>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapNode>));
			gen_to_be_invoked.pathCells = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathCells on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_arrowCells(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			System.Collections.Generic.List<MapNode> arg0 = (System.Collections.Generic.List<MapNode>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<MapNode>));
			gen_to_be_invoked.arrowCells = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index arrowCells on a nil value");
		}
	}

	/// <summary>
	/// Each time-axis setter stores its own number, and no ordering between the start and target
	/// values is enforced here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pathTimeAxisStart(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gen_to_be_invoked.pathTimeAxisStart = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathTimeAxisStart on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_pathTimeAxisTarget(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			StatePath gen_to_be_invoked = (StatePath)obj;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			gen_to_be_invoked.pathTimeAxisTarget = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pathTimeAxisTarget on a nil value");
		}
	}

	/// <summary>
	/// BeginClass opens the Lua class with System.Object as its base and EndClass closes it, so
	/// every RegFunction and RegVar between them is attached to StatePath. RegVar pairs each getter
	/// with its setter so that field reads and assignments in Lua go through them. New is bound to
	/// _CreateStatePath and __tostring to ToLua's shared op_ToString.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(StatePath), typeof(System.Object), "StatePath");
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateStatePath));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("startCityId", new LuaInterface.LuaCSFunction(get_startCityId), new LuaInterface.LuaCSFunction(set_startCityId));
		L.RegVar("targetCityId", new LuaInterface.LuaCSFunction(get_targetCityId), new LuaInterface.LuaCSFunction(set_targetCityId));
		L.RegVar("pathStartCell", new LuaInterface.LuaCSFunction(get_pathStartCell), new LuaInterface.LuaCSFunction(set_pathStartCell));
		L.RegVar("pathTargetCell", new LuaInterface.LuaCSFunction(get_pathTargetCell), new LuaInterface.LuaCSFunction(set_pathTargetCell));
		L.RegVar("nearTargetCell", new LuaInterface.LuaCSFunction(get_nearTargetCell), new LuaInterface.LuaCSFunction(set_nearTargetCell));
		L.RegVar("pathCells", new LuaInterface.LuaCSFunction(get_pathCells), new LuaInterface.LuaCSFunction(set_pathCells));
		L.RegVar("arrowCells", new LuaInterface.LuaCSFunction(get_arrowCells), new LuaInterface.LuaCSFunction(set_arrowCells));
		L.RegVar("pathTimeAxisStart", new LuaInterface.LuaCSFunction(get_pathTimeAxisStart), new LuaInterface.LuaCSFunction(set_pathTimeAxisStart));
		L.RegVar("pathTimeAxisTarget", new LuaInterface.LuaCSFunction(get_pathTimeAxisTarget), new LuaInterface.LuaCSFunction(set_pathTimeAxisTarget));
		L.EndClass();
	}
}
