/*
 * Binds the MapGround component to Lua so scripts can call its ground operations and read or
 * overwrite its fields. Register runs once per Lua state and maps each script-visible name to one
 * of the static callbacks below. Each method callback checks the argument count, reads the
 * instance from index 1 and the remaining arguments by position, calls MapGround, and returns how
 * many values it pushed back. Property callbacks come in getter/setter pairs that read or replace
 * a single field directly. Every callback turns exceptions into Lua errors, and none keeps state
 * of its own: all state lives on the MapGround instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members and is never instantiated; each callback is reached through the
/// function table that Register builds.
/// </summary>
public class MapGroundWrap
{
	/// <summary>
	/// Every RegFunction, RegConstant and RegVar call below belongs between the BeginClass and
	/// EndClass pair, which scopes it to this class's Lua table, so new bindings must be added
	/// inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base makes it the parent of MapGround's Lua class table, so
		// lookups that miss on MapGround fall through to whatever members are bound for the base
		// class.
		L.BeginClass(typeof(MapGround), typeof(UnityEngine.MonoBehaviour), "MapGround");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Init", Init);
		L.RegFunction("CenterGround", CenterGround);
		L.RegFunction("SetRiverEdge", SetRiverEdge);
		L.RegFunction("RefreshGround", RefreshGround);
		L.RegFunction("RefreshBlocksPos", RefreshBlocksPos);
		L.RegFunction("RefreshRC", RefreshRC);
		L.RegFunction("RefreshEdge", RefreshEdge);
		L.RegFunction("EdgeLeftBlockInRect", EdgeLeftBlockInRect);
		L.RegFunction("EdgeBottomBlockInRect", EdgeBottomBlockInRect);
		// Lua consults __eq only when both operands of == are userdata, so comparing a MapGround
		// with nil, a number or a string never reaches op_Equality and simply yields false.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// These become plain Lua numbers, which is why the literals are written as doubles; small
		// whole values like these are exact, so a script comparing them with integers gets exact
		// matches.
		L.RegConstant("BLOCK_EDGE_CELL_COUNT", 5.0);
		L.RegConstant("BLOCK_ROW_COUNT", 20.0);
		L.RegConstant("BLOCK_COLUMN_COUNT", 4.0);
		// A script read such as ground.visibleRoot runs the getter, and an assignment such as
		// ground.visibleRoot = t runs the setter; each setter only replaces the field, with no
		// checks or side effects beyond reading the value.
		L.RegVar("visibleRoot", get_visibleRoot, set_visibleRoot);
		L.RegVar("unvisibleRoot", get_unvisibleRoot, set_unvisibleRoot);
		L.RegVar("groundBlocks", get_groundBlocks, set_groundBlocks);
		L.RegVar("edgeLeftBlocks", get_edgeLeftBlocks, set_edgeLeftBlocks);
		L.RegVar("edgeBottomBlocks", get_edgeBottomBlocks, set_edgeBottomBlocks);
		L.RegVar("edgeRiverLeftBlocks", get_edgeRiverLeftBlocks, set_edgeRiverLeftBlocks);
		L.RegVar("edgeRiverBottomBlocks", get_edgeRiverBottomBlocks, set_edgeRiverBottomBlocks);
		L.RegVar("visibleBlocks", get_visibleBlocks, set_visibleBlocks);
		L.RegVar("unvisibleBlocks", get_unvisibleBlocks, set_unvisibleBlocks);
		L.RegVar("edgeLeftBlockQueue", get_edgeLeftBlockQueue, set_edgeLeftBlockQueue);
		L.RegVar("edgeBottomBlockQueue", get_edgeBottomBlockQueue, set_edgeBottomBlockQueue);
		L.RegVar("visibleEdgeLeftBlocks", get_visibleEdgeLeftBlocks, set_visibleEdgeLeftBlocks);
		L.RegVar("visibleEdgeBottomBlocks", get_visibleEdgeBottomBlocks, set_visibleEdgeBottomBlocks);
		L.RegVar("mapHeight", get_mapHeight, set_mapHeight);
		L.RegVar("mapWidth", get_mapWidth, set_mapWidth);
		L.RegVar("inited", get_inited, set_inited);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback that native Lua code invokes, which ahead-of-time builds need
	/// for reverse P/Invoke; the method must stay static and keep the LuaCSFunction signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required: the component itself, which colon syntax supplies,
			// as in ground:Awake(). A missing or extra argument raises a Lua error before Awake
			// runs.
			ToLua.CheckArgsCount(L, 1);
			// Rejects a value at index 1 that is not a MapGround, so a dot call such as
			// ground.Awake() without the receiver fails here.
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			mapGround.Awake();
			// Returning 0 tells Lua that nothing was pushed, so the script receives no result.
			result = 0;
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so it surfaces in the calling script
			// rather than unwinding through native Lua frames.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Three arguments: the instance, then height, then width. For example, ground:Init(12,
			// 8) puts ground at index 1, 12 at index 2 and 8 at index 3.
			ToLua.CheckArgsCount(L, 3);
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 12.9 becomes
			// 12 and -0.5 becomes 0; a value that is neither a number nor a numeric string raises
			// a Lua error.
			int mapHeight = (int)LuaDLL.luaL_checknumber(L, 2);
			int mapWidth = (int)LuaDLL.luaL_checknumber(L, 3);
			// Height goes first, matching the stack order. Both values are plain numbers, so a
			// script that swaps them silently swaps what Init receives, and nothing here can catch
			// it.
			mapGround.Init(mapHeight, mapWidth);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CenterGround(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			// The second argument must already be a MapNode object; a table or a bare coordinate
			// pair is rejected before CenterGround is called.
			MapNode centerNode = (MapNode)ToLua.CheckObject<MapNode>(L, 2);
			mapGround.CenterGround(centerNode);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRiverEdge(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the receiver, so nothing from the script except the instance reaches
			// SetRiverEdge.
			ToLua.CheckArgsCount(L, 1);
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			mapGround.SetRiverEdge();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshGround(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			// Converts the Lua value at index 2 into a UnityEngine.Rect. Rect is a struct, so
			// RefreshGround gets its own copy, and later script changes to that Rect do not reach
			// it.
			UnityEngine.Rect rect = StackTraits<UnityEngine.Rect>.Check(L, 2);
			mapGround.RefreshGround(rect);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshBlocksPos(IntPtr L)
	{
		int result;
		try
		{
			// Same instance-plus-Rect shape as RefreshGround; only the MapGround method called
			// differs, so argument checks and errors behave the same way.
			ToLua.CheckArgsCount(L, 2);
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			UnityEngine.Rect rect = StackTraits<UnityEngine.Rect>.Check(L, 2);
			mapGround.RefreshBlocksPos(rect);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshRC(IntPtr L)
	{
		int result;
		try
		{
			// Four arguments in the order instance, block, cols, rows. Cols come before rows, so
			// ground:RefreshRC(block, 3, 7) passes cols=3 and rows=7.
			ToLua.CheckArgsCount(L, 4);
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			// Must be a MapGroundBlock object, for example an element taken from the arrays that
			// the groundBlocks or visibleBlocks getters return.
			MapGroundBlock block = (MapGroundBlock)ToLua.CheckObject<MapGroundBlock>(L, 2);
			int cols = (int)LuaDLL.luaL_checknumber(L, 3);
			int rows = (int)LuaDLL.luaL_checknumber(L, 4);
			mapGround.RefreshRC(block, cols, rows);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshEdge(IntPtr L)
	{
		int result;
		try
		{
			// Same instance-plus-Rect contract as RefreshGround and RefreshBlocksPos; keep all
			// three in step if the Rect argument ever moves.
			ToLua.CheckArgsCount(L, 2);
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			UnityEngine.Rect rect = StackTraits<UnityEngine.Rect>.Check(L, 2);
			mapGround.RefreshEdge(rect);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EdgeLeftBlockInRect(IntPtr L)
	{
		int result;
		try
		{
			// Counts the instance, rows and rect. EdgeBottomBlockInRect takes cols as well, so the
			// two edge checks need 3 and 4 arguments respectively and cannot share a call site
			// unchanged.
			ToLua.CheckArgsCount(L, 3);
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			// Truncated like every number read here, so rows 2.8 reaches EdgeLeftBlockInRect as 2.
			int rows = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Rect rect = StackTraits<UnityEngine.Rect>.Check(L, 3);
			bool o = mapGround.EdgeLeftBlockInRect(rows, rect);
			// The C# bool becomes a Lua boolean, and returning 1 makes it the call's single
			// result, so local inside = ground:EdgeLeftBlockInRect(2, rect) yields true or false.
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EdgeBottomBlockInRect(IntPtr L)
	{
		int result;
		try
		{
			// Order is cols, rows, rect, so ground:EdgeBottomBlockInRect(4, 2, rect) passes cols=4
			// and rows=2; the Rect always comes last.
			ToLua.CheckArgsCount(L, 4);
			MapGround mapGround = (MapGround)ToLua.CheckObject<MapGround>(L, 1);
			int cols = (int)LuaDLL.luaL_checknumber(L, 2);
			int rows = (int)LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Rect rect = StackTraits<UnityEngine.Rect>.Check(L, 4);
			bool o = mapGround.EdgeBottomBlockInRect(cols, rows, rect);
			LuaDLL.lua_pushboolean(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Lua passes both operands of == as the two arguments.
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check. A userdata wrapping a .NET type that is not a
			// UnityEngine.Object makes this cast throw, and the catch reports that as a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so two references to the same component
			// compare true and a destroyed object compares equal to null.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_visibleRoot(IntPtr L)
	{
		// Declared outside the try so the catch can pass it, together with the message, to
		// toluaL_exception; that lets a nil receiver be reported with the attempt to index
		// message.
		object obj = null;
		int result;
		try
		{
			// Unlike the method callbacks, getters skip CheckArgsCount and CheckObject. A nil
			// receiver gives null and the field read throws NullReferenceException; a wrong type
			// throws InvalidCastException at the cast. Both end in the catch.
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.Transform o = mapGround.visibleRoot;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visibleRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unvisibleRoot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.Transform o = mapGround.unvisibleRoot;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unvisibleRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_groundBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			// groundBlocks is a one-dimensional array, while visibleBlocks and unvisibleBlocks
			// below are [,] arrays. Scripts therefore need different indexing for the two shapes.
			MapGroundBlock[] o = mapGround.groundBlocks;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index groundBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_edgeLeftBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.GameObject[] o = mapGround.edgeLeftBlocks;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeLeftBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_edgeBottomBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.GameObject[] o = mapGround.edgeBottomBlocks;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeBottomBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_edgeRiverLeftBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.GameObject[] o = mapGround.edgeRiverLeftBlocks;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeRiverLeftBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_edgeRiverBottomBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.GameObject[] o = mapGround.edgeRiverBottomBlocks;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeRiverBottomBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_visibleBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			MapGroundBlock[,] o = mapGround.visibleBlocks;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visibleBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unvisibleBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			MapGroundBlock[,] o = mapGround.unvisibleBlocks;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unvisibleBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_edgeLeftBlockQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			System.Collections.Generic.Queue<UnityEngine.GameObject> edgeLeftBlockQueue = mapGround.edgeLeftBlockQueue;
			// The queue goes through PushObject, the lists below through PushSealed, and the
			// arrays through Push. Each setter reads its value back with the CheckObject form that
			// matches the field's type.
			ToLua.PushObject(L, edgeLeftBlockQueue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeLeftBlockQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_edgeBottomBlockQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			System.Collections.Generic.Queue<UnityEngine.GameObject> edgeBottomBlockQueue = mapGround.edgeBottomBlockQueue;
			ToLua.PushObject(L, edgeBottomBlockQueue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeBottomBlockQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_visibleEdgeLeftBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			System.Collections.Generic.List<UnityEngine.GameObject> visibleEdgeLeftBlocks = mapGround.visibleEdgeLeftBlocks;
			ToLua.PushSealed(L, visibleEdgeLeftBlocks);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visibleEdgeLeftBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_visibleEdgeBottomBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			System.Collections.Generic.List<UnityEngine.GameObject> visibleEdgeBottomBlocks = mapGround.visibleEdgeBottomBlocks;
			ToLua.PushSealed(L, visibleEdgeBottomBlocks);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visibleEdgeBottomBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mapHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			int mapHeight = mapGround.mapHeight;
			// The int is pushed as a Lua integer. The matching setter reads it back through
			// luaL_checknumber and truncates any fraction.
			LuaDLL.lua_pushinteger(L, mapHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mapHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mapWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			int mapWidth = mapGround.mapWidth;
			LuaDLL.lua_pushinteger(L, mapWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mapWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inited(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			bool inited = mapGround.inited;
			LuaDLL.lua_pushboolean(L, inited);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inited on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_visibleRoot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Lua passes the receiver at index 1 and the assigned value at index 2, as in
			// ground.visibleRoot = t. The receiver is unchecked, as in the getters, while the
			// value must pass CheckObject<Transform>.
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.Transform visibleRoot = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			mapGround.visibleRoot = visibleRoot;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visibleRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unvisibleRoot(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.Transform unvisibleRoot = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			mapGround.unvisibleRoot = unvisibleRoot;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unvisibleRoot on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_groundBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			// CheckObjectArray yields a MapGroundBlock[] that replaces the field wholesale; its
			// length is not compared with mapHeight, mapWidth or the old array here.
			MapGroundBlock[] groundBlocks = ToLua.CheckObjectArray<MapGroundBlock>(L, 2);
			mapGround.groundBlocks = groundBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index groundBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_edgeLeftBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.GameObject[] edgeLeftBlocks = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			mapGround.edgeLeftBlocks = edgeLeftBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeLeftBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_edgeBottomBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.GameObject[] edgeBottomBlocks = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			mapGround.edgeBottomBlocks = edgeBottomBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeBottomBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_edgeRiverLeftBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.GameObject[] edgeRiverLeftBlocks = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			mapGround.edgeRiverLeftBlocks = edgeRiverLeftBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeRiverLeftBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_edgeRiverBottomBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			UnityEngine.GameObject[] edgeRiverBottomBlocks = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			mapGround.edgeRiverBottomBlocks = edgeRiverBottomBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeRiverBottomBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_visibleBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			// Uses the typed CheckObject overload because CheckObjectArray returns a
			// one-dimensional T[], which cannot hold this [,] array. The value must already be a
			// MapGroundBlock[,] object.
			MapGroundBlock[,] visibleBlocks = (MapGroundBlock[,])ToLua.CheckObject(L, 2, typeof(MapGroundBlock[,]));
			mapGround.visibleBlocks = visibleBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visibleBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unvisibleBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			MapGroundBlock[,] unvisibleBlocks = (MapGroundBlock[,])ToLua.CheckObject(L, 2, typeof(MapGroundBlock[,]));
			mapGround.unvisibleBlocks = unvisibleBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unvisibleBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_edgeLeftBlockQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			// The value at index 2 must already be a Queue<GameObject> object, such as one
			// obtained from the getter. Any other value fails in CheckObject and ends in the
			// catch.
			System.Collections.Generic.Queue<UnityEngine.GameObject> edgeLeftBlockQueue = (System.Collections.Generic.Queue<UnityEngine.GameObject>)ToLua.CheckObject<System.Collections.Generic.Queue<UnityEngine.GameObject>>(L, 2);
			mapGround.edgeLeftBlockQueue = edgeLeftBlockQueue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeLeftBlockQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_edgeBottomBlockQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			System.Collections.Generic.Queue<UnityEngine.GameObject> edgeBottomBlockQueue = (System.Collections.Generic.Queue<UnityEngine.GameObject>)ToLua.CheckObject<System.Collections.Generic.Queue<UnityEngine.GameObject>>(L, 2);
			mapGround.edgeBottomBlockQueue = edgeBottomBlockQueue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index edgeBottomBlockQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_visibleEdgeLeftBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			// Uses the non-generic CheckObject with an explicit Type, then casts; a mismatched
			// value fails in CheckObject or at the cast and ends in the catch.
			System.Collections.Generic.List<UnityEngine.GameObject> visibleEdgeLeftBlocks = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			mapGround.visibleEdgeLeftBlocks = visibleEdgeLeftBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visibleEdgeLeftBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_visibleEdgeBottomBlocks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			System.Collections.Generic.List<UnityEngine.GameObject> visibleEdgeBottomBlocks = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			mapGround.visibleEdgeBottomBlocks = visibleEdgeBottomBlocks;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index visibleEdgeBottomBlocks on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mapHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			// Changes only the stored height, truncated like Init's arguments (7.5 becomes 7).
			// Unlike a call to Init, this setter runs no MapGround method.
			int mapHeight = (int)LuaDLL.luaL_checknumber(L, 2);
			mapGround.mapHeight = mapHeight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mapHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mapWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			int mapWidth = (int)LuaDLL.luaL_checknumber(L, 2);
			mapGround.mapWidth = mapWidth;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mapWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inited(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MapGround mapGround = (MapGround)obj;
			// Reads index 2 as a Lua boolean and only writes the field; no MapGround method runs
			// as a result.
			bool inited = LuaDLL.luaL_checkboolean(L, 2);
			mapGround.inited = inited;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inited on a nil value");
		}
		return result;
	}
}
