/*
 * Exposes a FactionBattleTroopDetailPage component to Lua scripts through tolua, so a script
 * holding the page can call its display, refresh and button methods and can read or replace its
 * public fields. Register builds the Lua class table and binds each script-visible name to one of
 * the static adapters below. Most adapters follow the same path: take the page from stack slot 1,
 * convert the remaining Lua values to C# types, call the page member, push any return value, and
 * return how many values were pushed. Any C# exception raised along the way is caught and turned
 * into a Lua error for the calling script. The adapters hold no state of their own; everything
 * they touch lives on the page instance passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using SimpleJson;
using UnityEngine;

/// <summary>
/// Contains only static adapters with the Lua C-function shape. Each one takes the Lua state
/// pointer, reads its arguments from the stack, and returns how many results it pushed. Lua hands
/// those results back to the script as return values.
/// </summary>
public class FactionBattleTroopDetailPageWrap
{
	/// <summary>
	/// Marks the method as a callback invoked from native Lua code. Ahead-of-time compiled Mono
	/// builds need this attribute to produce a native entry point for a static method passed as a
	/// delegate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		// Ends up holding either the number of pushed results or, on failure, the value returned
		// by the exception handler, so the single return at the end serves both paths.
		int result;
		try
		{
			// A count of one means the page itself is the only argument, so scripts must call it
			// as page:Init() with colon syntax. A dot call without self, or any extra argument,
			// fails this check and raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 holds a value of another type, so the
			// cast never receives an unrelated object.
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			factionBattleTroopDetailPage.Init();
			// Zero results, so the script receives nothing back from Init.
			result = 0;
		}
		catch (Exception e)
		{
			// Converts any C# exception, whether thrown by the page or by the conversions above,
			// into a Lua error and returns the handler's value. A failure inside Init therefore
			// surfaces in the calling script rather than escaping the callback.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Chooses among three Show overloads by argument count. For the two seven-argument forms it
	/// also looks at the Lua types found in slots 4 through 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Show(IntPtr L)
	{
		int result;
		try
		{
			// The count includes self in slot 1, so 7 means six script arguments and 8 means
			// seven.
			int num = LuaDLL.lua_gettop(L);
			// Left unassigned here because each matching branch takes self separately. In any
			// other case the method raises an error before self is ever read.
			FactionBattleTroopDetailPage factionBattleTroopDetailPage;
			// Tests slots 4 to 7 as Legion, string, number and boolean. This form is tried first,
			// so a call that passes a Legion is never routed to the string-based overload below.
			if (num == 7 && TypeChecker.CheckTypes<Legion, string, int, bool>(L, 4))
			{
				factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
				string uid = ToLua.CheckString(L, 2);
				// The cast truncates the Lua number toward zero: a rank of 3.9 arrives as 3, and
				// -2.5 arrives as -2. A non-number in slot 3 raises a Lua error.
				int rank = (int)LuaDLL.luaL_checknumber(L, 3);
				// Slots 4 to 7 use the unchecked conversions because CheckTypes has already
				// confirmed their types, so no second validation is needed.
				Legion legion = (Legion)ToLua.ToObject(L, 4);
				string text = ToLua.ToString(L, 5);
				// lua_tonumber yields a double that is truncated in the same way as rank, so 2.0
				// becomes index 2 and 2.7 also becomes 2.
				int index = (int)LuaDLL.lua_tonumber(L, 6);
				// lua_toboolean follows Lua truthiness. Slot 7 was already confirmed to be a
				// boolean, so the value passes through unchanged.
				bool revolting = LuaDLL.lua_toboolean(L, 7);
				factionBattleTroopDetailPage.Show(uid, rank, legion, text, index, revolting);
				result = 0;
			}
			else if (num == 7 && TypeChecker.CheckTypes<string, string, int, int>(L, 4))
			{
				factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
				string uid2 = ToLua.CheckString(L, 2);
				int rank2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// In this form the title string sits in slot 4. In the Legion form slot 4 holds
				// the Legion and the text moves to slot 5, so scripts must keep the two layouts
				// apart.
				string title = ToLua.ToString(L, 4);
				string armyGroupId = ToLua.ToString(L, 5);
				int index2 = (int)LuaDLL.lua_tonumber(L, 6);
				// power is truncated to int like the other numeric slots, so 1500.8 arrives as
				// 1500.
				int power = (int)LuaDLL.lua_tonumber(L, 7);
				factionBattleTroopDetailPage.Show(uid2, rank2, title, armyGroupId, index2, power);
				result = 0;
			}
			else if (num == 8)
			{
				// Self is validated inside every branch, so a wrong self is only reported after
				// the argument shape has already matched.
				factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
				string uid3 = ToLua.CheckString(L, 2);
				int rank3 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Slot 4 must hold a JsonArray; a value of another type raises a Lua error before
				// Show runs.
				JsonArray armyGroupIds = (JsonArray)ToLua.CheckObject(L, 4, typeof(JsonArray));
				string title2 = ToLua.CheckString(L, 5);
				int index3 = (int)LuaDLL.luaL_checknumber(L, 6);
				// Requires a boolean in slot 7, unlike the first branch, which reads the flag only
				// after CheckTypes has vetted it.
				bool revolting2 = LuaDLL.luaL_checkboolean(L, 7);
				// Slot 8 is the extra argument that sets this overload apart. The number is
				// truncated to int, so 980.5 arrives as 980.
				int power2 = (int)LuaDLL.luaL_checknumber(L, 8);
				factionBattleTroopDetailPage.Show(uid3, rank3, armyGroupIds, title2, index3, revolting2, power2);
				result = 0;
			}
			else
			{
				// Any other shape ends here and raises a Lua error carrying this message. Examples
				// are six or nine arguments, or seven arguments whose slots 4 to 7 fit neither
				// pattern, such as a number in slot 4.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: FactionBattleTroopDetailPage.Show");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshTroop(IntPtr L)
	{
		int result;
		try
		{
			// Exactly self plus one argument. A second data argument or a missing array fails the
			// count check before any conversion happens.
			ToLua.CheckArgsCount(L, 2);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// Slot 2 must be a JsonArray, which is passed straight to the page's RefreshTroop. The
			// adapter does not inspect the array's contents.
			JsonArray p = (JsonArray)ToLua.CheckObject(L, 2, typeof(JsonArray));
			factionBattleTroopDetailPage.RefreshTroop(p);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshTroopArmyGroup(IntPtr L)
	{
		int result;
		try
		{
			// Takes self, an ArmyGroup and a number, three arguments in all.
			ToLua.CheckArgsCount(L, 3);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			ArmyGroup armyGroup = (ArmyGroup)ToLua.CheckObject(L, 2, typeof(ArmyGroup));
			// The number is truncated to int. What each value means is decided inside
			// RefreshTroopArmyGroup, not in this adapter.
			int type = (int)LuaDLL.luaL_checknumber(L, 3);
			factionBattleTroopDetailPage.RefreshTroopArmyGroup(armyGroup, type);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshTroopLegion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// Slot 2 must be a Legion; a value of another type raises a Lua error before the page
			// is called.
			Legion legion = (Legion)ToLua.CheckObject(L, 2, typeof(Legion));
			factionBattleTroopDetailPage.RefreshTroopLegion(legion);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSoldierItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// count is truncated to int before the page builds the soldier entry, so 4.6 becomes
			// 4.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			ArmySimpleInfoItem o = factionBattleTroopDetailPage.AddSoldierItem(count);
			// The ArmySimpleInfoItem returned by the page is pushed, so the script receives the
			// entry as its single return value. That is why result is 1 here.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshHeroItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// Slot 2 is the ArmySimpleInfoItem to refresh and slot 3 is the ArmyGroup passed with
			// it. A type mismatch in either slot raises a Lua error before RefreshHeroItem runs.
			ArmySimpleInfoItem comp = (ArmySimpleInfoItem)ToLua.CheckObject(L, 2, typeof(ArmySimpleInfoItem));
			ArmyGroup armys = (ArmyGroup)ToLua.CheckObject(L, 3, typeof(ArmyGroup));
			factionBattleTroopDetailPage.RefreshHeroItem(comp, armys);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddHeroItem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			Hero detail = (Hero)ToLua.CheckObject(L, 2, typeof(Hero));
			// Slot 3 must be a Transform. It goes to AddHeroItem together with the Hero from slot
			// 2, and nothing is returned to the script.
			Transform armyGroup = (Transform)ToLua.CheckObject(L, 3, typeof(Transform));
			factionBattleTroopDetailPage.AddHeroItem(detail, armyGroup);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RepositionItemPrior1(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// RepositionItemPrior1 hands back an iterator without running it. The adapter only
			// pushes it, so the script or a coroutine runner must step it before any of its work
			// happens.
			IEnumerator o = factionBattleTroopDetailPage.RepositionItemPrior1();
			ToLua.Push(L, o);
			// One result: the iterator object itself.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RepositionItemPrior2(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// Same contract as the first reposition call: the iterator comes back unstarted and
			// only does something once it is stepped.
			IEnumerator o = factionBattleTroopDetailPage.RepositionItemPrior2();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RepositionItemPrior3(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// Also returned unstarted. Pushing this iterator neither runs it nor waits on it.
			IEnumerator o = factionBattleTroopDetailPage.RepositionItemPrior3();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonChatOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// Lets a script trigger the chat button handler directly, with the page as the only
			// argument.
			factionBattleTroopDetailPage.ButtonChatOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonCloseOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// Lets a script invoke the close button handler; self is again the only argument.
			factionBattleTroopDetailPage.ButtonCloseOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CloseItemList(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// Takes only self and returns nothing. Any state that CloseItemList changes is visible
			// through the list and queue fields below.
			factionBattleTroopDetailPage.CloseItemList();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayerInfoCallback(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// Slot 2 must be a JsonObject, which lets a script pass a response object into the
			// page's callback itself.
			JsonObject result2 = (JsonObject)ToLua.CheckObject(L, 2, typeof(JsonObject));
			factionBattleTroopDetailPage.GetPlayerInfoCallback(result2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadResAsync(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)ToLua.CheckObject(L, 1, typeof(FactionBattleTroopDetailPage));
			// CheckDelegate turns the Lua function in slot 2 into a C# Action before LoadResAsync
			// receives it. A value that cannot become an Action raises a Lua error.
			Action action = ToLua.CheckDelegate<Action>(L, 2);
			IEnumerator o = factionBattleTroopDetailPage.LoadResAsync(action);
			// As with the reposition calls, the iterator is returned unstarted. The Action only
			// matters once something steps that iterator.
			ToLua.Push(L, o);
			result = 1;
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
			// Both operands are read without a type check and cast to UnityEngine.Object. A value
			// that is not a Unity object makes the cast throw, and the catch turns that into a Lua
			// error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded equality, so two references to the same component compare
			// equal and a destroyed component compares equal to null.
			bool b = obj == lhs;
			// Pushes one boolean as the result of the Lua == comparison.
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
	private static int get_detailArmysTable(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read from slot 1 to the
		// error handler together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// Getters take self through ToObject without checking its type. The cast below throws
			// for a value of another type, and the catch reports it.
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Reading the field through a null self throws NullReferenceException, which the catch
			// reports with the nil-index message.
			UITable o = factionBattleTroopDetailPage.detailArmysTable;
			// The UITable is pushed as the getter's only result, which makes it the value of the
			// script's field read.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field, so a script reading it from a nil page can see which
			// access failed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index detailArmysTable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_armyDetailScrollView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Same pattern as the table getter, this time for the page's UIScrollView field.
			UIScrollView o = factionBattleTroopDetailPage.armyDetailScrollView;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyDetailScrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ownerIconItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Returns the HeadIconForScaleItem component stored on the page. A null field is
			// pushed as it stands.
			HeadIconForScaleItem o = factionBattleTroopDetailPage.ownerIconItem;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ownerIconItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ownerNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Returns the UILabel field. Scripts usually change its text through this reference
			// instead of replacing the label.
			UILabel o = factionBattleTroopDetailPage.ownerNameLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ownerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_familyLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Same read path, for the second UILabel field.
			UILabel o = factionBattleTroopDetailPage.familyLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightingForceLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Same read path, for the third UILabel field.
			UILabel o = factionBattleTroopDetailPage.fightingForceLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightingForceLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recycle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// The recycle field is a Transform and is pushed like any other Unity component.
			Transform o = factionBattleTroopDetailPage.recycle;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recycle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_chatButton(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			GameObject o = factionBattleTroopDetailPage.chatButton;
			// GameObject fields go through PushSealed rather than Push, which binds the pushed
			// value to the GameObject class without a runtime type lookup.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index chatButton on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Black_Callback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// The stored Action is pushed as a delegate value, so a script can read the current
			// Black_Callback and call it.
			Action black_Callback = factionBattleTroopDetailPage.Black_Callback;
			ToLua.Push(L, black_Callback);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Black_Callback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TroopDetailPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Each of the three UIPanel fields has its own getter. They differ only in which field
			// they read.
			UIPanel o = factionBattleTroopDetailPage.TroopDetailPanel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TroopDetailPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TroopDetailPanelNext(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Reads the second UIPanel field, following the same path as TroopDetailPanel.
			UIPanel o = factionBattleTroopDetailPage.TroopDetailPanelNext;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TroopDetailPanelNext on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ArmyDetailPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Reads the third UIPanel field in the same way.
			UIPanel o = factionBattleTroopDetailPage.ArmyDetailPanel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ArmyDetailPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			string s = factionBattleTroopDetailPage.uid;
			// The uid string is pushed with lua_pushstring, so the script receives a Lua string
			// rather than an object wrapper.
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_serverId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			int i = factionBattleTroopDetailPage.serverId;
			// serverId is pushed with lua_pushinteger, so it reaches Lua as a whole number.
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_power(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			int i = factionBattleTroopDetailPage.power;
			// power is pushed as an integer in the same way as serverId.
			LuaDLL.lua_pushinteger(L, i);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index power on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enemyArmyItemPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			GameObject o = factionBattleTroopDetailPage.enemyArmyItemPrefab;
			// Prefab fields are GameObjects and, like chatButton, are pushed through PushSealed.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enemyArmyItemPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enemyArmySubItemPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			GameObject o = factionBattleTroopDetailPage.enemyArmySubItemPrefab;
			// The second prefab field uses the same sealed push.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enemyArmySubItemPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_soldierDetailItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			List<ArmySimpleInfoItem> o = factionBattleTroopDetailPage.soldierDetailItemList;
			// The soldier item list is pushed through PushSealed, bound to the
			// List<ArmySimpleInfoItem> class.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierDetailItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroDetailItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			List<ArmySimpleInfoItem> o = factionBattleTroopDetailPage.heroDetailItemList;
			// The hero item list has the same element type as the soldier list and is pushed the
			// same way.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroDetailItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recycledSoldierItemQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			Queue<ArmySimpleInfoItem> o = factionBattleTroopDetailPage.recycledSoldierItemQueue;
			// Queue fields are pushed with PushObject rather than PushSealed. This is the only
			// getter pair here that uses that call.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recycledSoldierItemQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recycledHeroItemQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			Queue<ArmySimpleInfoItem> o = factionBattleTroopDetailPage.recycledHeroItemQueue;
			// Also pushed with PushObject, matching the soldier queue above.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recycledHeroItemQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needRepositionItemPrior1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			List<ArmySimpleInfoItem> o = factionBattleTroopDetailPage.needRepositionItemPrior1;
			// The first reposition list has the same element type as the item lists and is pushed
			// the same way.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needRepositionItemPrior1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needRepositionItemPrior2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			List<ArmySimpleInfoItem> o = factionBattleTroopDetailPage.needRepositionItemPrior2;
			// The second reposition list is pushed the same way as the first.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needRepositionItemPrior2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_troopSoldiers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			List<ArmyGroup> o = factionBattleTroopDetailPage.troopSoldiers;
			// troopSoldiers holds ArmyGroup values, the same type that RefreshTroopArmyGroup and
			// RefreshHeroItem accept.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index troopSoldiers on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_troopSoldierPosList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			List<int> o = factionBattleTroopDetailPage.troopSoldierPosList;
			// troopSoldierPosList is a list of ints, pushed through PushSealed like the other list
			// fields.
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index troopSoldierPosList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_detailArmysTable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters read self the same way getters do: slot 1 with no type check. The new value
			// sits in slot 2.
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Unlike self, the incoming value is type-checked. A value of a different type raises
			// a Lua error and leaves the field as it was.
			UITable detailArmysTable = (UITable)ToLua.CheckObject(L, 2, typeof(UITable));
			// The field is replaced outright; nothing about the previous UITable is changed or
			// released here.
			factionBattleTroopDetailPage.detailArmysTable = detailArmysTable;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index detailArmysTable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_armyDetailScrollView(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			UIScrollView armyDetailScrollView = (UIScrollView)ToLua.CheckObject(L, 2, typeof(UIScrollView));
			// Assigns the scroll view only after the slot 2 check above has passed.
			factionBattleTroopDetailPage.armyDetailScrollView = armyDetailScrollView;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index armyDetailScrollView on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ownerIconItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			HeadIconForScaleItem ownerIconItem = (HeadIconForScaleItem)ToLua.CheckObject(L, 2, typeof(HeadIconForScaleItem));
			// The icon item is replaced the same way, with no effect on the previous component.
			factionBattleTroopDetailPage.ownerIconItem = ownerIconItem;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ownerIconItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ownerNameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			UILabel ownerNameLabel = (UILabel)ToLua.CheckObject(L, 2, typeof(UILabel));
			// Replaces the label reference, not the label's text. Code holding the old reference
			// keeps pointing at the old label.
			factionBattleTroopDetailPage.ownerNameLabel = ownerNameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ownerNameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_familyLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			UILabel familyLabel = (UILabel)ToLua.CheckObject(L, 2, typeof(UILabel));
			factionBattleTroopDetailPage.familyLabel = familyLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index familyLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightingForceLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			UILabel fightingForceLabel = (UILabel)ToLua.CheckObject(L, 2, typeof(UILabel));
			factionBattleTroopDetailPage.fightingForceLabel = fightingForceLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightingForceLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recycle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Slot 2 must be a Transform for the assignment to run.
			Transform recycle = (Transform)ToLua.CheckObject(L, 2, typeof(Transform));
			factionBattleTroopDetailPage.recycle = recycle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recycle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_chatButton(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// chatButton is set from a checked GameObject. A component of the wrong type in slot 2
			// raises a Lua error.
			GameObject chatButton = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			factionBattleTroopDetailPage.chatButton = chatButton;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index chatButton on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Black_Callback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// CheckDelegate converts the Lua function into an Action, so later C# calls to
			// Black_Callback run that Lua function.
			Action black_Callback = ToLua.CheckDelegate<Action>(L, 2);
			factionBattleTroopDetailPage.Black_Callback = black_Callback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Black_Callback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TroopDetailPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Each UIPanel setter is independent; assigning one panel does not touch the other
			// two.
			UIPanel troopDetailPanel = (UIPanel)ToLua.CheckObject(L, 2, typeof(UIPanel));
			factionBattleTroopDetailPage.TroopDetailPanel = troopDetailPanel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TroopDetailPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TroopDetailPanelNext(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Assigns the second panel after the same type check.
			UIPanel troopDetailPanelNext = (UIPanel)ToLua.CheckObject(L, 2, typeof(UIPanel));
			factionBattleTroopDetailPage.TroopDetailPanelNext = troopDetailPanelNext;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TroopDetailPanelNext on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ArmyDetailPanel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Assigns the third panel after the same type check.
			UIPanel armyDetailPanel = (UIPanel)ToLua.CheckObject(L, 2, typeof(UIPanel));
			factionBattleTroopDetailPage.ArmyDetailPanel = armyDetailPanel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ArmyDetailPanel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// CheckString requires a string in slot 2; a value of another type raises a Lua error
			// and the old uid stays.
			string uid = ToLua.CheckString(L, 2);
			factionBattleTroopDetailPage.uid = uid;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index uid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_serverId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// The number is truncated to int, so 12.7 becomes 12. A value outside the int range
			// has no defined result under this unchecked cast.
			int serverId = (int)LuaDLL.luaL_checknumber(L, 2);
			factionBattleTroopDetailPage.serverId = serverId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index serverId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_power(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// power is truncated in the same way, so 3000.9 becomes 3000.
			int power = (int)LuaDLL.luaL_checknumber(L, 2);
			factionBattleTroopDetailPage.power = power;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index power on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enemyArmyItemPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Only a GameObject is accepted for the prefab field.
			GameObject enemyArmyItemPrefab = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			factionBattleTroopDetailPage.enemyArmyItemPrefab = enemyArmyItemPrefab;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enemyArmyItemPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enemyArmySubItemPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Only a GameObject is accepted for the sub-item prefab field.
			GameObject enemyArmySubItemPrefab = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			factionBattleTroopDetailPage.enemyArmySubItemPrefab = enemyArmySubItemPrefab;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enemyArmySubItemPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_soldierDetailItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Swaps in a whole new list object. Entries in the previous list are not moved across
			// or otherwise touched.
			List<ArmySimpleInfoItem> soldierDetailItemList = (List<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(List<ArmySimpleInfoItem>));
			factionBattleTroopDetailPage.soldierDetailItemList = soldierDetailItemList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index soldierDetailItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroDetailItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Replaces the hero item list as a whole, in the same way.
			List<ArmySimpleInfoItem> heroDetailItemList = (List<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(List<ArmySimpleInfoItem>));
			factionBattleTroopDetailPage.heroDetailItemList = heroDetailItemList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index heroDetailItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recycledSoldierItemQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// A queue of matching element type is required. Swapping it replaces the soldier queue
			// the page holds.
			Queue<ArmySimpleInfoItem> recycledSoldierItemQueue = (Queue<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(Queue<ArmySimpleInfoItem>));
			factionBattleTroopDetailPage.recycledSoldierItemQueue = recycledSoldierItemQueue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recycledSoldierItemQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recycledHeroItemQueue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Same replacement for the hero queue.
			Queue<ArmySimpleInfoItem> recycledHeroItemQueue = (Queue<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(Queue<ArmySimpleInfoItem>));
			factionBattleTroopDetailPage.recycledHeroItemQueue = recycledHeroItemQueue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index recycledHeroItemQueue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needRepositionItemPrior1(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Assigns the first reposition list after the type check.
			List<ArmySimpleInfoItem> needRepositionItemPrior = (List<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(List<ArmySimpleInfoItem>));
			factionBattleTroopDetailPage.needRepositionItemPrior1 = needRepositionItemPrior;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needRepositionItemPrior1 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needRepositionItemPrior2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// Assigns the second reposition list after the type check.
			List<ArmySimpleInfoItem> needRepositionItemPrior = (List<ArmySimpleInfoItem>)ToLua.CheckObject(L, 2, typeof(List<ArmySimpleInfoItem>));
			factionBattleTroopDetailPage.needRepositionItemPrior2 = needRepositionItemPrior;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needRepositionItemPrior2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_troopSoldiers(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// The replacement must be a List<ArmyGroup>; a list of any other element type fails
			// the check.
			List<ArmyGroup> troopSoldiers = (List<ArmyGroup>)ToLua.CheckObject(L, 2, typeof(List<ArmyGroup>));
			factionBattleTroopDetailPage.troopSoldiers = troopSoldiers;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index troopSoldiers on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_troopSoldierPosList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			FactionBattleTroopDetailPage factionBattleTroopDetailPage = (FactionBattleTroopDetailPage)obj;
			// The replacement must be a List<int>; any other list type raises a Lua error.
			List<int> troopSoldierPosList = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			factionBattleTroopDetailPage.troopSoldierPosList = troopSoldierPosList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index troopSoldierPosList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Builds the Lua class for the page. The names given here are exactly the names scripts use,
	/// so renaming a string changes the script-facing API.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares MonoBehaviour as the base, so members that are not listed here are looked up
		// through the MonoBehaviour class table.
		L.BeginClass(typeof(FactionBattleTroopDetailPage), typeof(MonoBehaviour), "FactionBattleTroopDetailPage");
		L.RegFunction("Init", new LuaCSFunction(FactionBattleTroopDetailPageWrap.Init));
		// One name covers all three Show overloads, because the adapter picks among them by
		// argument count and types.
		L.RegFunction("Show", new LuaCSFunction(FactionBattleTroopDetailPageWrap.Show));
		L.RegFunction("RefreshTroop", new LuaCSFunction(FactionBattleTroopDetailPageWrap.RefreshTroop));
		L.RegFunction("RefreshTroopArmyGroup", new LuaCSFunction(FactionBattleTroopDetailPageWrap.RefreshTroopArmyGroup));
		L.RegFunction("RefreshTroopLegion", new LuaCSFunction(FactionBattleTroopDetailPageWrap.RefreshTroopLegion));
		L.RegFunction("AddSoldierItem", new LuaCSFunction(FactionBattleTroopDetailPageWrap.AddSoldierItem));
		L.RegFunction("RefreshHeroItem", new LuaCSFunction(FactionBattleTroopDetailPageWrap.RefreshHeroItem));
		L.RegFunction("AddHeroItem", new LuaCSFunction(FactionBattleTroopDetailPageWrap.AddHeroItem));
		L.RegFunction("RepositionItemPrior1", new LuaCSFunction(FactionBattleTroopDetailPageWrap.RepositionItemPrior1));
		L.RegFunction("RepositionItemPrior2", new LuaCSFunction(FactionBattleTroopDetailPageWrap.RepositionItemPrior2));
		L.RegFunction("RepositionItemPrior3", new LuaCSFunction(FactionBattleTroopDetailPageWrap.RepositionItemPrior3));
		L.RegFunction("ButtonChatOnClick", new LuaCSFunction(FactionBattleTroopDetailPageWrap.ButtonChatOnClick));
		L.RegFunction("ButtonCloseOnClick", new LuaCSFunction(FactionBattleTroopDetailPageWrap.ButtonCloseOnClick));
		L.RegFunction("CloseItemList", new LuaCSFunction(FactionBattleTroopDetailPageWrap.CloseItemList));
		L.RegFunction("GetPlayerInfoCallback", new LuaCSFunction(FactionBattleTroopDetailPageWrap.GetPlayerInfoCallback));
		L.RegFunction("LoadResAsync", new LuaCSFunction(FactionBattleTroopDetailPageWrap.LoadResAsync));
		// Routes Lua == between two page values to op_Equality, which applies Unity's object
		// equality.
		L.RegFunction("__eq", new LuaCSFunction(FactionBattleTroopDetailPageWrap.op_Equality));
		// __tostring uses tolua's shared converter, so printing a page shows the object's C#
		// string form.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so every field listed is both readable and
		// writable from scripts.
		L.RegVar("detailArmysTable", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_detailArmysTable), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_detailArmysTable));
		L.RegVar("armyDetailScrollView", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_armyDetailScrollView), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_armyDetailScrollView));
		L.RegVar("ownerIconItem", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_ownerIconItem), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_ownerIconItem));
		L.RegVar("ownerNameLabel", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_ownerNameLabel), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_ownerNameLabel));
		L.RegVar("familyLabel", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_familyLabel), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_familyLabel));
		L.RegVar("fightingForceLabel", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_fightingForceLabel), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_fightingForceLabel));
		L.RegVar("recycle", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_recycle), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_recycle));
		L.RegVar("chatButton", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_chatButton), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_chatButton));
		L.RegVar("Black_Callback", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_Black_Callback), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_Black_Callback));
		L.RegVar("TroopDetailPanel", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_TroopDetailPanel), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_TroopDetailPanel));
		L.RegVar("TroopDetailPanelNext", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_TroopDetailPanelNext), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_TroopDetailPanelNext));
		L.RegVar("ArmyDetailPanel", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_ArmyDetailPanel), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_ArmyDetailPanel));
		L.RegVar("uid", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_uid), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_uid));
		L.RegVar("serverId", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_serverId), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_serverId));
		L.RegVar("power", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_power), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_power));
		L.RegVar("enemyArmyItemPrefab", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_enemyArmyItemPrefab), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_enemyArmyItemPrefab));
		L.RegVar("enemyArmySubItemPrefab", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_enemyArmySubItemPrefab), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_enemyArmySubItemPrefab));
		L.RegVar("soldierDetailItemList", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_soldierDetailItemList), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_soldierDetailItemList));
		L.RegVar("heroDetailItemList", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_heroDetailItemList), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_heroDetailItemList));
		L.RegVar("recycledSoldierItemQueue", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_recycledSoldierItemQueue), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_recycledSoldierItemQueue));
		L.RegVar("recycledHeroItemQueue", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_recycledHeroItemQueue), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_recycledHeroItemQueue));
		L.RegVar("needRepositionItemPrior1", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_needRepositionItemPrior1), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_needRepositionItemPrior1));
		L.RegVar("needRepositionItemPrior2", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_needRepositionItemPrior2), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_needRepositionItemPrior2));
		L.RegVar("troopSoldiers", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_troopSoldiers), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_troopSoldiers));
		L.RegVar("troopSoldierPosList", new LuaCSFunction(FactionBattleTroopDetailPageWrap.get_troopSoldierPosList), new LuaCSFunction(FactionBattleTroopDetailPageWrap.set_troopSoldierPosList));
		// Closes the class opened by BeginClass and must come after the last RegFunction and
		// RegVar for this class.
		L.EndClass();
	}
}
