/// <summary>
/// Binds the RobberDetailItem component to a tolua Lua state so scripts can call three of its
/// methods, compare instances with ==, and read or assign its members by name. Register maps each
/// Lua-visible name to one of the static callbacks below. Each callback gets only the raw state
/// pointer. It takes the component from stack slot 1 and any new value from slot 2, acts on the
/// component, pushes any results and returns how many it pushed. Exceptions raised on the C# side
/// are caught and passed to toluaL_exception, so scripts see a Lua error and the exception does not
/// unwind across the native call.
/// </summary>
public class RobberDetailItemWrap
{
	/// <summary>
	/// All registration for the type happens between the BeginClass and EndClass calls below. Names
	/// registered in between belong to RobberDetailItem as Lua sees it, and no other class should
	/// be opened before EndClass runs.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Giving MonoBehaviour as the base type lets Lua fall back to the base type's registered
		// members when a name is not found on this class. The last argument is the name scripts
		// use for the type.
		L.BeginClass(typeof(RobberDetailItem), typeof(UnityEngine.MonoBehaviour),"RobberDetailItem");
		// Scripts call these with colon syntax, for example item:RefreshArmyList(), which places
		// the component in argument 1 where each callback expects it.
		L.RegFunction("RefreshRobberDetailInfo", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.RefreshRobberDetailInfo));
		L.RegFunction("RefreshArmyList", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.RefreshArmyList));
		L.RegFunction("RemoveAllRobberArmyItem", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.RemoveAllRobberArmyItem));
		// __eq is the Lua metamethod behind ==, so comparing two RobberDetailItem handles in a
		// script runs op_Equality instead of comparing raw userdata.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.op_Equality));
		// __tostring lets print and tostring on the component show its C# ToString text through
		// the shared tolua helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter. Reading item.robberName in Lua runs
		// get_robberName, and assigning item.robberName = x runs set_robberName with x in slot 2.
		L.RegVar("robberName", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_robberName), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_robberName));
		L.RegVar("headIconItem", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_headIconItem), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_headIconItem));
		L.RegVar("forceValue", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_forceValue), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_forceValue));
		// The three reward entries ending in 1 are a sprite and two labels, and the three ending
		// in 2 mirror them. All six are read and written independently, with nothing here keeping
		// them in step.
		L.RegVar("rewardIcon1", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_rewardIcon1), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_rewardIcon1));
		L.RegVar("rewardValue1", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_rewardValue1), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_rewardValue1));
		L.RegVar("rewardName1", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_rewardName1), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_rewardName1));
		L.RegVar("rewardIcon2", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_rewardIcon2), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_rewardIcon2));
		L.RegVar("rewardValue2", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_rewardValue2), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_rewardValue2));
		L.RegVar("rewardName2", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_rewardName2), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_rewardName2));
		// ress and resNames are whole arrays. Their getters and setters move the array as a single
		// value, so assigning through these names replaces the entire array on the component.
		L.RegVar("ress", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_ress), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_ress));
		L.RegVar("resNames", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_resNames), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_resNames));
		L.RegVar("robberArmyList", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_robberArmyList), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_robberArmyList));
		L.RegVar("robberBorder", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_robberBorder), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_robberBorder));
		L.RegVar("countDownLabel", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_countDownLabel), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_countDownLabel));
		L.RegVar("armyListScrollView", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_armyListScrollView), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_armyListScrollView));
		// Lua names are case-sensitive, so robber and Robber, enemySoldiers and EnemySoldiers, and
		// isSelected and IsSelected are separate entries. Each one reaches a separate member of
		// RobberDetailItem through its own callback.
		L.RegVar("robber", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_robber), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_robber));
		L.RegVar("enemySoldiers", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_enemySoldiers), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_enemySoldiers));
		L.RegVar("isSelected", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_isSelected), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_isSelected));
		// These two entries expose the Queue and the List of ArmySimpleInfoItem that the component
		// holds. Assigning either from Lua replaces the collection object the component refers to.
		// The entries already inside it are left as they are.
		L.RegVar("recycledRobberArmyItemQueue", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_recycledRobberArmyItemQueue), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_recycledRobberArmyItemQueue));
		L.RegVar("robberArmyItemList", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_robberArmyItemList), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_robberArmyItemList));
		L.RegVar("Robber", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_Robber), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_Robber));
		// The null setter makes EnemySoldiers read-only from Lua because no C# callback exists for
		// an assignment to reach. To replace the list, a script must assign the lowercase
		// enemySoldiers instead.
		L.RegVar("EnemySoldiers", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_EnemySoldiers), null);
		L.RegVar("IsSelected", new LuaInterface.LuaCSFunction(RobberDetailItemWrap.get_IsSelected), new LuaInterface.LuaCSFunction(RobberDetailItemWrap.set_IsSelected));
		// EndClass closes the block opened by BeginClass. Without it, the state would still be in
		// the middle of registering this class.
		L.EndClass();
	}
	/// <summary>
	/// MonoPInvokeCallback marks the method so that ahead-of-time builds such as IL2CPP can pass it
	/// to native Lua as a function pointer. Every callback in this class carries the attribute for
	/// that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshRobberDetailInfo(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is accepted. If a script calls item.RefreshRobberDetailInfo()
			// with a dot instead of a colon, the count is zero and the call fails here before
			// reaching the component.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a RobberDetailItem. Any other userdata raises
			// a Lua type error before the method runs.
			RobberDetailItem robberDetailItem = (RobberDetailItem)LuaInterface.ToLua.CheckObject<RobberDetailItem>(L, 1);
			robberDetailItem.RefreshRobberDetailInfo();
			// Zero tells Lua that nothing was pushed, so the script call evaluates to no values.
			result = 0;
		}
		catch (System.Exception e)
		{
			// Any exception thrown during the refresh, however deep inside the component it
			// starts, is turned into a Lua error here. No custom message is passed, so the
			// exception's own text is what gets reported. The value returned is what the callback
			// hands back to Lua.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshArmyList(System.IntPtr L)
	{
		int result;
		try
		{
			// This method has the same one-argument contract as RefreshRobberDetailInfo. All of
			// its work on the army entries happens inside the component, and it returns nothing to
			// the script.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)LuaInterface.ToLua.CheckObject<RobberDetailItem>(L, 1);
			robberDetailItem.RefreshArmyList();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RemoveAllRobberArmyItem(System.IntPtr L)
	{
		int result;
		try
		{
			// Only self is taken. No count or status comes back, so a script that needs to know
			// what remains has to read robberArmyItemList afterwards.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)LuaInterface.ToLua.CheckObject<RobberDetailItem>(L, 1);
			robberDetailItem.RemoveAllRobberArmyItem();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			// __eq always receives the two operands of ==, so exactly two arguments are required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject performs no type check. A nil operand becomes null and passes the cast. An
			// operand that is not a UnityEngine.Object makes the cast throw InvalidCastException,
			// which the catch below turns into a Lua error.
			UnityEngine.Object x = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object, so Unity's overloaded == decides the
			// result, not reference identity. Two handles to the same live component give true. A
			// destroyed object counts as null, so two different destroyed components also compare
			// as true.
			bool b = x == y;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so one value is returned to Lua.
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_robberName(System.IntPtr L)
	{
		// obj is declared before the try so the catch can pass it to toluaL_exception. It is still
		// null when slot 1 held nil, which is the case the message in the catch describes.
		object obj = null;
		int result;
		try
		{
			// ToObject performs no type check. The cast on the next line throws for a wrong
			// object, and the field read throws NullReferenceException when obj is null. Both land
			// in the catch.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel uILabel = robberDetailItem.robberName;
			// The Push overload for the widget type hands the UILabel to Lua as userdata, so the
			// script can then use the label's own registered members.
			LuaInterface.ToLua.Push(L, uILabel);
			result = 1;
		}
		catch (System.Exception e)
		{
			// The message names robberName, so a failed read on a nil or wrong object is reported
			// against this member and not as a bare C# exception.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberName on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_headIconItem(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// headIconItem is typed HeadIconForScaleItem, so the script receives that component
			// and uses its registration, not RobberDetailItem's.
			HeadIconForScaleItem headIconForScaleItem = robberDetailItem.headIconItem;
			LuaInterface.ToLua.Push(L, headIconForScaleItem);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index headIconItem on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_forceValue(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// forceValue is a UILabel, not a number. Scripts get the label itself and must set its
			// text to change what is shown.
			UILabel uILabel = robberDetailItem.forceValue;
			LuaInterface.ToLua.Push(L, uILabel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index forceValue on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardIcon1(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// rewardIcon1 is the only sprite in the first reward trio. The value and name members
			// beside it are labels and go out through the same Push path.
			UISprite uISprite = robberDetailItem.rewardIcon1;
			LuaInterface.ToLua.Push(L, uISprite);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardIcon1 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardValue1(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel uILabel = robberDetailItem.rewardValue1;
			LuaInterface.ToLua.Push(L, uILabel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardValue1 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardName1(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel uILabel = robberDetailItem.rewardName1;
			LuaInterface.ToLua.Push(L, uILabel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardName1 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardIcon2(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// rewardIcon2 and rewardIcon1 are separate fields. Reading one never touches the
			// other, and the component alone decides how the two slots relate.
			UISprite uISprite = robberDetailItem.rewardIcon2;
			LuaInterface.ToLua.Push(L, uISprite);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardIcon2 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardValue2(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel uILabel = robberDetailItem.rewardValue2;
			LuaInterface.ToLua.Push(L, uILabel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardValue2 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rewardName2(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel uILabel = robberDetailItem.rewardName2;
			LuaInterface.ToLua.Push(L, uILabel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardName2 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ress(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// ress goes out as one array value. No shown code ties its length to resNames, so a
			// script that pairs ress[i] with resNames[i] depends on both arrays having been
			// assigned with matching lengths.
			UISprite[] array = robberDetailItem.ress;
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ress on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_resNames(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// resNames holds labels, while ress holds sprites. The two arrays are pushed by
			// separate getters and can be read at different times.
			UILabel[] array = robberDetailItem.resNames;
			LuaInterface.ToLua.Push(L, array);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index resNames on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_robberArmyList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// robberArmyList is the NGUI UITable. Do not confuse it with robberArmyItemList, which
			// is the C# List of ArmySimpleInfoItem components.
			UITable uITable = robberDetailItem.robberArmyList;
			LuaInterface.ToLua.Push(L, uITable);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberArmyList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_robberBorder(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UISprite uISprite = robberDetailItem.robberBorder;
			LuaInterface.ToLua.Push(L, uISprite);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberBorder on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_countDownLabel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel uILabel = robberDetailItem.countDownLabel;
			LuaInterface.ToLua.Push(L, uILabel);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index countDownLabel on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_armyListScrollView(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// armyListScrollView is exposed separately from robberArmyList, so a script can reach
			// the scroll view and the table independently.
			UIScrollView uIScrollView = robberDetailItem.armyListScrollView;
			LuaInterface.ToLua.Push(L, uIScrollView);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyListScrollView on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_robber(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			Robber robber = robberDetailItem.robber;
			// robber goes out through PushObject, not through the Push overload used for the NGUI
			// widgets above.
			LuaInterface.ToLua.PushObject(L, robber);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robber on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enemySoldiers(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			System.Collections.Generic.List<Soldier> list = robberDetailItem.enemySoldiers;
			// The script receives the List<Soldier> that the field holds. Adding to or removing
			// from the list in Lua does not reassign the field; only set_enemySoldiers does that.
			LuaInterface.ToLua.PushSealed(L, list);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index enemySoldiers on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isSelected(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			bool isSelected = robberDetailItem.isSelected;
			// The bool is pushed as a native Lua boolean, not as userdata, so scripts can test it
			// directly in an if.
			LuaInterface.LuaDLL.lua_pushboolean(L, isSelected);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isSelected on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_recycledRobberArmyItemQueue(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			System.Collections.Generic.Queue<ArmySimpleInfoItem> queue = robberDetailItem.recycledRobberArmyItemQueue;
			// The Queue is pushed with PushObject, while the two List members use PushSealed. Each
			// push call matches how this wrapper handles that collection type.
			LuaInterface.ToLua.PushObject(L, queue);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index recycledRobberArmyItemQueue on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_robberArmyItemList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			System.Collections.Generic.List<ArmySimpleInfoItem> list = robberDetailItem.robberArmyItemList;
			// The script receives the component's list of ArmySimpleInfoItem entries. Calling
			// RemoveAllRobberArmyItem later may change what this list holds.
			LuaInterface.ToLua.PushSealed(L, list);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberArmyItemList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Robber(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// This reads the capitalized Robber member, not the robber field read by get_robber.
			// Any logic the component attaches to Robber runs on this path only.
			Robber robber = robberDetailItem.Robber;
			LuaInterface.ToLua.PushObject(L, robber);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Robber on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EnemySoldiers(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// This is the only callback for EnemySoldiers, since its registration has no setter.
			System.Collections.Generic.List<Soldier> enemySoldiers = robberDetailItem.EnemySoldiers;
			LuaInterface.ToLua.PushSealed(L, enemySoldiers);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index EnemySoldiers on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsSelected(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// IsSelected is read through its own member, separate from isSelected. The two can
			// hold different values if the component lets them.
			bool isSelected = robberDetailItem.IsSelected;
			LuaInterface.LuaDLL.lua_pushboolean(L, isSelected);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSelected on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_robberName(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters get the component in slot 1 and the assigned value in slot 2, matching how
			// Lua turns item.key = value into a setter call.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// CheckObject raises a Lua error when the value is not a UILabel. In that case the
			// line that assigns the field is never reached.
			UILabel robberName = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			robberDetailItem.robberName = robberName;
			// A setter pushes nothing, so it returns zero values to Lua.
			result = 0;
		}
		catch (System.Exception e)
		{
			// Setters reuse the getter's message text, so a failed assignment and a failed read of
			// robberName are worded the same way.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberName on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_headIconItem(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// The value must be a HeadIconForScaleItem. Any other component type is rejected
			// before the field changes.
			HeadIconForScaleItem headIconItem = (HeadIconForScaleItem)LuaInterface.ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			robberDetailItem.headIconItem = headIconItem;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index headIconItem on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_forceValue(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// Assigning here swaps which label the component treats as forceValue. The previous
			// label object is left untouched.
			UILabel forceValue = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			robberDetailItem.forceValue = forceValue;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index forceValue on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardIcon1(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UISprite rewardIcon = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			robberDetailItem.rewardIcon1 = rewardIcon;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardIcon1 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardValue1(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel rewardValue = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			robberDetailItem.rewardValue1 = rewardValue;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardValue1 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardName1(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel rewardName = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			robberDetailItem.rewardName1 = rewardName;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardName1 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardIcon2(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UISprite rewardIcon = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			robberDetailItem.rewardIcon2 = rewardIcon;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardIcon2 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardValue2(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel rewardValue = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			robberDetailItem.rewardValue2 = rewardValue;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardValue2 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rewardName2(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel rewardName = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			robberDetailItem.rewardName2 = rewardName;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rewardName2 on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ress(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// CheckObjectArray reads argument 2 as an array of UISprite. A value that cannot be
			// read that way raises a Lua error, and ress keeps its old array.
			UISprite[] ress = LuaInterface.ToLua.CheckObjectArray<UISprite>(L, 2);
			robberDetailItem.ress = ress;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ress on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_resNames(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// resNames is replaced as a whole. Nothing here checks that the new array's length
			// matches ress.
			UILabel[] resNames = LuaInterface.ToLua.CheckObjectArray<UILabel>(L, 2);
			robberDetailItem.resNames = resNames;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index resNames on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_robberArmyList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// Replacing the UITable changes the container the component refers to. The army
			// entries under the old table are not moved by this call.
			UITable robberArmyList = (UITable)LuaInterface.ToLua.CheckObject<UITable>(L, 2);
			robberDetailItem.robberArmyList = robberArmyList;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberArmyList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_robberBorder(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UISprite robberBorder = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			robberDetailItem.robberBorder = robberBorder;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberBorder on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_countDownLabel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			UILabel countDownLabel = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			robberDetailItem.countDownLabel = countDownLabel;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index countDownLabel on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_armyListScrollView(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// The value must be a UIScrollView. Other types raise an error before the field is
			// written.
			UIScrollView armyListScrollView = (UIScrollView)LuaInterface.ToLua.CheckObject<UIScrollView>(L, 2);
			robberDetailItem.armyListScrollView = armyListScrollView;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyListScrollView on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_robber(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// This writes the robber field directly. set_Robber below writes the capitalized
			// member instead, and this wrapper does not link the two.
			Robber robber = (Robber)LuaInterface.ToLua.CheckObject<Robber>(L, 2);
			robberDetailItem.robber = robber;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robber on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_enemySoldiers(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// The List<Soldier> is checked with the CheckObject overload that takes a Type, unlike
			// the generic form used for the Queue. Both reject a value of another type before the
			// field changes.
			System.Collections.Generic.List<Soldier> enemySoldiers = (System.Collections.Generic.List<Soldier>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Soldier>));
			robberDetailItem.enemySoldiers = enemySoldiers;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index enemySoldiers on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isSelected(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// luaL_checkboolean requires an actual Lua boolean. A number such as 1 raises an error
			// here instead of being read as true.
			bool isSelected = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			robberDetailItem.isSelected = isSelected;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isSelected on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_recycledRobberArmyItemQueue(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// The new Queue of ArmySimpleInfoItem replaces the field as one object. Its contents
			// are not inspected.
			System.Collections.Generic.Queue<ArmySimpleInfoItem> recycledRobberArmyItemQueue = (System.Collections.Generic.Queue<ArmySimpleInfoItem>)LuaInterface.ToLua.CheckObject<System.Collections.Generic.Queue<ArmySimpleInfoItem>>(L, 2);
			robberDetailItem.recycledRobberArmyItemQueue = recycledRobberArmyItemQueue;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index recycledRobberArmyItemQueue on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_robberArmyItemList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// Like set_enemySoldiers, this uses the Type-based CheckObject overload for a generic
			// List before replacing robberArmyItemList.
			System.Collections.Generic.List<ArmySimpleInfoItem> robberArmyItemList = (System.Collections.Generic.List<ArmySimpleInfoItem>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmySimpleInfoItem>));
			robberDetailItem.robberArmyItemList = robberArmyItemList;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index robberArmyItemList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Robber(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// This writes the capitalized Robber member. Any logic the component attaches to
			// Robber runs here and not in set_robber.
			Robber robber = (Robber)LuaInterface.ToLua.CheckObject<Robber>(L, 2);
			robberDetailItem.Robber = robber;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Robber on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IsSelected(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			RobberDetailItem robberDetailItem = (RobberDetailItem)obj;
			// This writes IsSelected, while set_isSelected writes isSelected. Scripts pick between
			// the two by the case of the name they assign.
			bool isSelected = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			robberDetailItem.IsSelected = isSelected;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSelected on a nil value");
		}
		return result;
	}
}
