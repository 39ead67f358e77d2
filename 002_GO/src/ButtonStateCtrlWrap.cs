/// <summary>
/// Binds a countdown-button component to the scripting layer. Register builds a Lua class table for
/// ButtonStateCtrl that chains to MonoBehaviour, and maps each script-visible name to one of the
/// static callbacks. Every callback finds the component in stack slot 1 and reads any further
/// arguments from the following slots. It converts them to C# types, calls or reads the component,
/// and returns the count of values it pushed back. Methods check argument count and types before
/// calling, while the field accessors cast slot 1 without a check. Any managed exception is caught
/// and handed to ToLua to become a Lua error, so none unwinds through native Lua frames.
/// </summary>
public class ButtonStateCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered until EndClass lands in this class table, and naming MonoBehaviour
		// as the base lets lookups that miss here fall through to that binding.
		L.BeginClass(typeof(ButtonStateCtrl), typeof(UnityEngine.MonoBehaviour), "ButtonStateCtrl");
		// Scripts call these with colon syntax, so the component always arrives as the first stack
		// argument in each callback.
		L.RegFunction("InitCtrl", InitCtrl);
		L.RegFunction("UpdateTimer", UpdateTimer);
		L.RegFunction("StateSwitch", StateSwitch);
		L.RegFunction("ChangeName", ChangeName);
		L.RegFunction("Reset", Reset);
		L.RegFunction("ResetRedPoint", ResetRedPoint);
		L.RegFunction("ItemOnClick", ItemOnClick);
		// __eq is the metamethod Lua consults for == between two userdata, so script comparisons
		// follow Unity's object equality rather than raw identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring reuses the shared ToLua formatter, so print or tostring on the component
		// needs no per-class code.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one key, so reading or assigning that key in
		// script runs these callbacks instead of touching a Lua table field.
		L.RegVar("timeCtrlState", get_timeCtrlState, set_timeCtrlState);
		L.RegVar("nameLabel", get_nameLabel, set_nameLabel);
		L.RegVar("foreBG", get_foreBG, set_foreBG);
		L.RegVar("maskSprite", get_maskSprite, set_maskSprite);
		L.RegVar("soldierAnimObj", get_soldierAnimObj, set_soldierAnimObj);
		L.RegVar("redPointObj", get_redPointObj, set_redPointObj);
		L.RegVar("Event_ItemOnClick", get_Event_ItemOnClick, set_Event_ItemOnClick);
		// foreBg and foreBG are separate keys because Lua lookups are case-sensitive. foreBG
		// carries a GameObject and foreBg a UISprite, so a script that gets the casing wrong
		// receives the other type.
		L.RegVar("foreBg", get_foreBg, set_foreBg);
		L.RegVar("skeletonRender", get_skeletonRender, set_skeletonRender);
		L.RegVar("orriPos", get_orriPos, set_orriPos);
		L.RegVar("play", get_play, set_play);
		L.RegVar("isDone", get_isDone, set_isDone);
		L.RegVar("totalTime", get_totalTime, set_totalTime);
		L.RegVar("timer", get_timer, set_timer);
		L.RegVar("isChange", get_isChange, set_isChange);
		// TimeState, TotalTime and OrriPos sit beside lower-case keys of the same type
		// (timeCtrlState, totalTime, orriPos). Each key binds its own member of the component, and
		// whether a pair shares storage is up to ButtonStateCtrl.
		L.RegVar("TimeState", get_TimeState, set_TimeState);
		L.RegVar("IsChangeName", get_IsChangeName, set_IsChangeName);
		L.RegVar("TotalTime", get_TotalTime, set_TotalTime);
		L.RegVar("OrriPos", get_OrriPos, set_OrriPos);
		// EndClass closes the table opened by BeginClass, so every registration for this class has
		// to come before it.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a function pointer under
	/// ahead-of-time compilation, where native code could not otherwise call back into a managed
	/// method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitCtrl(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts every slot, including the component itself, so a script call
			// passing two arguments yields 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Dispatch is on arity alone. ctrl:InitCtrl(30, state) has count 3 and calls
			// InitCtrl(30f, state, 0f), while ctrl:InitCtrl(30, state, 5) has count 4 and passes
			// 5f as the third value.
			if (count == 3)
			{
				ButtonStateCtrl obj = (ButtonStateCtrl)LuaInterface.ToLua.CheckObject<ButtonStateCtrl>(L, 1);
				// luaL_checknumber raises a Lua error for a non-number argument, and the double it
				// returns is narrowed to float, so digits beyond float precision are lost.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The result is unboxed with a cast, which throws InvalidCastException if anything
				// other than a CountDownState comes back; the catch turns that into a Lua error.
				CountDownState arg1 = (CountDownState)LuaInterface.ToLua.CheckObject(L, 3, typeof(CountDownState));
				obj.InitCtrl(arg0, arg1, 0f);
				return 0;
			}
			else if (count == 4)
			{
				ButtonStateCtrl obj = (ButtonStateCtrl)LuaInterface.ToLua.CheckObject<ButtonStateCtrl>(L, 1);
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				CountDownState arg1 = (CountDownState)LuaInterface.ToLua.CheckObject(L, 3, typeof(CountDownState));
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.InitCtrl(arg0, arg1, arg2);
				return 0;
			}

			// Any other count, such as the component plus a single number, ends here with an error
			// rather than running with defaults for absent arguments.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: ButtonStateCtrl.InitCtrl");
		}
		catch (System.Exception e)
		{
			// Exceptions thrown inside ButtonStateCtrl.InitCtrl also land here, so a failure in
			// the component surfaces to the script as a Lua error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateTimer(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount demands exactly one slot, the component, so a script that passes
			// extra arguments gets an error instead of having them ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a slot 1 that is not a ButtonStateCtrl before any member is
			// touched.
			ButtonStateCtrl obj = (ButtonStateCtrl)LuaInterface.ToLua.CheckObject<ButtonStateCtrl>(L, 1);
			obj.UpdateTimer();
			// Returning 0 tells Lua the call produced no results, so a script that uses the return
			// value sees nil.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StateSwitch(System.IntPtr L)
	{
		try
		{
			// Two slots are required: the component and the new CountDownState.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ButtonStateCtrl obj = (ButtonStateCtrl)LuaInterface.ToLua.CheckObject<ButtonStateCtrl>(L, 1);
			CountDownState arg0 = (CountDownState)LuaInterface.ToLua.CheckObject(L, 2, typeof(CountDownState));
			// StateSwitch is reached only after both arguments pass their checks, so the component
			// never sees a half-read call.
			obj.StateSwitch(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ButtonStateCtrl obj = (ButtonStateCtrl)LuaInterface.ToLua.CheckObject<ButtonStateCtrl>(L, 1);
			// luaL_checkboolean accepts only a real boolean, so nil or a number in slot 2 raises
			// an error instead of being read as false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ChangeName(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)LuaInterface.ToLua.CheckObject<ButtonStateCtrl>(L, 1);
			// The script key Reset matches the C# method name; Unity also calls a MonoBehaviour
			// method named Reset in the editor when the component is reset.
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetRedPoint(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ButtonStateCtrl obj = (ButtonStateCtrl)LuaInterface.ToLua.CheckObject<ButtonStateCtrl>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The flag is passed straight through, and the wrapper applies no logic of its own to
			// the red-point object.
			obj.ResetRedPoint(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ItemOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)LuaInterface.ToLua.CheckObject<ButtonStateCtrl>(L, 1);
			// Lets a script trigger the component's click handling directly, without a UI event
			// having occurred.
			obj.ItemOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check and turns a nil slot into null. Any managed value that
			// is not a UnityEngine.Object makes the cast throw, and the catch reports that as a
			// Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Unity overloads == for UnityEngine.Object so that a destroyed component compares
			// equal to null, where a plain reference comparison would report it as still live.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean was pushed, so the result count is 1.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_timeCtrlState(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass whatever was read from slot 1,
		// possibly null, to the exception helper along with a message naming the field.
		object o = null;

		try
		{
			// Unlike the method callbacks, the accessors use ToObject with no count or type check.
			// If slot 1 is nil, o is null and reading the member throws NullReferenceException,
			// which ends in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds some other managed object, this cast throws InvalidCastException
			// instead.
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			CountDownState ret = obj.timeCtrlState;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timeCtrlState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UnityEngine.GameObject ret = obj.nameLabel;
			// PushSealed serves GameObject because that type is sealed, so ToLua can attach
			// GameObject's metatable without inspecting the runtime type.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_foreBG(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UnityEngine.GameObject ret = obj.foreBG;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index foreBG on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maskSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UISprite ret = obj.maskSprite;
			// UISprite is not sealed, so the general Push is used, and it chooses the metatable
			// from the object's actual runtime type.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maskSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_soldierAnimObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UnityEngine.GameObject ret = obj.soldierAnimObj;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierAnimObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_redPointObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UnityEngine.GameObject ret = obj.redPointObj;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index redPointObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_ItemOnClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			System.Action ret = obj.Event_ItemOnClick;
			// Reading the key returns the current delegate without invoking it.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOnClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_foreBg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UISprite ret = obj.foreBg;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index foreBg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_skeletonRender(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// The Spine renderer goes through the same general Push as the UI sprites, since it is
			// a Unity component.
			Spine.Unity.SkeletonRenderer ret = obj.skeletonRender;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skeletonRender on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_orriPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UnityEngine.Vector3 ret = obj.orriPos;
			// Vector3 is a struct, so Lua receives a copy of it. Changing the returned vector in
			// script does not move orriPos until it is assigned back through set_orriPos.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index orriPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_play(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			bool ret = obj.play;
			// Booleans and floats use raw LuaDLL pushes because they map directly onto Lua
			// primitives.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index play on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDone(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			bool ret = obj.isDone;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDone on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_totalTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			float ret = obj.totalTime;
			// Widening a float to a Lua double is exact, so a read gives back exactly the float
			// that was stored, even if the script originally wrote a number that float could not
			// hold.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_timer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// The number is a snapshot, so a script holding it does not see later changes the
			// component makes to timer.
			float ret = obj.timer;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isChange(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			bool ret = obj.isChange;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isChange on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TimeState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			CountDownState ret = obj.TimeState;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsChangeName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			bool ret = obj.IsChangeName;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsChangeName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TotalTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			float ret = obj.TotalTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OrriPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// Like orriPos, OrriPos reaches the script as a copied vector.
			UnityEngine.Vector3 ret = obj.OrriPos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OrriPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_timeCtrlState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// Setters get the component in slot 1 and the assigned value in slot 2, matching an
			// assignment such as ctrl.timeCtrlState = v.
			CountDownState arg0 = (CountDownState)LuaInterface.ToLua.CheckObject(L, 2, typeof(CountDownState));
			// A direct field write does not go through StateSwitch, so nothing that method does on
			// a switch runs here.
			obj.timeCtrlState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timeCtrlState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// CheckObject against GameObject rejects values of any other type before the field is
			// changed.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.nameLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_foreBG(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.foreBG = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index foreBG on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maskSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// Only a UISprite is accepted here; anything else raises an error through the catch
			// and leaves maskSprite unchanged.
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.maskSprite = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maskSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_soldierAnimObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.soldierAnimObj = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierAnimObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_redPointObj(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.redPointObj = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index redPointObj on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_ItemOnClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// CheckDelegate turns the Lua function in slot 2 into a System.Action.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// Plain assignment replaces the whole delegate, so handlers combined into it earlier
			// are dropped.
			obj.Event_ItemOnClick = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ItemOnClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_foreBg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.foreBg = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index foreBg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_skeletonRender(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			Spine.Unity.SkeletonRenderer arg0 = (Spine.Unity.SkeletonRenderer)LuaInterface.ToLua.CheckObject<Spine.Unity.SkeletonRenderer>(L, 2);
			obj.skeletonRender = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skeletonRender on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_orriPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// ToVector3 reads slot 2 without a type check and builds a new struct, which is then
			// copied into the field.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.orriPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index orriPos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_play(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.play = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index play on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isDone(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isDone = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isDone on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_totalTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// Any Lua number is narrowed to float here. Writing 0.1 stores the float nearest 0.1,
			// so a later read returns 0.100000001490116 rather than 0.1.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.totalTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_timer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The value overwrites the component's timer directly with no range check, so a
			// negative number is stored as given.
			obj.timer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index timer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isChange(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isChange = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isChange on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TimeState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			CountDownState arg0 = (CountDownState)LuaInterface.ToLua.CheckObject(L, 2, typeof(CountDownState));
			// This assigns through TimeState, a key separate from timeCtrlState, so a script has
			// to choose the key whose behaviour it needs.
			obj.TimeState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeState on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsChangeName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsChangeName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsChangeName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TotalTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			// Narrowed to float in the same way as totalTime, with the same loss of precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TotalTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TotalTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OrriPos(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ButtonStateCtrl obj = (ButtonStateCtrl)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			// The vector is copied in, so later changes to the script's own vector do not reach
			// OrriPos.
			obj.OrriPos = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The message names the key being assigned, so a failing assignment in script points
			// at the right member.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OrriPos on a nil value");
		}
	}
}
