/*
 * Registers the ParticleToParentExtend component as a Lua class and supplies the static callbacks
 * that Lua calls for its methods, equality, string form and fields. Register must run first:
 * between BeginClass and EndClass it binds each Lua-visible name to one callback. Each callback
 * reads its arguments off the Lua stack L, where index 1 is the component and index 2 is the value
 * or argument. It then runs the matching C# member, pushes any result and returns how many values
 * it pushed. Any exception is caught inside the callback and turned into a Lua error through
 * toluaL_exception.
 */
using LuaInterface;

/// <summary>
/// Holds no state; every member is static and reaches the component only through the Lua stack.
/// </summary>
public class ParticleToParentExtendWrap
{
	/// <summary>
	/// Adds the class to the given Lua state; only the names registered here are reachable from
	/// scripts, so a component member left out of this list cannot be called from Lua.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type links this class to the base class's registration
		// for names not listed below, and the string is the class name that scripts use.
		L.BeginClass(typeof(ParticleToParentExtend), typeof(UnityEngine.MonoBehaviour), "ParticleToParentExtend");
		// The lifecycle methods are registered as ordinary functions; Unity still calls Start,
		// OnEnable, Update and LateUpdate on the component by itself, so a script call runs them
		// one extra time.
		L.RegFunction("Start", Start);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("Update", Update);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("Init", Init);
		L.RegFunction("CheckParentTransform", CheckParentTransform);
		L.RegFunction("OnParentEnableStateChanged", OnParentEnableStateChanged);
		L.RegFunction("OnParentDestroyed", OnParentDestroyed);
		L.RegFunction("CheckShader", CheckShader);
		L.RegFunction("OnDestroy", OnDestroy);
		// __eq is the Lua metamethod behind == on these values, and __tostring uses ToLua's shared
		// helper rather than a callback in this class.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so scripts read and assign these like plain
		// fields, and every one of them is writable from Lua.
		L.RegVar("mParentTransform", get_mParentTransform, set_mParentTransform);
		L.RegVar("mOnlyClip", get_mOnlyClip, set_mOnlyClip);
		L.RegVar("mForceMaterial", get_mForceMaterial, set_mForceMaterial);
		L.RegVar("mRenders", get_mRenders, set_mRenders);
		L.RegVar("mMaterialList", get_mMaterialList, set_mMaterialList);
		L.RegVar("mListener", get_mListener, set_mListener);
		L.RegVar("mPanel", get_mPanel, set_mPanel);
		L.RegVar("mSetRenderQueueList", get_mSetRenderQueueList, set_mSetRenderQueueList);
		L.RegVar("mNeedRefresh", get_mNeedRefresh, set_mNeedRefresh);
		// ParentTransform is registered separately from mParentTransform, so Lua code chooses
		// whether it goes through the property or the field.
		L.RegVar("ParentTransform", get_ParentTransform, set_ParentTransform);
		// EndClass must follow the last registration to close the class opened by BeginClass.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback so it can be handed to the Lua
	/// runtime as a LuaCSFunction, which ahead-of-time platforms require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			// Any argument count other than one, the component itself, raises a Lua error before
			// the component is touched, so scripts must call obj:Start() with a colon or pass the
			// object explicitly.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that argument 1 is a ParticleToParentExtend and raises a Lua
			// error otherwise, so the cast that follows cannot fail.
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			obj.Start();
			// Returning 0 tells Lua that the call yields no values.
			return 0;
		}
		catch(System.Exception e)
		{
			// toluaL_exception converts the caught exception into a Lua error, and its return
			// value is what the callback hands back to Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnEnable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			obj.Update();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LateUpdate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			obj.Init();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckParentTransform(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			// The bool from CheckParentTransform is pushed as a Lua boolean, and the 1 returned
			// tells Lua there is exactly one result.
			bool o = obj.CheckParentTransform();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnParentEnableStateChanged(System.IntPtr L)
	{
		try
		{
			// Two arguments are required: the component and the new enable state.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			// luaL_checkboolean raises a Lua error unless argument 2 is a Lua boolean, so nil or a
			// number is rejected rather than converted.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.OnParentEnableStateChanged(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnParentDestroyed(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			obj.OnParentDestroyed();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CheckShader(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			obj.CheckShader();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDestroy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)LuaInterface.ToLua.CheckObject<ParticleToParentExtend>(L, 1);
			// This runs the component's OnDestroy method as a plain call; the call itself does not
			// destroy the object.
			obj.OnDestroy();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// Two arguments are required, matching the two operands that Lua passes to __eq.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are read with ToObject and cast to UnityEngine.Object rather than to
			// the component type, so any Unity object can be compared; a value that is not a
			// UnityEngine.Object makes the cast throw, and that becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// The comparison uses Unity's overloaded == for UnityEngine.Object, so a destroyed
			// object compares equal to null even though its managed reference still exists.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mParentTransform(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read from argument
		// 1 to toluaL_exception, together with a message naming the field.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the method callbacks; a
			// wrong-typed receiver fails at the cast and a nil receiver fails at the field read,
			// and the catch reports both.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			UnityEngine.Transform ret = obj.mParentTransform;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The message names the field, so the Lua error tells which member was indexed on a
			// nil value.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mParentTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mOnlyClip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			bool ret = obj.mOnlyClip;
			// Bool fields are pushed as Lua booleans directly, not through ToLua.Push.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mOnlyClip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mForceMaterial(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			bool ret = obj.mForceMaterial;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mForceMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mRenders(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			UnityEngine.Renderer[] ret = obj.mRenders;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mRenders on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mMaterialList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			System.Collections.Generic.List<UnityEngine.Material> ret = obj.mMaterialList;
			// The generic list fields are pushed with PushSealed instead of Push.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mMaterialList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mListener(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			ParticleActiveListener ret = obj.mListener;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mListener on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mPanel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			UIPanel ret = obj.mPanel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mSetRenderQueueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			System.Collections.Generic.List<NGUISetRenderQueue> ret = obj.mSetRenderQueueList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSetRenderQueueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mNeedRefresh(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			bool ret = obj.mNeedRefresh;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mNeedRefresh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ParentTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			// Reads through the ParentTransform property rather than the mParentTransform field
			// that get_mParentTransform reads.
			UnityEngine.Transform ret = obj.ParentTransform;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ParentTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mParentTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters take the receiver with ToObject, as the getters do, so a bad receiver is
			// reported through the catch with the field's message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			// CheckObject<Transform> type-checks the new value at index 2 and raises a Lua error
			// for a value of another type; in that case the assignment below is never reached and
			// the field keeps its old value.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.mParentTransform = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mParentTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mOnlyClip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			// A non-boolean argument 2 stops the setter before the assignment, so mOnlyClip keeps
			// its previous value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.mOnlyClip = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mOnlyClip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mForceMaterial(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.mForceMaterial = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mForceMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mRenders(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			// CheckObjectArray turns argument 2 into a Renderer array, and the component's array
			// reference is then replaced as a whole rather than updated element by element.
			UnityEngine.Renderer[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Renderer>(L, 2);
			obj.mRenders = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mRenders on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mMaterialList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			// The non-generic CheckObject overload is given the closed list type, and its object
			// result is cast back to that list type before it is stored.
			System.Collections.Generic.List<UnityEngine.Material> arg0 = (System.Collections.Generic.List<UnityEngine.Material>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Material>));
			obj.mMaterialList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mMaterialList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mListener(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			ParticleActiveListener arg0 = (ParticleActiveListener)LuaInterface.ToLua.CheckObject<ParticleActiveListener>(L, 2);
			obj.mListener = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mListener on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mPanel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			UIPanel arg0 = (UIPanel)LuaInterface.ToLua.CheckObject<UIPanel>(L, 2);
			obj.mPanel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mSetRenderQueueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			// As with the material list, the type is checked against List<NGUISetRenderQueue>, and
			// the stored list becomes whatever list the script passed.
			System.Collections.Generic.List<NGUISetRenderQueue> arg0 = (System.Collections.Generic.List<NGUISetRenderQueue>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NGUISetRenderQueue>));
			obj.mSetRenderQueueList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSetRenderQueueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mNeedRefresh(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The callback only writes the flag and does nothing else with it.
			obj.mNeedRefresh = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mNeedRefresh on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ParentTransform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentExtend obj = (ParticleToParentExtend)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			// Assigns through the ParentTransform property setter, as opposed to
			// set_mParentTransform, which writes the field.
			obj.ParentTransform = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ParentTransform on a nil value");
		}
	}
}
