/*
 * Registers ParticleSimpleManager with the Lua state, exposing its static helpers for moving a
 * transform under the manager and removing one from its list, its lifecycle hooks, and its fields
 * and static properties. All registration happens between BeginClass and EndClass. Instance
 * members read the receiver from stack slot 1, while static members ignore that slot and static
 * setters take the new value from slot 2. Lowercase layer, instance, isInited and
 * childTransformList are registered as read-write, whereas the capitalized Instance, Transform and
 * Layer have a getter and no setter. Every callback converts exceptions into Lua errors through
 * toluaL_exception.
 */
using LuaInterface;

public class ParticleSimpleManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ParticleSimpleManager), typeof(UnityEngine.MonoBehaviour), "ParticleSimpleManager");
		// MoveObjectToMe and RemoveObjectFromList are static, so Lua calls them with a dot and
		// passes the transform as the only argument, not with a colon on a manager.
		L.RegFunction("MoveObjectToMe", new LuaInterface.LuaCSFunction(MoveObjectToMe));
		L.RegFunction("RemoveObjectFromList", new LuaInterface.LuaCSFunction(RemoveObjectFromList));
		L.RegFunction("Awake", new LuaInterface.LuaCSFunction(Awake));
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(Start));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Update));
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(ToLua.op_ToString));
		L.RegVar("layer", new LuaInterface.LuaCSFunction(get_layer), new LuaInterface.LuaCSFunction(set_layer));
		L.RegVar("instance", new LuaInterface.LuaCSFunction(get_instance), new LuaInterface.LuaCSFunction(set_instance));
		L.RegVar("isInited", new LuaInterface.LuaCSFunction(get_isInited), new LuaInterface.LuaCSFunction(set_isInited));
		L.RegVar("childTransformList", new LuaInterface.LuaCSFunction(get_childTransformList), new LuaInterface.LuaCSFunction(set_childTransformList));
		// Passing null as the setter registers these three as read-only from Lua.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		L.RegVar("Transform", new LuaInterface.LuaCSFunction(get_Transform), null);
		L.RegVar("Layer", new LuaInterface.LuaCSFunction(get_Layer), null);
		L.EndClass();
	}


	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MoveObjectToMe(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject requires a Transform here, so a GameObject or nil raises an error
			// instead of reaching the manager.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			ParticleSimpleManager.MoveObjectToMe(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveObjectFromList(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 1);
			// The boolean result of the removal is passed back to Lua unchanged; apart from __eq,
			// this is the only registered method that returns a value.
			bool o = ParticleSimpleManager.RemoveObjectFromList(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Awake, Start, Update and Init are forwarded as ordinary method calls, so each Lua
			// call runs the method once more, separately from Unity's own calls.
			ParticleSimpleManager obj = (ParticleSimpleManager)ToLua.CheckObject<ParticleSimpleManager>(L, 1);
			obj.Awake();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ParticleSimpleManager obj = (ParticleSimpleManager)ToLua.CheckObject<ParticleSimpleManager>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ParticleSimpleManager obj = (ParticleSimpleManager)ToLua.CheckObject<ParticleSimpleManager>(L, 1);
			obj.Update();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ParticleSimpleManager obj = (ParticleSimpleManager)ToLua.CheckObject<ParticleSimpleManager>(L, 1);
			obj.Init();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Same UnityEngine.Object equality as other wrapped components, with nil allowed on
			// either side.
			bool o = arg0==arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_layer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleSimpleManager obj = (ParticleSimpleManager)o;
			// The layer field holds a GameObject, not a layer index, and it is pushed with
			// PushSealed as a GameObject.
			UnityEngine.GameObject ret = obj.layer;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			// The static field is cast to UnityEngine.Object so the Unity-object overload of Push
			// is chosen; nothing is read from the stack.
			ToLua.Push(L, (UnityEngine.Object)ParticleSimpleManager.instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isInited(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleSimpleManager obj = (ParticleSimpleManager)o;
			// The flag is read directly from the field and pushed as a Lua boolean.
			bool ret = obj.isInited;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInited on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_childTransformList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleSimpleManager obj = (ParticleSimpleManager)o;
			System.Collections.Generic.List<UnityEngine.Transform> ret = obj.childTransformList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childTransformList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Instance and instance are distinct members, and each getter reads only its own.
			ToLua.Push(L, (UnityEngine.Object)ParticleSimpleManager.Instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Transform(System.IntPtr L)
	{
		try
		{
			// Transform is a static member, so no receiver is needed; the cast selects the
			// Unity-object Push overload, as for instance.
			ToLua.Push(L, (UnityEngine.Object)ParticleSimpleManager.Transform);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Layer(System.IntPtr L)
	{
		try
		{
			// Layer is the static read-only counterpart of the layer field and is pushed with
			// PushSealed in the same way.
			ToLua.PushSealed(L, ParticleSimpleManager.Layer);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_layer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleSimpleManager obj = (ParticleSimpleManager)o;
			// The non-generic CheckObject with an explicit type raises if slot 2 does not hold a
			// GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.layer = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_instance(System.IntPtr L)
	{
		try
		{
			// Only slot 2 is read because instance is static, and whatever sits in slot 1 is
			// ignored.
			ParticleSimpleManager arg0 = (ParticleSimpleManager)ToLua.CheckObject<ParticleSimpleManager>(L, 2);
			ParticleSimpleManager.instance = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isInited(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleSimpleManager obj = (ParticleSimpleManager)o;
			// luaL_checkboolean requires a Lua boolean at slot 2, and the flag is written straight
			// to the field without running Init.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isInited = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isInited on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_childTransformList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ParticleSimpleManager obj = (ParticleSimpleManager)o;
			System.Collections.Generic.List<UnityEngine.Transform> arg0 = (System.Collections.Generic.List<UnityEngine.Transform>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Transform>));
			// The assignment swaps the manager's list reference for the one passed from Lua.
			obj.childTransformList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index childTransformList on a nil value");
		}
	}
}
