/// <summary>
/// Exposes CityMapObject to ToLua so Lua scripts can call its methods and read or write its fields
/// as if it were a Lua object. Register must run once against a LuaState before scripts touch the
/// type. It declares the class with MonoBehaviour as its base and binds each Lua name to one of the
/// static callbacks below. Every callback gets the raw Lua state pointer, reads the target object
/// from stack slot 1 and any argument from slot 2, and forwards to CityMapObject. It then pushes
/// any result and returns how many values it pushed. Any C# exception is caught and turned into a
/// Lua error through toluaL_exception, so none escapes into the native Lua caller.
/// </summary>
public class CityMapObjectWrap
{
	/// <summary>
	/// BeginClass opens the registration and EndClass closes it. Every RegFunction and RegVar
	/// attaches to CityMapObject's Lua table only because it sits between those two calls, so new
	/// bindings must be added inside that bracket.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing MonoBehaviour as the base type makes Lua fall back to that type's members for
		// any name not bound here. The string is the name scripts use to reach the type.
		L.BeginClass(typeof(CityMapObject), typeof(UnityEngine.MonoBehaviour), "CityMapObject");
		// Each RegFunction maps a Lua-visible name to a private static callback wrapped in a
		// LuaCSFunction delegate. Scripts call these with a colon, as obj:Init(), so the object
		// itself arrives as argument 1.
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(CityMapObjectWrap.Init));
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(CityMapObjectWrap.Start));
		L.RegFunction("SetAlpha", new LuaInterface.LuaCSFunction(CityMapObjectWrap.SetAlpha));
		L.RegFunction("StartWalk", new LuaInterface.LuaCSFunction(CityMapObjectWrap.StartWalk));
		L.RegFunction("WalkOnRoad", new LuaInterface.LuaCSFunction(CityMapObjectWrap.WalkOnRoad));
		L.RegFunction("WalkOnRoadDelay", new LuaInterface.LuaCSFunction(CityMapObjectWrap.WalkOnRoadDelay));
		// WalkStart, WalkUpdate, FadeInOut and WalkComplete each require a HOTween TweenEvent as a
		// second argument. The other methods take only the object.
		L.RegFunction("WalkStart", new LuaInterface.LuaCSFunction(CityMapObjectWrap.WalkStart));
		L.RegFunction("WalkUpdate", new LuaInterface.LuaCSFunction(CityMapObjectWrap.WalkUpdate));
		L.RegFunction("Flip", new LuaInterface.LuaCSFunction(CityMapObjectWrap.Flip));
		// The FadeInOut method and the fadeInOut field registered further down differ only in
		// case. Lua keys are case-sensitive, so both names live on the same class without
		// clashing.
		L.RegFunction("FadeInOut", new LuaInterface.LuaCSFunction(CityMapObjectWrap.FadeInOut));
		L.RegFunction("SetScale", new LuaInterface.LuaCSFunction(CityMapObjectWrap.SetScale));
		L.RegFunction("WalkComplete", new LuaInterface.LuaCSFunction(CityMapObjectWrap.WalkComplete));
		L.RegFunction("PlayDelayStartWalk", new LuaInterface.LuaCSFunction(CityMapObjectWrap.PlayDelayStartWalk));
		// __eq is Lua's metamethod for ==. It is routed to op_Equality so comparisons use
		// UnityEngine.Object equality rather than raw userdata identity. __tostring reuses ToLua's
		// shared formatter.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(CityMapObjectWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter: reading obj.renderType in Lua runs
		// get_renderType, and assigning to it runs set_renderType. If a field's C# type changes,
		// both callbacks must change with it.
		L.RegVar("renderType", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_renderType), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_renderType));
		L.RegVar("hoPath", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_hoPath), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_hoPath));
		L.RegVar("roadWalkTime", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_roadWalkTime), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_roadWalkTime));
		L.RegVar("fadeInTime", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_fadeInTime), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_fadeInTime));
		L.RegVar("fadeOutTime", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_fadeOutTime), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_fadeOutTime));
		L.RegVar("orientToPath", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_orientToPath), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_orientToPath));
		L.RegVar("autoFlip", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_autoFlip), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_autoFlip));
		L.RegVar("fadeInOut", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_fadeInOut), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_fadeInOut));
		L.RegVar("delay", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_delay), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_delay));
		L.RegVar("scaleRange", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_scaleRange), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_scaleRange));
		// isChainAnim here and ChainAnim further down are two distinct Lua names. Each has its own
		// getter and setter reading a different member of CityMapObject.
		L.RegVar("isChainAnim", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_isChainAnim), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_isChainAnim));
		L.RegVar("nextVFX", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_nextVFX), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_nextVFX));
		L.RegVar("prePos", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_prePos), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_prePos));
		L.RegVar("prePosDiff", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_prePosDiff), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_prePosDiff));
		L.RegVar("initScale", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_initScale), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_initScale));
		L.RegVar("mLastAlpha", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_mLastAlpha), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_mLastAlpha));
		L.RegVar("mAnimation", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_mAnimation), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_mAnimation));
		L.RegVar("mRenderQueue", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_mRenderQueue), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_mRenderQueue));
		L.RegVar("sprites", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_sprites), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_sprites));
		// startDalay is bound under exactly this spelling. A script that writes the name any other
		// way does not reach this getter or setter.
		L.RegVar("startDalay", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_startDalay), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_startDalay));
		L.RegVar("ChainAnim", new LuaInterface.LuaCSFunction(CityMapObjectWrap.get_ChainAnim), new LuaInterface.LuaCSFunction(CityMapObjectWrap.set_ChainAnim));
		// Closes the class opened by BeginClass; bindings for this type cannot be added after this
		// call.
		L.EndClass();
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code, which ahead-of-time Unity
	/// builds need for a static method handed to Lua as a function pointer. Init checks that only
	/// the object was passed, forwards the call, and returns 0 because it pushes nothing back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		// Declared outside the try so the try and the catch can each set it before the single
		// return.
		int result;
		try
		{
			// Raises a Lua error unless exactly one argument is present. A call made with a dot
			// and no self, or one with extra arguments, therefore fails before the object is
			// touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a CityMapObject and raises a Lua error
			// otherwise. The cast only narrows the returned reference.
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			obj.Init();
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception converts the C# exception into a Lua error, and its return value
			// becomes this callback's return. This keeps the exception from propagating into the
			// native Lua frames.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Same one-argument shape as Init. Unity also calls a MonoBehaviour method named Start on its
	/// own, so a Lua call here is an extra, direct run of that method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			obj.Start();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Takes the object and one number. The Lua double is narrowed to float before the call, so 0.3
	/// arrives as about 0.300000012.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetAlpha(System.IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required. A missing alpha fails this count check instead of
			// defaulting to some value.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			// luaL_checknumber raises a Lua error when slot 2 is neither a number nor a string
			// convertible to one.
			float newAlpha = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetAlpha(newAlpha);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Forwards to CityMapObject.StartWalk and returns nothing to Lua. The argument check matches
	/// Init.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StartWalk(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			obj.StartWalk();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// One-argument forward to CityMapObject.WalkOnRoad. No value comes back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WalkOnRoad(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			obj.WalkOnRoad();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Unlike the void methods, this returns to Lua the IEnumerator produced by
	/// CityMapObject.WalkOnRoadDelay. The callback only obtains the enumerator and does not advance
	/// it, so whoever receives it must drive it, for example as a coroutine.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WalkOnRoadDelay(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			System.Collections.IEnumerator o = obj.WalkOnRoadDelay();
			// Push places the enumerator on the stack, and result = 1 tells Lua one value was
			// returned. Returning 0 would drop the enumerator.
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Takes the object and a TweenEvent. Both must be supplied, and slot 2 must hold a TweenEvent
	/// object rather than a plain Lua table.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WalkStart(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			// CheckObject<TweenEvent> raises a Lua error for a value of another type. Lua can
			// therefore only pass along a TweenEvent it already holds.
			Holoville.HOTween.TweenEvent tweenEvent = (Holoville.HOTween.TweenEvent)LuaInterface.ToLua.CheckObject<Holoville.HOTween.TweenEvent>(L, 2);
			obj.WalkStart(tweenEvent);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Same two-argument shape as WalkStart, forwarding the TweenEvent to CityMapObject.WalkUpdate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WalkUpdate(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			// Validated the same way as in WalkStart; a wrong type fails here before WalkUpdate
			// runs.
			Holoville.HOTween.TweenEvent tweenEvent = (Holoville.HOTween.TweenEvent)LuaInterface.ToLua.CheckObject<Holoville.HOTween.TweenEvent>(L, 2);
			obj.WalkUpdate(tweenEvent);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// One-argument forward to CityMapObject.Flip. Any flipping done here is independent of the
	/// autoFlip field, which Lua sets separately.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Flip(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			obj.Flip();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// The method bound as FadeInOut: it takes the object plus a TweenEvent. It is not the
	/// fadeInOut boolean field, which has its own getter and setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int FadeInOut(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			Holoville.HOTween.TweenEvent tweenEvent = (Holoville.HOTween.TweenEvent)LuaInterface.ToLua.CheckObject<Holoville.HOTween.TweenEvent>(L, 2);
			obj.FadeInOut(tweenEvent);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Takes no value from Lua beyond the object itself, so nothing in this callback controls what
	/// scale is applied.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SetScale(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			obj.SetScale();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Same two-argument shape as WalkStart, forwarding the TweenEvent to
	/// CityMapObject.WalkComplete.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int WalkComplete(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			Holoville.HOTween.TweenEvent tweenEvent = (Holoville.HOTween.TweenEvent)LuaInterface.ToLua.CheckObject<Holoville.HOTween.TweenEvent>(L, 2);
			obj.WalkComplete(tweenEvent);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Like WalkOnRoadDelay, it returns the IEnumerator from CityMapObject.PlayDelayStartWalk as
	/// one result and leaves running it to the caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayDelayStartWalk(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			CityMapObject obj = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 1);
			System.Collections.IEnumerator o = obj.PlayDelayStartWalk();
			// One pushed value, hence result = 1; changing the count would break the caller's view
			// of the return.
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Backs Lua's == for this type. Both operands are read with ToObject, without a type check,
	/// then cast to UnityEngine.Object. An operand that is not a Unity object fails the cast, and
	/// the catch reports that as a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both locals are typed UnityEngine.Object, so == binds to Unity's overloaded
			// operator, under which a destroyed object compares equal to null. Typing them as
			// object would compare references only.
			bool b = obj == obj2;
			// The boolean is the one value returned, so result is 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Getters read the object with ToObject and skip the argument count check, since Lua field
	/// access always supplies the object. obj is declared before the try so the catch can hand it
	/// to toluaL_exception with a message naming the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_renderType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A plain cast: if slot 1 holds some other kind of object it throws
			// InvalidCastException, which the catch turns into a Lua error. If slot 1 yields null,
			// the field access on the next line throws NullReferenceException instead.
			CityMapObject cityMapObject = (CityMapObject)obj;
			CityMapObject.CityMapRenderType o = cityMapObject.renderType;
			// Pushed through the System.Enum overload of Push. set_renderType reads it back by
			// checking against the same enum type, so the two must change together.
			LuaInterface.ToLua.Push(L, (System.Enum)o);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The message names renderType so a Lua error about a nil target points at this field.
			// Every getter and setter below passes its own field name the same way.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index renderType on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for the HOPath reference the object walks along.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_hoPath(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			Holoville.HOTween.Path.HOPath o = cityMapObject.hoPath;
			// The cast to UnityEngine.Object selects ToLua's Unity-object overload of Push. The
			// getters for nextVFX, mAnimation and mRenderQueue use the same pattern.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index hoPath on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for roadWalkTime; reads the float field and returns it as one Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_roadWalkTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			float d = cityMapObject.roadWalkTime;
			// Float fields go to Lua as doubles. Widening is exact, so a stored 2.5f reads as 2.5,
			// but a value written from Lua as 0.1 was narrowed on the way in and reads back as
			// 0.10000000149011612.
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index roadWalkTime on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Same float path as get_roadWalkTime, for fadeInTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fadeInTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			float d = cityMapObject.fadeInTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeInTime on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Same float path as get_roadWalkTime, for fadeOutTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fadeOutTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			float d = cityMapObject.fadeOutTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeOutTime on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for the orientToPath flag.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_orientToPath(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			bool b = cityMapObject.orientToPath;
			// lua_pushboolean makes Lua see true or false, not 1 or 0, so scripts must not compare
			// the result with numbers.
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index orientToPath on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for autoFlip; same boolean path as get_orientToPath.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_autoFlip(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			bool b = cityMapObject.autoFlip;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoFlip on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for the fadeInOut flag, not the FadeInOut method of the same name in a different
	/// case.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_fadeInOut(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			bool b = cityMapObject.fadeInOut;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeInOut on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for delay; a float widened to a Lua number like roadWalkTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_delay(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			float d = cityMapObject.delay;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index delay on a nil value");
		}
		return result;
	}
	/// <summary>
	/// scaleRange is a Vector2 struct, so o is a copy. Changing the value Lua receives does not
	/// alter the field until it is assigned back through set_scaleRange.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scaleRange(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			UnityEngine.Vector2 o = cityMapObject.scaleRange;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleRange on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for isChainAnim, separate from the ChainAnim binding further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isChainAnim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			bool b = cityMapObject.isChainAnim;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isChainAnim on a nil value");
		}
		return result;
	}
	/// <summary>
	/// nextVFX holds another CityMapObject. Lua receives it through the Unity-object push, so the
	/// result can itself be used with every binding in this class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_nextVFX(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			CityMapObject o = cityMapObject.nextVFX;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index nextVFX on a nil value");
		}
		return result;
	}
	/// <summary>
	/// prePos is a Vector3 struct copied into o. Lua gets a value, and edits to it reach the field
	/// only through set_prePos.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_prePos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			UnityEngine.Vector3 o = cityMapObject.prePos;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index prePos on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Same value-copy rule as prePos; write back through set_prePosDiff to change the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_prePosDiff(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			UnityEngine.Vector3 o = cityMapObject.prePosDiff;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index prePosDiff on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Same value-copy rule as prePos, for initScale.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_initScale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			UnityEngine.Vector3 o = cityMapObject.initScale;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index initScale on a nil value");
		}
		return result;
	}
	/// <summary>
	/// mLastAlpha is a plain float field read directly. Calling SetAlpha from Lua does not go
	/// through this getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mLastAlpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			float d = cityMapObject.mLastAlpha;
			LuaInterface.LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLastAlpha on a nil value");
		}
		return result;
	}
	/// <summary>
	/// mAnimation is a Spine SkeletonAnimation reference, pushed as a Unity object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mAnimation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			Spine.Unity.SkeletonAnimation o = cityMapObject.mAnimation;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAnimation on a nil value");
		}
		return result;
	}
	/// <summary>
	/// mRenderQueue is an NGUISetRenderQueue reference, pushed as a Unity object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mRenderQueue(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			NGUISetRenderQueue o = cityMapObject.mRenderQueue;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mRenderQueue on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for the sprites array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sprites(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			UISprite[] o = cityMapObject.sprites;
			// The cast to System.Array picks ToLua's array overload of Push. set_sprites reads
			// values back with CheckObjectArray<UISprite>.
			LuaInterface.ToLua.Push(L, (System.Array)o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprites on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for startDalay, under that exact spelling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_startDalay(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			bool b = cityMapObject.startDalay;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startDalay on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for ChainAnim, separate from isChainAnim.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ChainAnim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			bool b = cityMapObject.ChainAnim;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChainAnim on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Setters read the object from slot 1 and the new value from slot 2. They skip the count check
	/// because Lua assignment always supplies both, and they return 0 because they push nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_renderType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// CheckObject with the enum's Type raises a Lua error for a value that is not this
			// enum. The assignment on the next line is then never reached, so renderType keeps its
			// old value.
			CityMapObject.CityMapRenderType cityMapRenderType = (CityMapObject.CityMapRenderType)LuaInterface.ToLua.CheckObject(L, 2, typeof(CityMapObject.CityMapRenderType));
			cityMapObject.renderType = cityMapRenderType;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index renderType on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_hoPath(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Slot 2 must be a HOPath; any other type raises a Lua error before the field changes.
			Holoville.HOTween.Path.HOPath hoPath = (Holoville.HOTween.Path.HOPath)LuaInterface.ToLua.CheckObject<Holoville.HOTween.Path.HOPath>(L, 2);
			cityMapObject.hoPath = hoPath;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index hoPath on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_roadWalkTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// The Lua double is narrowed to float. A value beyond float's range, such as 1e39,
			// becomes positive infinity when stored.
			float roadWalkTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cityMapObject.roadWalkTime = roadWalkTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index roadWalkTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fadeInTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Same narrowing as roadWalkTime; a non-numeric value raises a Lua error and leaves
			// fadeInTime unchanged.
			float fadeInTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cityMapObject.fadeInTime = fadeInTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeInTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fadeOutTime(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Same narrowing and failure rule as set_fadeInTime, for fadeOutTime.
			float fadeOutTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cityMapObject.fadeOutTime = fadeOutTime;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeOutTime on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_orientToPath(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// The value comes from luaL_checkboolean, and the field is written only after that
			// read succeeds.
			bool orientToPath = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			cityMapObject.orientToPath = orientToPath;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index orientToPath on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_autoFlip(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Same boolean path as set_orientToPath, for autoFlip.
			bool autoFlip = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			cityMapObject.autoFlip = autoFlip;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoFlip on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_fadeInOut(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Writes the fadeInOut flag; the FadeInOut method is a separate binding.
			bool fadeInOut = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			cityMapObject.fadeInOut = fadeInOut;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index fadeInOut on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_delay(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Narrowed to float like the other number setters before being stored in delay.
			float delay = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cityMapObject.delay = delay;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index delay on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scaleRange(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// ToVector2 converts slot 2 into a Vector2 struct, which is assigned by value, so
			// later changes to the Lua value do not reach the field.
			UnityEngine.Vector2 scaleRange = LuaInterface.ToLua.ToVector2(L, 2);
			cityMapObject.scaleRange = scaleRange;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scaleRange on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isChainAnim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Writes isChainAnim only; ChainAnim has its own setter.
			bool isChainAnim = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			cityMapObject.isChainAnim = isChainAnim;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isChainAnim on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_nextVFX(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// CheckObject<CityMapObject> rejects a value of any other type before nextVFX is
			// replaced.
			CityMapObject nextVFX = (CityMapObject)LuaInterface.ToLua.CheckObject<CityMapObject>(L, 2);
			cityMapObject.nextVFX = nextVFX;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index nextVFX on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_prePos(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// ToVector3 yields a struct copy, so the field is set once and does not follow later
			// changes to the Lua value.
			UnityEngine.Vector3 prePos = LuaInterface.ToLua.ToVector3(L, 2);
			cityMapObject.prePos = prePos;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index prePos on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_prePosDiff(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Same conversion and copy rule as set_prePos, for prePosDiff.
			UnityEngine.Vector3 prePosDiff = LuaInterface.ToLua.ToVector3(L, 2);
			cityMapObject.prePosDiff = prePosDiff;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index prePosDiff on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_initScale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Same conversion and copy rule as set_prePos, for initScale.
			UnityEngine.Vector3 initScale = LuaInterface.ToLua.ToVector3(L, 2);
			cityMapObject.initScale = initScale;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index initScale on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mLastAlpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Writes mLastAlpha directly, narrowed to float. This does not go through SetAlpha.
			float mLastAlpha = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			cityMapObject.mLastAlpha = mLastAlpha;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mLastAlpha on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mAnimation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Slot 2 must be a SkeletonAnimation; a wrong type leaves mAnimation as it was.
			Spine.Unity.SkeletonAnimation mAnimation = (Spine.Unity.SkeletonAnimation)LuaInterface.ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			cityMapObject.mAnimation = mAnimation;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAnimation on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mRenderQueue(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Slot 2 must be an NGUISetRenderQueue; the check runs before the assignment.
			NGUISetRenderQueue mRenderQueue = (NGUISetRenderQueue)LuaInterface.ToLua.CheckObject<NGUISetRenderQueue>(L, 2);
			cityMapObject.mRenderQueue = mRenderQueue;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mRenderQueue on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sprites(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// CheckObjectArray<UISprite> converts slot 2 to a UISprite[]. The field then refers to
			// that array, replacing the previous one rather than merging into it.
			UISprite[] sprites = LuaInterface.ToLua.CheckObjectArray<UISprite>(L, 2);
			cityMapObject.sprites = sprites;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprites on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_startDalay(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Writes startDalay under that exact spelling, after luaL_checkboolean reads slot 2.
			bool startDalay = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			cityMapObject.startDalay = startDalay;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index startDalay on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ChainAnim(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			CityMapObject cityMapObject = (CityMapObject)obj;
			// Writes ChainAnim only; isChainAnim is set through its own binding.
			bool chainAnim = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			cityMapObject.ChainAnim = chainAnim;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChainAnim on a nil value");
		}
		return result;
	}
}
