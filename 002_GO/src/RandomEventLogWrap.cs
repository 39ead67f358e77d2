/// <summary>
/// Makes the RandomEventLog component usable from Lua by registering it as a Lua class and turning
/// each script call into a call on the managed object. Register runs once at binding time and maps
/// every script-visible name to one of the static callbacks below. Each callback reads its
/// arguments off the Lua stack, with index 1 holding the target instance, then calls or assigns the
/// matching member. It returns how many results it pushed, and any managed exception is turned into
/// a Lua error instead of escaping into native code. The callbacks share no state with each other,
/// so the only order required is that Register runs before any script touches the class.
/// </summary>
public class RandomEventLogWrap
{
	/// <summary>
	/// Registration has to sit between BeginClass and EndClass, because every RegFunction and
	/// RegVar call attaches to the class that is currently open. A name added after EndClass would
	/// land on whatever class is opened next, or on none.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Declaring MonoBehaviour as the base lets scripts reach inherited Unity members through
		// the base class's own binding, so only members declared on RandomEventLog are listed
		// here.
		L.BeginClass(typeof(RandomEventLog), typeof(UnityEngine.MonoBehaviour), "RandomEventLog");
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(RandomEventLogWrap.Start));
		L.RegFunction("OnTweenHeightFinish", new LuaInterface.LuaCSFunction(RandomEventLogWrap.OnTweenHeightFinish));
		L.RegFunction("ShowEnd", new LuaInterface.LuaCSFunction(RandomEventLogWrap.ShowEnd));
		L.RegFunction("ShrinkBack", new LuaInterface.LuaCSFunction(RandomEventLogWrap.ShrinkBack));
		L.RegFunction("RefreshLogLabel", new LuaInterface.LuaCSFunction(RandomEventLogWrap.RefreshLogLabel));
		L.RegFunction("ResetLogItem", new LuaInterface.LuaCSFunction(RandomEventLogWrap.ResetLogItem));
		L.RegFunction("PopForward", new LuaInterface.LuaCSFunction(RandomEventLogWrap.PopForward));
		L.RegFunction("ShowHeroScale", new LuaInterface.LuaCSFunction(RandomEventLogWrap.ShowHeroScale));
		L.RegFunction("ShowSilenceStrollInfo", new LuaInterface.LuaCSFunction(RandomEventLogWrap.ShowSilenceStrollInfo));
		L.RegFunction("ItemOnClick", new LuaInterface.LuaCSFunction(RandomEventLogWrap.ItemOnClick));
		// Mapping __eq to op_Equality makes the Lua == operator on two wrapped instances use
		// Unity's object comparison rather than raw userdata identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(RandomEventLogWrap.op_Equality));
		// __tostring reuses the shared ToLua helper, so this binding needs no string conversion of
		// its own.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, and scripts then use the name like a plain
		// field: reading calls the getter and assigning calls the setter.
		L.RegVar("heroScales", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_heroScales), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_heroScales));
		L.RegVar("heroTextures", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_heroTextures), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_heroTextures));
		L.RegVar("heroNameLabels", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_heroNameLabels), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_heroNameLabels));
		L.RegVar("outlineSprites", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_outlineSprites), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_outlineSprites));
		L.RegVar("countLabel", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_countLabel), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_countLabel));
		L.RegVar("resourceSprite", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_resourceSprite), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_resourceSprite));
		L.RegVar("background", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_background), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_background));
		L.RegVar("eventLabel", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_eventLabel), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_eventLabel));
		L.RegVar("dragScrollView", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_dragScrollView), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_dragScrollView));
		L.RegVar("heightTween", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_heightTween), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_heightTween));
		L.RegVar("uiAnimation", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_uiAnimation), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_uiAnimation));
		// Lua keys are case-sensitive, so sortID here and SortID below are separate entries, each
		// bound to its own member. The same holds for randomEvent and RandomEvent.
		L.RegVar("sortID", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_sortID), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_sortID));
		L.RegVar("randomEvent", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_randomEvent), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_randomEvent));
		L.RegVar("randomEventList", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_randomEventList), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_randomEventList));
		L.RegVar("SortID", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_SortID), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_SortID));
		// A null getter makes EventTex and the three Tex entries after it write-only from Lua:
		// scripts can assign them but get no value back when reading them.
		L.RegVar("EventTex", null, new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_EventTex));
		L.RegVar("HeroNameTex", null, new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_HeroNameTex));
		L.RegVar("HeroIconTex", null, new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_HeroIconTex));
		L.RegVar("HeroIconOutlineTex", null, new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_HeroIconOutlineTex));
		L.RegVar("ObjCount", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_ObjCount), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_ObjCount));
		L.RegVar("RandomEvent", new LuaInterface.LuaCSFunction(RandomEventLogWrap.get_RandomEvent), new LuaInterface.LuaCSFunction(RandomEventLogWrap.set_RandomEvent));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua call this static method under
	/// ahead-of-time compilation, where a plain delegate to managed code cannot be invoked from
	/// native code. Start expects exactly one argument, the instance passed as self with colon
	/// syntax.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		int result;
		try
		{
			// The self argument counts toward the total, so obj:Start() passes exactly 1 and
			// obj.Start() with no argument fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject checks the type of the value at index 1, so passing a different kind of
			// object raises an error before any member is called.
			RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
			randomEventLog.Start();
			// Returning 0 tells Lua that nothing was pushed, so the script call evaluates to no
			// values.
			result = 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the managed exception into a Lua error, so an exception never
			// unwinds through the native Lua frames.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// This is the same single-argument pattern as Start, forwarding the call to
	/// OnTweenHeightFinish on the instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnTweenHeightFinish(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
			randomEventLog.OnTweenHeightFinish();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// ShowEnd takes only self and returns nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowEnd(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
			randomEventLog.ShowEnd();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// ShrinkBack stands in for C# optional parameters by branching on the stack size. With 1
	/// argument it uses ItemType.Resource and false. With 2 it takes the item type from the script
	/// and still passes false. With 3 the script supplies both values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShrinkBack(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments, self included. For example,
			// obj:ShrinkBack(t) yields 2 and takes the second branch.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
				// These are the values a bare obj:ShrinkBack() call falls back to, so changing
				// them changes every script call that omits the arguments.
				randomEventLog.ShrinkBack(ItemType.Resource, false);
				result = 0;
			}
			else if (num == 2)
			{
				RandomEventLog randomEventLog2 = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
				// The enum arrives as a boxed tolua object and is checked against
				// typeof(ItemType), so passing a plain Lua number here does not count as a valid
				// item type.
				ItemType itemType = (ItemType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ItemType));
				randomEventLog2.ShrinkBack(itemType, false);
				result = 0;
			}
			else if (num == 3)
			{
				RandomEventLog randomEventLog3 = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
				ItemType itemType2 = (ItemType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ItemType));
				// luaL_checkboolean requires an actual boolean at position 3, which is stricter
				// than Lua's usual truthiness.
				bool flag = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				randomEventLog3.ShrinkBack(itemType2, flag);
				result = 0;
			}
			else
			{
				// Any other count, such as 0 or 4 and more, raises a Lua error that names the
				// method, and the value luaL_throw returns is passed back as the result.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RandomEventLog.ShrinkBack");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// RefreshLogLabel also dispatches on argument count. When only self is given, false is passed,
	/// so obj:RefreshLogLabel() behaves like obj:RefreshLogLabel(false).
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshLogLabel(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
				randomEventLog.RefreshLogLabel(false);
				result = 0;
			}
			else if (num == 2)
			{
				RandomEventLog randomEventLog2 = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
				bool flag = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				randomEventLog2.RefreshLogLabel(flag);
				result = 0;
			}
			else
			{
				// Any argument count other than 1 or 2 ends in this error instead of being
				// ignored.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RandomEventLog.RefreshLogLabel");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// ResetLogItem takes only self, and a script that passes extra arguments gets an error from
	/// CheckArgsCount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResetLogItem(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
			randomEventLog.ResetLogItem();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// PopForward follows the fixed single-argument pattern and pushes no results.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int PopForward(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
			randomEventLog.PopForward();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// ShowHeroScale passes 1 when the script gives no number, so obj:ShowHeroScale() is the same
	/// as obj:ShowHeroScale(1).
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowHeroScale(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
				randomEventLog.ShowHeroScale(1);
				result = 0;
			}
			else if (num == 2)
			{
				RandomEventLog randomEventLog2 = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
				// Lua numbers arrive as doubles, and the int cast truncates toward zero. For
				// example, 2.7 becomes 2 and -1.5 becomes -1. A non-number argument raises a Lua
				// error inside luaL_checknumber.
				int num2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				randomEventLog2.ShowHeroScale(num2);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: RandomEventLog.ShowHeroScale");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// ShowSilenceStrollInfo has no overloads. It requires self, an event type and two numbers,
	/// four arguments in all.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ShowSilenceStrollInfo(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
			// Like ItemType in ShrinkBack, the event type must be the wrapped enum object, not a
			// raw number.
			RandomEventType type = (RandomEventType)LuaInterface.ToLua.CheckObject(L, 2, typeof(RandomEventType));
			int number = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// Both numeric arguments go through the same double-to-int truncation, so fractional
			// script values lose their fraction before the call.
			int num = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			randomEventLog.ShowSilenceStrollInfo(type, number, num);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// ItemOnClick can be triggered directly from script with only self and does not pass through
	/// any UI event.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ItemOnClick(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)LuaInterface.ToLua.CheckObject<RandomEventLog>(L, 1);
			randomEventLog.ItemOnClick();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// op_Equality uses ToObject instead of CheckObject, so either side may be any wrapped value. A
	/// value that is not a UnityEngine.Object makes the cast throw, and that exception is reported
	/// as a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Comparing through the UnityEngine.Object type uses Unity's overloaded ==, under
			// which a destroyed object compares equal to null. Plain reference equality would
			// report false in that case.
			bool value = x == y;
			LuaInterface.LuaDLL.lua_pushboolean(L, value);
			// Returning 1 hands the single pushed boolean back as the result of the Lua ==
			// expression.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Field getters take self from index 1 with ToObject, which does no type check, and push the
	/// field's current value. The array is pushed as a reference, not copied, so changes a script
	/// makes to its elements are seen on the component.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroScales(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can still pass it to toluaL_exception. When
		// self was nil, obj is still null there, and the error reports the nil-index message given
		// below.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Casting null succeeds, so a nil self only fails on the field read on the next line.
			// A self of the wrong type fails right here with an invalid cast.
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UnityEngine.GameObject[] array = randomEventLog.heroScales;
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The message text names the field, so a script that indexes heroScales on nil gets an
			// error that points to the right member.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroScales on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same getter pattern as heroScales. The pushed UITexture array is the component's own array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroTextures(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UITexture[] array = randomEventLog.heroTextures;
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroTextures on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as heroScales, pushing the UILabel array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heroNameLabels(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UILabel[] array = randomEventLog.heroNameLabels;
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroNameLabels on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as heroScales, pushing the UISprite array.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_outlineSprites(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UISprite[] array = randomEventLog.outlineSprites;
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outlineSprites on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Single-component getters push the reference stored in the field. If the field was never
	/// assigned, a null reference is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_countLabel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UILabel countLabel = randomEventLog.countLabel;
			LuaInterface.ToLua.Push(L, countLabel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index countLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same single-component getter pattern as countLabel, for the resource sprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_resourceSprite(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UISprite resourceSprite = randomEventLog.resourceSprite;
			LuaInterface.ToLua.Push(L, resourceSprite);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceSprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the background sprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_background(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UISprite background = randomEventLog.background;
			LuaInterface.ToLua.Push(L, background);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index background on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the event label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_eventLabel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UILabel eventLabel = randomEventLog.eventLabel;
			LuaInterface.ToLua.Push(L, eventLabel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index eventLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the UIDragScrollView reference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_dragScrollView(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UIDragScrollView dragScrollView = randomEventLog.dragScrollView;
			LuaInterface.ToLua.Push(L, dragScrollView);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragScrollView on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the TweenHeight reference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_heightTween(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			TweenHeight heightTween = randomEventLog.heightTween;
			LuaInterface.ToLua.Push(L, heightTween);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heightTween on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the UIAnimation reference.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_uiAnimation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UIAnimation uiAnimation = randomEventLog.uiAnimation;
			LuaInterface.ToLua.Push(L, uiAnimation);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index uiAnimation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// sortID is a field, read directly. Compare get_SortID below, which reads the property.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sortID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			int value = randomEventLog.sortID;
			// lua_pushinteger pushes the int as a Lua integer, with no boxing into a wrapped
			// object.
			LuaInterface.LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sortID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// randomEvent is pushed with PushObject, the generic path for a type that has no dedicated
	/// Push overload here, unlike the UI component fields above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_randomEvent(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			RandomEvent randomEvent = randomEventLog.randomEvent;
			LuaInterface.ToLua.PushObject(L, randomEvent);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index randomEvent on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The list reaches Lua by reference, so adding or removing entries from script changes the
	/// component's own list.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_randomEventList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			System.Collections.Generic.List<RandomEvent> randomEventList = randomEventLog.randomEventList;
			// PushSealed pushes the list under its exact type, with no lookup of a more derived
			// runtime type.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<RandomEvent>>(L, randomEventList);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index randomEventList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// This getter reads the SortID property, whose body may differ from a plain read of the sortID
	/// field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_SortID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			int sortID = randomEventLog.SortID;
			LuaInterface.LuaDLL.lua_pushinteger(L, sortID);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SortID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ObjCount is pushed as a Lua integer after a single property read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ObjCount(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			int objCount = randomEventLog.ObjCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, objCount);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ObjCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// This getter reads the RandomEvent property, which is separate from the randomEvent field
	/// above even though the names differ only in case.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_RandomEvent(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			RandomEvent randomEvent = randomEventLog.RandomEvent;
			LuaInterface.ToLua.PushObject(L, randomEvent);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RandomEvent on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters take self from index 1 and the new value from index 2, which is the layout Lua uses
	/// for obj.field = value, and they return 0 because nothing is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroScales(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			// CheckObjectArray turns the value at index 2 into a managed GameObject array, or
			// raises an error if it cannot, so the field is never set to a value of the wrong
			// type.
			UnityEngine.GameObject[] heroScales = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			randomEventLog.heroScales = heroScales;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroScales on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same array setter pattern as heroScales, with UITexture elements.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroTextures(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UITexture[] heroTextures = LuaInterface.ToLua.CheckObjectArray<UITexture>(L, 2);
			randomEventLog.heroTextures = heroTextures;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroTextures on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same array setter pattern, with UILabel elements.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heroNameLabels(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UILabel[] heroNameLabels = LuaInterface.ToLua.CheckObjectArray<UILabel>(L, 2);
			randomEventLog.heroNameLabels = heroNameLabels;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroNameLabels on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same array setter pattern, with UISprite elements.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_outlineSprites(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UISprite[] outlineSprites = LuaInterface.ToLua.CheckObjectArray<UISprite>(L, 2);
			randomEventLog.outlineSprites = outlineSprites;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outlineSprites on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Single-component setters check the value at index 2 against the field's type before storing
	/// it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_countLabel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			// A value that is not a UILabel fails inside CheckObject, before the assignment, so
			// the field keeps its old value.
			UILabel countLabel = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			randomEventLog.countLabel = countLabel;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index countLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same single-component setter pattern as countLabel, for the resource sprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_resourceSprite(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UISprite resourceSprite = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			randomEventLog.resourceSprite = resourceSprite;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceSprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the background sprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_background(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UISprite background = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			randomEventLog.background = background;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index background on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the event label.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_eventLabel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UILabel eventLabel = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			randomEventLog.eventLabel = eventLabel;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index eventLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the drag scroll view.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_dragScrollView(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UIDragScrollView dragScrollView = (UIDragScrollView)LuaInterface.ToLua.CheckObject<UIDragScrollView>(L, 2);
			randomEventLog.dragScrollView = dragScrollView;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index dragScrollView on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the height tween.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_heightTween(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			TweenHeight heightTween = (TweenHeight)LuaInterface.ToLua.CheckObject<TweenHeight>(L, 2);
			randomEventLog.heightTween = heightTween;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index heightTween on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as countLabel, for the UIAnimation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_uiAnimation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			UIAnimation uiAnimation = (UIAnimation)LuaInterface.ToLua.CheckObject<UIAnimation>(L, 2);
			randomEventLog.uiAnimation = uiAnimation;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index uiAnimation on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes the sortID field directly. Assigning through SortID instead calls set_SortID and runs
	/// the property's setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sortID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			// The double-to-int cast truncates here too, so obj.sortID = 3.9 stores 3.
			int sortID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			randomEventLog.sortID = sortID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sortID on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_randomEvent(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			RandomEvent randomEvent = (RandomEvent)LuaInterface.ToLua.CheckObject<RandomEvent>(L, 2);
			randomEventLog.randomEvent = randomEvent;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index randomEvent on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The list setter checks against the closed generic type, so only a wrapped
	/// List&lt;RandomEvent&gt; is accepted at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_randomEventList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			// The type check here uses the overload that takes a Type object, because the generic
			// List type is passed as typeof instead of as a type argument.
			System.Collections.Generic.List<RandomEvent> randomEventList = (System.Collections.Generic.List<RandomEvent>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<RandomEvent>));
			randomEventLog.randomEventList = randomEventList;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index randomEventList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Assigning SortID from script goes through the property setter, with the same truncation of
	/// fractional numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_SortID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			int sortID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			randomEventLog.SortID = sortID;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SortID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The four string properties that start here can only be set, matching their null getters in
	/// Register. The string is handed to the property and nothing is read back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_EventTex(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			// CheckString reads the value at index 2 as a managed string and raises a Lua error
			// when it cannot be read as one.
			string eventTex = LuaInterface.ToLua.CheckString(L, 2);
			randomEventLog.EventTex = eventTex;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index EventTex on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same write-only string setter pattern as EventTex, for HeroNameTex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HeroNameTex(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			string heroNameTex = LuaInterface.ToLua.CheckString(L, 2);
			randomEventLog.HeroNameTex = heroNameTex;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroNameTex on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same write-only string setter pattern as EventTex, for HeroIconTex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HeroIconTex(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			string heroIconTex = LuaInterface.ToLua.CheckString(L, 2);
			randomEventLog.HeroIconTex = heroIconTex;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroIconTex on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same write-only string setter pattern as EventTex, for HeroIconOutlineTex.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_HeroIconOutlineTex(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			string heroIconOutlineTex = LuaInterface.ToLua.CheckString(L, 2);
			randomEventLog.HeroIconOutlineTex = heroIconOutlineTex;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeroIconOutlineTex on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ObjCount is readable and writable. Its setter truncates fractional numbers, so obj.ObjCount
	/// = 5.5 assigns 5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ObjCount(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			int objCount = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			randomEventLog.ObjCount = objCount;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ObjCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The RandomEvent property setter uses the generic type check, like set_randomEvent, but it
	/// assigns through the property, not the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_RandomEvent(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RandomEventLog randomEventLog = (RandomEventLog)obj;
			// A value of another type fails inside CheckObject, before the property setter runs,
			// so nothing on the component changes.
			RandomEvent randomEvent = (RandomEvent)LuaInterface.ToLua.CheckObject<RandomEvent>(L, 2);
			randomEventLog.RandomEvent = randomEvent;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index RandomEvent on a nil value");
		}
		return result;
	}
}
