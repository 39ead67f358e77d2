/*
 * Exposes the GlowSpotVFX component to Lua through ToLua bindings. Register declares a Lua class
 * for the type and binds four instance methods, equality, string conversion and thirteen fields as
 * getter and setter pairs. Every callback follows one stack protocol: it reads the target
 * component from Lua stack slot 1 and any argument from slot 2. It then pushes its results and
 * returns how many values it pushed. Exceptions are caught in each callback and handed to
 * toluaL_exception, so they become Lua errors instead of unwinding through the native Lua caller.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and no state of its own, so every call acts on whichever GlowSpotVFX
/// the Lua code passes in.
/// </summary>
public class GlowSpotVFXWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass must bracket all the RegFunction and RegVar calls, because those
		// calls add entries to the class opened here; naming MonoBehaviour as the base lets
		// members not bound in this class resolve through the base binding.
		L.BeginClass(typeof(GlowSpotVFX), typeof(UnityEngine.MonoBehaviour), "GlowSpotVFX");
		L.RegFunction("Start", Start);
		L.RegFunction("Update", Update);
		L.RegFunction("SpawnNewSpot", SpawnNewSpot);
		L.RegFunction("SpotMoveComplete", SpotMoveComplete);
		// Binding __eq makes Lua's == operator on two GlowSpotVFX values run op_Equality, which
		// uses Unity's object equality instead of comparing the userdata wrappers themselves.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds one field to a pair of callbacks: reading vfx.startPosition in Lua
		// runs the getter, and assigning vfx.startPosition = v runs the setter.
		L.RegVar("startPosition", get_startPosition, set_startPosition);
		L.RegVar("startPositionOffsetRange", get_startPositionOffsetRange, set_startPositionOffsetRange);
		L.RegVar("scaleRange", get_scaleRange, set_scaleRange);
		L.RegVar("endPosition", get_endPosition, set_endPosition);
		L.RegVar("scaleToZeroWhenEnd", get_scaleToZeroWhenEnd, set_scaleToZeroWhenEnd);
		L.RegVar("alphaToZeroWhenEnd", get_alphaToZeroWhenEnd, set_alphaToZeroWhenEnd);
		L.RegVar("applyOffsetToPath", get_applyOffsetToPath, set_applyOffsetToPath);
		L.RegVar("easeyType", get_easeyType, set_easeyType);
		L.RegVar("time", get_time, set_time);
		L.RegVar("spawnInterval", get_spawnInterval, set_spawnInterval);
		L.RegVar("prefabObject", get_prefabObject, set_prefabObject);
		L.RegVar("pool", get_pool, set_pool);
		L.RegVar("spawnTimer", get_spawnTimer, set_spawnTimer);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may call through a
	/// function pointer, which AOT-compiled Mono targets require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// Only the self object is expected, as passed by Lua's colon call vfx:Start(); any
			// other argument count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a GlowSpotVFX, so the method call
			// below always has a non-null receiver.
			var obj = (GlowSpotVFX)ToLua.CheckObject<GlowSpotVFX>(L, 1);
			obj.Start();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// The exception is converted into a Lua error here, so a failure inside Start surfaces
			// in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var obj = (GlowSpotVFX)ToLua.CheckObject<GlowSpotVFX>(L, 1);
			// Unity also sends Update to an enabled MonoBehaviour every frame, so a call from Lua
			// is an extra invocation on top of the engine's own calls.
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpawnNewSpot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var obj = (GlowSpotVFX)ToLua.CheckObject<GlowSpotVFX>(L, 1);
			// Same one-argument protocol as Start; all the spawning work happens inside the
			// component.
			obj.SpawnNewSpot();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SpotMoveComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			var obj = (GlowSpotVFX)ToLua.CheckObject<GlowSpotVFX>(L, 1);
			// Same one-argument protocol as Start; whatever completion handling exists lives in
			// the component.
			obj.SpotMoveComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			// Exactly two operands are required, as Lua always passes both sides of == to __eq.
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either side may be nil or another type;
			// a non-Unity value makes the cast throw, and the catch below reports the error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed object as equal to null, so a component
			// destroyed in the scene compares equal to nil here.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so one result is reported.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_startPosition(IntPtr L)
	{
		// Declared before the try so the catch can pass it on; when the target was nil,
		// toluaL_exception can report the given "attempt to index" message instead of the raw
		// exception.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A wrong type in slot 1 makes this cast throw, while a nil target casts to null and
			// fails on the field read below.
			var obj2 = (GlowSpotVFX)obj;
			UnityEngine.Vector3 vector = obj2.startPosition;
			// Vector3 is a struct, so the pushed value is a copy; changing its x, y or z in Lua
			// leaves the field as it was until the whole vector is assigned back through
			// set_startPosition.
			ToLua.Push(L, vector);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index startPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_startPositionOffsetRange(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			UnityEngine.Vector3[] array = obj2.startPositionOffsetRange;
			ToLua.Push(L, array);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index startPositionOffsetRange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scaleRange(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			UnityEngine.Vector2 vector = obj2.scaleRange;
			// Vector2 is also a struct, so Lua receives a snapshot of scaleRange rather than a
			// live view.
			ToLua.Push(L, vector);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleRange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_endPosition(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			UnityEngine.Vector3 vector = obj2.endPosition;
			ToLua.Push(L, vector);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index endPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scaleToZeroWhenEnd(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			bool b = obj2.scaleToZeroWhenEnd;
			// The C# bool maps directly onto a Lua boolean.
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleToZeroWhenEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alphaToZeroWhenEnd(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			bool b = obj2.alphaToZeroWhenEnd;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alphaToZeroWhenEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_applyOffsetToPath(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			bool b = obj2.applyOffsetToPath;
			LuaDLL.lua_pushboolean(L, b);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index applyOffsetToPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_easeyType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			UITweener.Method method = obj2.easeyType;
			// The enum is pushed through ToLua's general Push overload, so Lua receives a ToLua
			// enum value rather than a plain number.
			ToLua.Push(L, method);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index easeyType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_time(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			float f = obj2.time;
			// The float is widened to a Lua number (double) on the way out.
			LuaDLL.lua_pushnumber(L, f);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spawnInterval(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			float f = obj2.spawnInterval;
			LuaDLL.lua_pushnumber(L, f);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index spawnInterval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefabObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			UnityEngine.GameObject gameObject = obj2.prefabObject;
			// GameObject is a sealed type, so PushSealed can pick the Lua metatable from the
			// static type without checking the runtime type.
			ToLua.PushSealed(L, gameObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index prefabObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pool(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			Queue<UnityEngine.GameObject> queue = obj2.pool;
			// The queue is pushed as a general object because Queue<GameObject> has no dedicated
			// push overload here.
			ToLua.PushObject(L, queue);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pool on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spawnTimer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			float f = obj2.spawnTimer;
			// Pushed as a plain number, like time and spawnInterval.
			LuaDLL.lua_pushnumber(L, f);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index spawnTimer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_startPosition(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			// ToVector3 reads the Lua vector in slot 2, and the whole struct replaces the field,
			// so setting one component means reading, changing and writing back the full vector.
			UnityEngine.Vector3 startPosition = ToLua.ToVector3(L, 2);
			obj2.startPosition = startPosition;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index startPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_startPositionOffsetRange(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GlowSpotVFX obj2 = (GlowSpotVFX)obj;
			// CheckStructArray raises a Lua error unless slot 2 can be read as an array of
			// Vector3; the resulting array replaces the field as a whole.
			UnityEngine.Vector3[] startPositionOffsetRange = ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
			obj2.startPositionOffsetRange = startPositionOffsetRange;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index startPositionOffsetRange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scaleRange(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			UnityEngine.Vector2 scaleRange = ToLua.ToVector2(L, 2);
			obj2.scaleRange = scaleRange;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleRange on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_endPosition(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			UnityEngine.Vector3 endPosition = ToLua.ToVector3(L, 2);
			obj2.endPosition = endPosition;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index endPosition on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scaleToZeroWhenEnd(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			// luaL_checkboolean rejects any non-boolean in slot 2, so nil or 0 causes an error
			// rather than being read as false.
			bool scaleToZeroWhenEnd = LuaDLL.luaL_checkboolean(L, 2);
			obj2.scaleToZeroWhenEnd = scaleToZeroWhenEnd;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleToZeroWhenEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alphaToZeroWhenEnd(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			bool alphaToZeroWhenEnd = LuaDLL.luaL_checkboolean(L, 2);
			obj2.alphaToZeroWhenEnd = alphaToZeroWhenEnd;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alphaToZeroWhenEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_applyOffsetToPath(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GlowSpotVFX obj2 = (GlowSpotVFX)obj;
			bool applyOffsetToPath = LuaDLL.luaL_checkboolean(L, 2);
			obj2.applyOffsetToPath = applyOffsetToPath;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index applyOffsetToPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_easeyType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			// CheckObject raises a Lua error unless slot 2 holds a UITweener.Method value; plain
			// integers are not converted here.
			UITweener.Method easeyType = (UITweener.Method)ToLua.CheckObject(L, 2, typeof(UITweener.Method));
			obj2.easeyType = easeyType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index easeyType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_time(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			// The Lua double is narrowed to float, so 0.1 set from Lua reads back as 0.100000001
			// through get_time.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.time = time;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spawnInterval(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GlowSpotVFX obj2 = (GlowSpotVFX)obj;
			// Same narrowing applies; any value stored is assigned as is, with no range check in
			// this setter.
			float spawnInterval = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.spawnInterval = spawnInterval;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index spawnInterval on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefabObject(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			// The type-checked read raises a Lua error if slot 2 holds something other than a
			// GameObject.
			UnityEngine.GameObject prefabObject = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj2.prefabObject = prefabObject;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index prefabObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_pool(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			var obj2 = (GlowSpotVFX)obj;
			// Assigning replaces the component's pool reference with the queue passed from Lua.
			Queue<UnityEngine.GameObject> pool = (Queue<UnityEngine.GameObject>)ToLua.CheckObject<Queue<UnityEngine.GameObject>>(L, 2);
			obj2.pool = pool;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index pool on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spawnTimer(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			GlowSpotVFX obj2 = (GlowSpotVFX)obj;
			// Writing the timer from Lua overwrites whatever value the component currently holds
			// in it.
			float spawnTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.spawnTimer = spawnTimer;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index spawnTimer on a nil value");
		}
	}
}
