/// <summary>
/// Exposes ChestOpenTool, a MonoBehaviour, to Lua. Register adds two instance methods, an equality
/// metamethod, a tostring metamethod, and read/write bindings for four UnityEngine.Animation fields
/// and an integer speed. Each binding is a static callback that reads its receiver and arguments
/// from fixed Lua stack slots, with the receiver at 1 and any new value at 2. It then calls or
/// assigns the matching C# member, pushes any result and returns how many values it pushed. Every
/// callback catches exceptions and hands them to toluaL_exception rather than letting them escape.
/// Register must run before scripts use ChestOpenTool.
/// </summary>
public class ChestOpenToolWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket every registration below. Naming
		// UnityEngine.MonoBehaviour as the base type lets Lua reach members bound for that type
		// through a ChestOpenTool.
		L.BeginClass(typeof(ChestOpenTool), typeof(UnityEngine.MonoBehaviour), "ChestOpenTool");
		L.RegFunction("ResetAnimationAllSpeed", new LuaInterface.LuaCSFunction(ResetAnimationAllSpeed));
		L.RegFunction("CheckAnimationIsPalying", new LuaInterface.LuaCSFunction(CheckAnimationIsPalying));
		// Binds Lua's __eq metamethod, so == between two wrapped objects runs op_Equality instead
		// of comparing the userdata references.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so these five names are both readable and
		// assignable from Lua.
		L.RegVar("resourceAnimation", new LuaInterface.LuaCSFunction(get_resourceAnimation), new LuaInterface.LuaCSFunction(set_resourceAnimation));
		L.RegVar("heroAnimation", new LuaInterface.LuaCSFunction(get_heroAnimation), new LuaInterface.LuaCSFunction(set_heroAnimation));
		L.RegVar("vfxHeroAnimation", new LuaInterface.LuaCSFunction(get_vfxHeroAnimation), new LuaInterface.LuaCSFunction(set_vfxHeroAnimation));
		L.RegVar("dataAnimation", new LuaInterface.LuaCSFunction(get_dataAnimation), new LuaInterface.LuaCSFunction(set_dataAnimation));
		L.RegVar("speed", new LuaInterface.LuaCSFunction(get_speed), new LuaInterface.LuaCSFunction(set_speed));
		L.EndClass();
	}
	

	/// <summary>
	/// Expects exactly one argument, the ChestOpenTool receiver, and CheckObject rejects any other
	/// type before the call. Returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int ResetAnimationAllSpeed(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ChestOpenTool obj = (ChestOpenTool)LuaInterface.ToLua.CheckObject<ChestOpenTool>(L, 1);
			obj.ResetAnimationAllSpeed();
			return 0;
		}
		catch(System.Exception e)
		{
			// Catching here keeps the managed exception from crossing back into the native Lua
			// call. toluaL_exception reports it as a Lua error, and its result becomes the
			// callback's return.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int CheckAnimationIsPalying(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ChestOpenTool obj = (ChestOpenTool)LuaInterface.ToLua.CheckObject<ChestOpenTool>(L, 1);
			// The boolean is pushed as the single result, hence the return of 1.
			System.Boolean o = obj.CheckAnimationIsPalying();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands go through ToObject and a cast to UnityEngine.Object, so a nil operand
			// becomes null and Unity's overloaded == decides the result. That overload treats a
			// destroyed object as equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_resourceAnimation(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// possibly null, to toluaL_exception along with this member's message.
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// This is a plain cast, not CheckObject. A receiver of another type raises
			// InvalidCastException here, and a null one raises NullReferenceException on the next
			// line; both end in the catch.
			ChestOpenTool obj = (ChestOpenTool)o;
			UnityEngine.Animation ret = obj.resourceAnimation;
			// Each Animation getter follows this same pattern: read the field, push it, return 1.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceAnimation on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_heroAnimation(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestOpenTool obj = (ChestOpenTool)o;
			UnityEngine.Animation ret = obj.heroAnimation;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroAnimation on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_vfxHeroAnimation(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestOpenTool obj = (ChestOpenTool)o;
			UnityEngine.Animation ret = obj.vfxHeroAnimation;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxHeroAnimation on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_dataAnimation(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestOpenTool obj = (ChestOpenTool)o;
			UnityEngine.Animation ret = obj.dataAnimation;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dataAnimation on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int get_speed(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestOpenTool obj = (ChestOpenTool)o;
			// speed is exposed as a Lua integer; see set_speed for how incoming numbers are
			// narrowed.
			int ret = obj.speed;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_resourceAnimation(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestOpenTool obj = (ChestOpenTool)o;
			// The new value at slot 2 is type-checked against UnityEngine.Animation before the
			// field is touched, so a wrong type leaves the field unchanged.
			UnityEngine.Animation arg0 = (UnityEngine.Animation)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Animation));
			obj.resourceAnimation = arg0;
			// Setters push nothing and return 0.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceAnimation on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_heroAnimation(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestOpenTool obj = (ChestOpenTool)o;
			UnityEngine.Animation arg0 = (UnityEngine.Animation)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Animation));
			obj.heroAnimation = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroAnimation on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_vfxHeroAnimation(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestOpenTool obj = (ChestOpenTool)o;
			UnityEngine.Animation arg0 = (UnityEngine.Animation)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Animation));
			obj.vfxHeroAnimation = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vfxHeroAnimation on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_dataAnimation(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestOpenTool obj = (ChestOpenTool)o;
			UnityEngine.Animation arg0 = (UnityEngine.Animation)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Animation));
			obj.dataAnimation = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index dataAnimation on a nil value");
		}
	}
	[global::LuaInterface.MonoPInvokeCallbackAttribute(typeof(global::LuaInterface.LuaCSFunction))]
	static int set_speed(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ChestOpenTool obj = (ChestOpenTool)o;
			// luaL_checknumber raises an error for a non-number, and the cast to int truncates
			// toward zero: 2.9 stores 2 and -1.5 stores -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}
}
