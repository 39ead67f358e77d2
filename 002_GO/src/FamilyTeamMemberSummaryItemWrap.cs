/*
 * Lets Lua scripts drive a FamilyTeamMemberSummaryItem component on the results screen by
 * registering it as a Lua class whose functions and fields forward to the C# object. Register must
 * run once against the LuaState before any script touches the type; it binds each Lua-visible name
 * to one of the static callbacks below. Every callback follows the same path: read self from stack
 * slot 1, read any argument from slot 2, call or assign on the component, push any result, and
 * return how many values were pushed. Any exception is turned into a Lua error instead of crossing
 * back into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

public class FamilyTeamMemberSummaryItemWrap
{
	/// <summary>
	/// Builds the Lua class table for FamilyTeamMemberSummaryItem; every RegFunction and RegVar
	/// call must sit between BeginClass and EndClass, because they add entries to the class table
	/// that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type lets Lua lookups fall through to the registered
		// base class, so members such as gameObject or enabled still resolve on an item even
		// though none are bound here.
		L.BeginClass(typeof(FamilyTeamMemberSummaryItem), typeof(MonoBehaviour), "FamilyTeamMemberSummaryItem");
		L.RegFunction("Reset", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.Reset));
		L.RegFunction("ItemOnClick", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.ItemOnClick));
		L.RegFunction("PlayFadeInAnimation", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.PlayFadeInAnimation));
		L.RegFunction("UpdateAll", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.UpdateAll));
		L.RegFunction("UpdateHero", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.UpdateHero));
		L.RegFunction("UpdatePlayerName", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.UpdatePlayerName));
		L.RegFunction("UpdatePlayerScore", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.UpdatePlayerScore));
		L.RegFunction("UpdatePlayerMvp", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.UpdatePlayerMvp));
		// __eq is the Lua equality metamethod, so item1 == item2 in a script runs op_Equality
		// below instead of comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.op_Equality));
		// __tostring uses the shared ToLua helper, so print(item) in Lua shows the object's string
		// form instead of a raw userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under one Lua field name, so
		// item.playerNameLabel reads through get_playerNameLabel and item.playerNameLabel = x
		// writes through set_playerNameLabel.
		L.RegVar("playerNameLabel", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_playerNameLabel), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_playerNameLabel));
		L.RegVar("scoreLabel", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_scoreLabel), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_scoreLabel));
		L.RegVar("heroSprite", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_heroSprite), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_heroSprite));
		L.RegVar("heroTexture", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_heroTexture), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_heroTexture));
		L.RegVar("mvpSprite", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_mvpSprite), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_mvpSprite));
		L.RegVar("heroHighlightObject1", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_heroHighlightObject1), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_heroHighlightObject1));
		L.RegVar("heroHighlightObject2", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_heroHighlightObject2), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_heroHighlightObject2));
		L.RegVar("familyTeamMember", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_familyTeamMember), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_familyTeamMember));
		L.RegVar("widgetArray", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_widgetArray), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_widgetArray));
		L.RegVar("mAlpha", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_mAlpha), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_mAlpha));
		L.RegVar("mTweener", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_mTweener), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_mTweener));
		// Alpha and mAlpha are registered as separate Lua fields, each with its own getter and
		// setter, so a script can read or write either one independently.
		L.RegVar("Alpha", new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.get_Alpha), new LuaCSFunction(FamilyTeamMemberSummaryItemWrap.set_Alpha));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a native callback target; ahead-of-time compiled
	/// platforms need it before the method can be handed to Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two stack values are required: the item as self and the member, as produced
			// by the colon call item:Reset(member), which puts item in slot 1 and member in slot
			// 2.
			ToLua.CheckArgsCount(L, 2);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)ToLua.CheckObject<FamilyTeamMemberSummaryItem>(L, 1);
			// The member is checked against FamilyTeamMember before use, so passing a value of
			// another type raises a Lua error instead of reaching Reset.
			FamilyTeamMember member = (FamilyTeamMember)ToLua.CheckObject<FamilyTeamMember>(L, 2);
			familyTeamMemberSummaryItem.Reset(member);
			// Zero tells Lua this function pushed no return values.
			result = 0;
		}
		catch (Exception e)
		{
			// Any exception from the argument checks or from Reset itself is converted into a Lua
			// error, and its return value becomes this callback's result, so managed exceptions
			// never unwind through the native Lua stack.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ItemOnClick(IntPtr L)
	{
		int result;
		try
		{
			// Only self is expected, so item:ItemOnClick() with any extra argument fails the count
			// check before the click handler runs.
			ToLua.CheckArgsCount(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)ToLua.CheckObject<FamilyTeamMemberSummaryItem>(L, 1);
			familyTeamMemberSummaryItem.ItemOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayFadeInAnimation(IntPtr L)
	{
		int result;
		try
		{
			// Two values are required: self and the delay, as in item:PlayFadeInAnimation(0.5).
			ToLua.CheckArgsCount(L, 2);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)ToLua.CheckObject<FamilyTeamMemberSummaryItem>(L, 1);
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the double it returns
			// is narrowed to float, so a delay such as 0.1 reaches the component as the nearest
			// float value.
			float delay = (float)LuaDLL.luaL_checknumber(L, 2);
			familyTeamMemberSummaryItem.PlayFadeInAnimation(delay);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAll(IntPtr L)
	{
		int result;
		try
		{
			// UpdateAll and the four single-part refreshes below share one shape: one argument,
			// the item as self, and no return values.
			ToLua.CheckArgsCount(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)ToLua.CheckObject<FamilyTeamMemberSummaryItem>(L, 1);
			familyTeamMemberSummaryItem.UpdateAll();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateHero(IntPtr L)
	{
		int result;
		try
		{
			// Takes only self; whatever hero data the refresh uses must already be on the
			// component, for example set through Reset or the familyTeamMember field.
			ToLua.CheckArgsCount(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)ToLua.CheckObject<FamilyTeamMemberSummaryItem>(L, 1);
			familyTeamMemberSummaryItem.UpdateHero();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePlayerName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)ToLua.CheckObject<FamilyTeamMemberSummaryItem>(L, 1);
			familyTeamMemberSummaryItem.UpdatePlayerName();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePlayerScore(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)ToLua.CheckObject<FamilyTeamMemberSummaryItem>(L, 1);
			familyTeamMemberSummaryItem.UpdatePlayerScore();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePlayerMvp(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)ToLua.CheckObject<FamilyTeamMemberSummaryItem>(L, 1);
			familyTeamMemberSummaryItem.UpdatePlayerMvp();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject reads both slots without type checking, and the casts to UnityEngine.Object
			// throw for other userdata; that InvalidCastException is caught below and reported as
			// a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses Unity's overloaded == for UnityEngine.Object, so a destroyed component
			// compares equal to null here even while its managed wrapper still exists.
			bool b = @object == object2;
			// Pushes the comparison result and returns 1 so that Lua's == receives a single
			// boolean.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playerNameLabel(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read from slot 1,
		// possibly null, together with a field-specific message to the error handler.
		object obj = null;
		int result;
		try
		{
			// Slot 1 holds self for a field read; Lua's index lookup calls the getter with the
			// object and no further arguments.
			obj = ToLua.ToObject(L, 1);
			// The cast throws if slot 1 held a different type; reading the field off a null
			// reference also throws, and both cases end in the catch block.
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UILabel uILabel = familyTeamMemberSummaryItem.playerNameLabel;
			ToLua.Push(L, uILabel);
			// One value was pushed, so Lua receives the label (or nil) as the result of the field
			// read.
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field, so a script that indexes playerNameLabel on a bad self
			// gets an error that names the field it tried to read.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scoreLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UILabel uILabel = familyTeamMemberSummaryItem.scoreLabel;
			ToLua.Push(L, uILabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scoreLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UISprite uISprite = familyTeamMemberSummaryItem.heroSprite;
			ToLua.Push(L, uISprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroTexture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UITexture uITexture = familyTeamMemberSummaryItem.heroTexture;
			ToLua.Push(L, uITexture);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mvpSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UISprite uISprite = familyTeamMemberSummaryItem.mvpSprite;
			ToLua.Push(L, uISprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mvpSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroHighlightObject1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			GameObject gameObject = familyTeamMemberSummaryItem.heroHighlightObject1;
			// GameObject fields are pushed with PushSealed, the typed push for a sealed class,
			// rather than the general Push used for the label and sprite fields.
			ToLua.PushSealed<GameObject>(L, gameObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHighlightObject1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroHighlightObject2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			GameObject gameObject = familyTeamMemberSummaryItem.heroHighlightObject2;
			ToLua.PushSealed<GameObject>(L, gameObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHighlightObject2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_familyTeamMember(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			FamilyTeamMember familyTeamMember = familyTeamMemberSummaryItem.familyTeamMember;
			// FamilyTeamMember is pushed with PushObject, the general object push, rather than the
			// Push overload used for the Unity UI components above.
			ToLua.PushObject(L, familyTeamMember);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyTeamMember on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_widgetArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UIWidget[] array = familyTeamMemberSummaryItem.widgetArray;
			// The whole UIWidget array is pushed as one value, so Lua receives a single array
			// object rather than the widgets as separate return values.
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index widgetArray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mAlpha(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			float d = familyTeamMemberSummaryItem.mAlpha;
			// The float field widens to the Lua number type without loss, so a stored 0.75f reads
			// back in Lua as exactly 0.75.
			LuaDLL.lua_pushnumber(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAlpha on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mTweener(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			Holoville.HOTween.Tweener tweener = familyTeamMemberSummaryItem.mTweener;
			// The tweener is pushed the same way as the member object; if none is assigned, Lua
			// receives nil.
			ToLua.PushObject(L, tweener);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTweener on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			// Alpha is read as a separate member from mAlpha, each through its own getter, so
			// scripts should use whichever one their logic depends on.
			float d = familyTeamMemberSummaryItem.Alpha;
			LuaDLL.lua_pushnumber(L, d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Alpha on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playerNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// For a field write Lua passes self in slot 1 and the new value in slot 2, with no
			// count check; the setter reads just those two slots.
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			// The new value is checked against UILabel, so assigning a non-label raises a Lua
			// error and leaves the field unchanged because the assignment is never reached.
			UILabel playerNameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			familyTeamMemberSummaryItem.playerNameLabel = playerNameLabel;
			// Setters return zero because a Lua assignment expects no results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index playerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scoreLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UILabel scoreLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			familyTeamMemberSummaryItem.scoreLabel = scoreLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scoreLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UISprite heroSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			familyTeamMemberSummaryItem.heroSprite = heroSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroTexture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UITexture heroTexture = (UITexture)ToLua.CheckObject<UITexture>(L, 2);
			familyTeamMemberSummaryItem.heroTexture = heroTexture;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mvpSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			UISprite mvpSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			familyTeamMemberSummaryItem.mvpSprite = mvpSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mvpSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroHighlightObject1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			// This setter checks the value with the non-generic CheckObject overload, passing
			// typeof(GameObject), and the result is then cast to GameObject.
			GameObject heroHighlightObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			familyTeamMemberSummaryItem.heroHighlightObject1 = heroHighlightObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHighlightObject1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroHighlightObject2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			GameObject heroHighlightObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// Both highlight setters write their own field only; setting heroHighlightObject2 does
			// not touch heroHighlightObject1.
			familyTeamMemberSummaryItem.heroHighlightObject2 = heroHighlightObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroHighlightObject2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_familyTeamMember(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			// This assigns the member reference directly and calls no refresh method; to update
			// the displayed hero, name, score or MVP afterwards, a script calls UpdateAll or the
			// matching Update method.
			FamilyTeamMember familyTeamMember = (FamilyTeamMember)ToLua.CheckObject<FamilyTeamMember>(L, 2);
			familyTeamMemberSummaryItem.familyTeamMember = familyTeamMember;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyTeamMember on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_widgetArray(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			// CheckObjectArray converts the Lua value in slot 2 into a UIWidget array and raises a
			// Lua error if it cannot.
			UIWidget[] widgetArray = ToLua.CheckObjectArray<UIWidget>(L, 2);
			// The converted array replaces the field's previous array as a whole rather than
			// merging into it.
			familyTeamMemberSummaryItem.widgetArray = widgetArray;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index widgetArray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mAlpha(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			// A non-number in slot 2 raises a Lua error before the field is written; a number is
			// narrowed from double to float as in PlayFadeInAnimation.
			float mAlpha = (float)LuaDLL.luaL_checknumber(L, 2);
			familyTeamMemberSummaryItem.mAlpha = mAlpha;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAlpha on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mTweener(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			// The value must check as a HOTween Tweener; the setter only stores the reference and
			// neither starts nor stops a tween.
			Holoville.HOTween.Tweener mTweener = (Holoville.HOTween.Tweener)ToLua.CheckObject<Holoville.HOTween.Tweener>(L, 2);
			familyTeamMemberSummaryItem.mTweener = mTweener;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTweener on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Alpha(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FamilyTeamMemberSummaryItem familyTeamMemberSummaryItem = (FamilyTeamMemberSummaryItem)obj;
			// As with mAlpha, a non-number raises a Lua error and the value is narrowed to float
			// before it is handed to the Alpha member.
			float alpha = (float)LuaDLL.luaL_checknumber(L, 2);
			familyTeamMemberSummaryItem.Alpha = alpha;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Alpha on a nil value");
		}
		return result;
	}
}
