/*
 * Binds ParticleToParentSpace into a tolua Lua state. Register builds the Lua class table once,
 * and every later access from Lua lands in one of the static callbacks below. Each callback takes
 * the component from Lua stack slot 1, and a new value from slot 2 when setting. It forwards the
 * work to the component and returns how many values it pushed back onto the stack: 0 for method
 * calls and setters, 1 for getters and __eq. The wrapper keeps no state of its own, since all
 * state lives on the component instance, and every exception is caught and raised as a Lua error.
 */
using System;

/// <summary>
/// A static holder for the Lua entry points. It is never instantiated, and Register is its only
/// member reachable from other C# code.
/// </summary>
public class ParticleToParentSpaceWrap
{
	/// <summary>
	/// Must run against a Lua state before any script touches ParticleToParentSpace. Each name
	/// registered here maps a Lua-visible key to one of the private callbacks in this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua lookups that miss on this class fall through
		// to the inherited members. The string is the name the type carries inside Lua.
		L.BeginClass(typeof(ParticleToParentSpace), typeof(UnityEngine.MonoBehaviour), "ParticleToParentSpace");
		// Lua calls this as obj:Start(), so the instance is the single argument that the callback
		// counts.
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.Start));
		L.RegFunction("RefreshParentPanel", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.RefreshParentPanel));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.Update));
		L.RegFunction("LateUpdate", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.LateUpdate));
		// Installed as the __eq metamethod, so Lua's == on two instances runs op_Equality instead
		// of comparing the raw userdata.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.op_Equality));
		// __tostring reuses tolua's shared formatter, so print or tostring on an instance needs no
		// code of its own here.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so both reading obj.enableConvert and assigning to
		// it from Lua route through these callbacks. The same shape repeats for every field below.
		L.RegVar("enableConvert", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_enableConvert), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_enableConvert));
		L.RegVar("enableOptimize", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_enableOptimize), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_enableOptimize));
		L.RegVar("enableClipToParentPanel", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_enableClipToParentPanel), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_enableClipToParentPanel));
		// mParentTransform and ParentTransform, registered further down, get separate accessor
		// pairs, and each pair reads or writes only its own member.
		L.RegVar("mParentTransform", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_mParentTransform), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_mParentTransform));
		L.RegVar("mParticleSystem", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_mParticleSystem), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_mParticleSystem));
		L.RegVar("lastWorldPosition", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_lastWorldPosition), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_lastWorldPosition));
		L.RegVar("deltaWorldPosition", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_deltaWorldPosition), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_deltaWorldPosition));
		L.RegVar("mParticleArray", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_mParticleArray), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_mParticleArray));
		L.RegVar("mPanel", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_mPanel), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_mPanel));
		L.RegVar("screenWidth", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_screenWidth), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_screenWidth));
		L.RegVar("screenHeight", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_screenHeight), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_screenHeight));
		L.RegVar("contentWidth", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_contentWidth), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_contentWidth));
		L.RegVar("contentHeight", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_contentHeight), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_contentHeight));
		L.RegVar("clipX1", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_clipX1), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_clipX1));
		L.RegVar("clipX2", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_clipX2), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_clipX2));
		L.RegVar("clipY1", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_clipY1), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_clipY1));
		L.RegVar("clipY2", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_clipY2), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_clipY2));
		L.RegVar("isNeedToClip", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_isNeedToClip), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_isNeedToClip));
		L.RegVar("ParentTransform", new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.get_ParentTransform), new LuaInterface.LuaCSFunction(ParticleToParentSpaceWrap.set_ParentTransform));
		// Closes the class table opened by BeginClass. Nothing registered after this call would
		// land on ParticleToParentSpace.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native Lua code can invoke.
	/// Ahead-of-time builds need it before a managed method can be handed to C.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the instance, is accepted. Calling with a dot instead of a
			// colon, or passing extra arguments, raises a Lua error through the catch block.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects any value in slot 1 that is not a ParticleToParentSpace, so a
			// wrong receiver fails before Start runs.
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)LuaInterface.ToLua.CheckObject<ParticleToParentSpace>(L, 1);
			// Unity also sends Start to the component by itself, so a Lua call runs the method
			// body once more rather than replacing that run.
			particleToParentSpace.Start();
			// Zero tells Lua that this call leaves no return values.
			result = 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the managed exception into a Lua error, so the failure
			// reaches the script as an ordinary error that pcall can catch.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		// Holds either the zero result count or the value toluaL_exception produced.
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshParentPanel(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is accepted, so obj:RefreshParentPanel() is the one valid call
			// shape.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)LuaInterface.ToLua.CheckObject<ParticleToParentSpace>(L, 1);
			// Runs the component's panel refresh on demand. The setters below that store mPanel or
			// the clip values never call it themselves.
			particleToParentSpace.RefreshParentPanel();
			// Nothing is pushed, so the Lua call evaluates to no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			// The same one-argument rule applies, and the instance is validated by CheckObject on
			// the next line.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)LuaInterface.ToLua.CheckObject<ParticleToParentSpace>(L, 1);
			// Unity calls Update every frame on an enabled component, so a call from Lua adds an
			// extra run within that frame.
			particleToParentSpace.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LateUpdate(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)LuaInterface.ToLua.CheckObject<ParticleToParentSpace>(L, 1);
			// Like Update, this adds a run on top of Unity's own per-frame LateUpdate call.
			particleToParentSpace.LateUpdate();
			result = 0;
		}
		catch (Exception e)
		{
			// A failure inside the component's LateUpdate also lands here and becomes a Lua error.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Lua's __eq hands over both operands, so exactly two are required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject, unlike CheckObject, does not insist on a ParticleToParentSpace. A value
			// that is not a UnityEngine.Object makes this cast throw, and the catch block turns
			// that into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded == rather than plain reference equality.
			// An instance whose native object has been destroyed therefore compares equal to null.
			bool b = lhs == rhs;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// One boolean result is left on the stack for Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableConvert(IntPtr L)
	{
		// Declared outside the try block so that the catch block can still see what slot 1 held.
		object obj = null;
		int result;
		try
		{
			// Slot 1 is the instance the field is read from. If that value is null, the cast on
			// the next line still succeeds, because casting null never throws.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// Reading a member through a null reference throws NullReferenceException here. That
			// sends control to the catch block with obj still null.
			bool enableConvert = particleToParentSpace.enableConvert;
			LuaInterface.LuaDLL.lua_pushboolean(L, enableConvert);
			result = 1;
		}
		catch (Exception e)
		{
			// Handing obj and this message to toluaL_exception lets it word the error as a nil
			// index when slot 1 held no instance.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableConvert on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableOptimize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			bool enableOptimize = particleToParentSpace.enableOptimize;
			// The read and push follow the same pattern as enableConvert, and the value reaches
			// Lua as a boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, enableOptimize);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableOptimize on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enableClipToParentPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			bool enableClipToParentPanel = particleToParentSpace.enableClipToParentPanel;
			LuaInterface.LuaDLL.lua_pushboolean(L, enableClipToParentPanel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableClipToParentPanel on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mParentTransform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			UnityEngine.Transform mParentTransform = particleToParentSpace.mParentTransform;
			// Casting to UnityEngine.Object selects the Push overload for Unity objects rather
			// than the one for plain objects.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)mParentTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mParentTransform on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mParticleSystem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			UnityEngine.ParticleSystem mParticleSystem = particleToParentSpace.mParticleSystem;
			// ParticleSystem goes through PushSealed, the generic push for a sealed type, instead
			// of the UnityEngine.Object overload used for the transforms and the panel.
			LuaInterface.ToLua.PushSealed<UnityEngine.ParticleSystem>(L, mParticleSystem);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mParticleSystem on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_lastWorldPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			UnityEngine.Vector3 lastWorldPosition = particleToParentSpace.lastWorldPosition;
			// The value goes through the Vector3 overload of Push, so Lua receives a tolua
			// Vector3.
			LuaInterface.ToLua.Push(L, lastWorldPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastWorldPosition on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_deltaWorldPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			UnityEngine.Vector3 deltaWorldPosition = particleToParentSpace.deltaWorldPosition;
			// The wrapper does not recompute this value, so Lua sees whatever the component last
			// stored.
			LuaInterface.ToLua.Push(L, deltaWorldPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index deltaWorldPosition on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mParticleArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			UnityEngine.ParticleSystem.Particle[] mParticleArray = particleToParentSpace.mParticleArray;
			// The cast to Array selects the array overload of Push, and it hands over the
			// component's whole Particle[] field at once.
			LuaInterface.ToLua.Push(L, (Array)mParticleArray);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mParticleArray on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			UIPanel mPanel = particleToParentSpace.mPanel;
			// The NGUI UIPanel goes through the same Unity-object overload as the transforms.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)mPanel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mPanel on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_screenWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			int screenWidth = particleToParentSpace.screenWidth;
			// Integer fields are pushed with lua_pushinteger, so a screenWidth of 1280 reads back
			// in Lua as 1280.
			LuaInterface.LuaDLL.lua_pushinteger(L, screenWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index screenWidth on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_screenHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			int screenHeight = particleToParentSpace.screenHeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, screenHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index screenHeight on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_contentWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			int contentWidth = particleToParentSpace.contentWidth;
			// contentWidth and contentHeight follow the same integer path as the screen sizes.
			LuaInterface.LuaDLL.lua_pushinteger(L, contentWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index contentWidth on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_contentHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			int contentHeight = particleToParentSpace.contentHeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, contentHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index contentHeight on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_clipX1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			float clipX = particleToParentSpace.clipX1;
			// The clip bounds are floats widened to Lua numbers. The widening is exact, so a
			// stored 0.1f reads back as 0.100000001490116, not 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, clipX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clipX1 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_clipX2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			float clipX = particleToParentSpace.clipX2;
			LuaInterface.LuaDLL.lua_pushnumber(L, clipX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clipX2 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_clipY1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			float clipY = particleToParentSpace.clipY1;
			LuaInterface.LuaDLL.lua_pushnumber(L, clipY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clipY1 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_clipY2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			float clipY = particleToParentSpace.clipY2;
			// clipY2 completes the four clip bounds. No ordering between them, such as clipY1
			// below clipY2, is checked on read or write.
			LuaInterface.LuaDLL.lua_pushnumber(L, clipY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clipY2 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isNeedToClip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			bool isNeedToClip = particleToParentSpace.isNeedToClip;
			// This only reports the component's current value. Nothing here derives it from the
			// clip bounds.
			LuaInterface.LuaDLL.lua_pushboolean(L, isNeedToClip);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isNeedToClip on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ParentTransform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			UnityEngine.Transform parentTransform = particleToParentSpace.ParentTransform;
			// This reads through the ParentTransform member, which is distinct from
			// mParentTransform, and pushes the result as a Unity object.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)parentTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ParentTransform on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enableConvert(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// As in the getters, slot 1 is the instance. A missing instance fails at the
			// assignment two lines down and is reported with the nil-index message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// luaL_checkboolean accepts only a Lua boolean in slot 2, so nil or 0 raise an error
			// instead of being read as false. This check runs before the instance is touched.
			bool enableConvert = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			particleToParentSpace.enableConvert = enableConvert;
			// Zero results, because a Lua assignment expects nothing back.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableConvert on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enableOptimize(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// This setter applies the same boolean-only rule as enableConvert.
			bool enableOptimize = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			particleToParentSpace.enableOptimize = enableOptimize;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableOptimize on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enableClipToParentPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// Only true or false is stored. The wrapper does not touch mPanel or the clip fields
			// when this flag changes.
			bool enableClipToParentPanel = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			particleToParentSpace.enableClipToParentPanel = enableClipToParentPanel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index enableClipToParentPanel on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mParentTransform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// CheckObject<Transform> requires slot 2 to hold a Transform and raises a Lua error
			// for any other type.
			UnityEngine.Transform mParentTransform = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			particleToParentSpace.mParentTransform = mParentTransform;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mParentTransform on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mParticleSystem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// This uses the non-generic CheckObject with typeof(ParticleSystem), the counterpart
			// of PushSealed in the getter. Its object result is cast back to ParticleSystem.
			UnityEngine.ParticleSystem mParticleSystem = (UnityEngine.ParticleSystem)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.ParticleSystem));
			particleToParentSpace.mParticleSystem = mParticleSystem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mParticleSystem on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_lastWorldPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// ToVector3 reads slot 2 as a Vector3, so a Lua Vector3.New(1, 2, 0) arrives as (1, 2,
			// 0).
			UnityEngine.Vector3 lastWorldPosition = LuaInterface.ToLua.ToVector3(L, 2);
			particleToParentSpace.lastWorldPosition = lastWorldPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index lastWorldPosition on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_deltaWorldPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			UnityEngine.Vector3 deltaWorldPosition = LuaInterface.ToLua.ToVector3(L, 2);
			// Writing deltaWorldPosition only replaces the stored value. Nothing here keeps it in
			// step with lastWorldPosition.
			particleToParentSpace.deltaWorldPosition = deltaWorldPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index deltaWorldPosition on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mParticleArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// CheckStructArray turns the Lua value in slot 2 into a Particle[], raising an error
			// if it cannot. The result replaces the component's array reference.
			UnityEngine.ParticleSystem.Particle[] mParticleArray = LuaInterface.ToLua.CheckStructArray<UnityEngine.ParticleSystem.Particle>(L, 2);
			particleToParentSpace.mParticleArray = mParticleArray;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mParticleArray on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// A UIPanel is required in slot 2. This setter only stores the reference and does not
			// call RefreshParentPanel.
			UIPanel mPanel = (UIPanel)LuaInterface.ToLua.CheckObject<UIPanel>(L, 2);
			particleToParentSpace.mPanel = mPanel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mPanel on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_screenWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// luaL_checknumber demands a number, and the cast to int truncates toward zero. For
			// example, 1279.9 stores 1279 and -2.5 stores -2.
			int screenWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			particleToParentSpace.screenWidth = screenWidth;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index screenWidth on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_screenHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// This uses the same truncating conversion as screenWidth.
			int screenHeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			particleToParentSpace.screenHeight = screenHeight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index screenHeight on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_contentWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// Fractions are dropped here too, so 640.5 stores 640.
			int contentWidth = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			particleToParentSpace.contentWidth = contentWidth;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index contentWidth on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_contentHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// This uses the same truncating conversion as the other integer setters.
			int contentHeight = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			particleToParentSpace.contentHeight = contentHeight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index contentHeight on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_clipX1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// The Lua number is narrowed to float, so 0.1 is stored as the nearest float,
			// 0.100000001490116.
			float clipX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			particleToParentSpace.clipX1 = clipX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clipX1 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_clipX2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// Narrowed to float exactly like clipX1.
			float clipX = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			particleToParentSpace.clipX2 = clipX;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clipX2 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_clipY1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// Narrowed to float exactly like the X bounds.
			float clipY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			particleToParentSpace.clipY1 = clipY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clipY1 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_clipY2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// Narrowed to float. No ordering against clipY1 is enforced.
			float clipY = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			particleToParentSpace.clipY2 = clipY;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index clipY2 on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isNeedToClip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// Like the other boolean setters, this accepts only true or false.
			bool isNeedToClip = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			particleToParentSpace.isNeedToClip = isNeedToClip;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isNeedToClip on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ParentTransform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ParticleToParentSpace particleToParentSpace = (ParticleToParentSpace)obj;
			// This stores whatever Transform Lua passed into ParentTransform. The wrapper itself
			// does not change mParentTransform, which has its own setter.
			UnityEngine.Transform parentTransform = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			particleToParentSpace.ParentTransform = parentTransform;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ParentTransform on a nil value");
		}
		// Returns zero on success, or the value toluaL_exception yields after raising the Lua
		// error.
		return result;
	}
}
