/*
 * Exposes the player-info panel component to Lua through ToLua, so scripts can call its refresh
 * methods and read or replace its label and head-icon fields. Register builds the Lua class table,
 * and every name it registers points to one of the static callbacks below. Each callback reads its
 * arguments from the Lua stack, checks their count and types, calls the matching member on the
 * component, and returns how many values it pushed back. Any exception is turned into a Lua error
 * instead of crossing into native code. Register has to run against the LuaState before any script
 * can use these names.
 */
using LuaInterface;
using System;
using UnityEngine;

/// <summary>
/// Holds only static callbacks and no state, so every call works solely on the component passed in
/// as argument 1.
/// </summary>
public class PlayerInfoContentWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they add
	/// entries to the class table that BeginClass opened; MonoBehaviour is declared as the base
	/// type of the Lua class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlayerInfoContent), typeof(MonoBehaviour), "PlayerInfoContent");
		L.RegFunction("Init", new LuaCSFunction(PlayerInfoContentWrap.Init));
		L.RegFunction("UpdateAP", new LuaCSFunction(PlayerInfoContentWrap.UpdateAP));
		L.RegFunction("UpdateHeadIcon", new LuaCSFunction(PlayerInfoContentWrap.UpdateHeadIcon));
		L.RegFunction("UpdateVipInfo", new LuaCSFunction(PlayerInfoContentWrap.UpdateVipInfo));
		L.RegFunction("UpdateNameInfo", new LuaCSFunction(PlayerInfoContentWrap.UpdateNameInfo));
		L.RegFunction("UpdateYuanBaoInfo", new LuaCSFunction(PlayerInfoContentWrap.UpdateYuanBaoInfo));
		L.RegFunction("PlayerInfoToChangHeadSpriteOrName", new LuaCSFunction(PlayerInfoContentWrap.PlayerInfoToChangHeadSpriteOrName));
		L.RegFunction("RefreshFightPower", new LuaCSFunction(PlayerInfoContentWrap.RefreshFightPower));
		L.RegFunction("RefreshBuild", new LuaCSFunction(PlayerInfoContentWrap.RefreshBuild));
		L.RegFunction("ButtonCurrencyOnClick", new LuaCSFunction(PlayerInfoContentWrap.ButtonCurrencyOnClick));
		// Maps Lua's == to op_Equality below; __tostring uses ToLua's shared converter rather than
		// a callback in this class.
		L.RegFunction("__eq", new LuaCSFunction(PlayerInfoContentWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter, so Lua code reads and assigns these members as
		// if they were plain fields.
		L.RegVar("myHeadIconItem", new LuaCSFunction(PlayerInfoContentWrap.get_myHeadIconItem), new LuaCSFunction(PlayerInfoContentWrap.set_myHeadIconItem));
		L.RegVar("fightInfoLabel", new LuaCSFunction(PlayerInfoContentWrap.get_fightInfoLabel), new LuaCSFunction(PlayerInfoContentWrap.set_fightInfoLabel));
		L.RegVar("nameLabel", new LuaCSFunction(PlayerInfoContentWrap.get_nameLabel), new LuaCSFunction(PlayerInfoContentWrap.set_nameLabel));
		L.RegVar("yuanBaoLabel", new LuaCSFunction(PlayerInfoContentWrap.get_yuanBaoLabel), new LuaCSFunction(PlayerInfoContentWrap.set_yuanBaoLabel));
		L.RegVar("apLabel", new LuaCSFunction(PlayerInfoContentWrap.get_apLabel), new LuaCSFunction(PlayerInfoContentWrap.set_apLabel));
		L.RegVar("buildLabel", new LuaCSFunction(PlayerInfoContentWrap.get_buildLabel), new LuaCSFunction(PlayerInfoContentWrap.set_buildLabel));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua code call this static method on AOT
	/// platforms; the int returned is the number of values left on the stack for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// A colon call such as panel:Init() puts the component at stack index 1, so exactly
			// one argument is required; any extra argument raises an error.
			ToLua.CheckArgsCount(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
			playerInfoContent.Init();
			// Nothing is pushed, so the call returns no values to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error and returns its result to the Lua runtime
			// instead of letting it reach native code.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateAP(IntPtr L)
	{
		int result;
		try
		{
			// Same pattern as Init: only the component itself is expected on the stack.
			ToLua.CheckArgsCount(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
			playerInfoContent.UpdateAP();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateHeadIcon(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
			playerInfoContent.UpdateHeadIcon();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateVipInfo(IntPtr L)
	{
		int result;
		try
		{
			// Takes no arguments besides the component, like the other refresh callbacks.
			ToLua.CheckArgsCount(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
			playerInfoContent.UpdateVipInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateNameInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
			playerInfoContent.UpdateNameInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateYuanBaoInfo(IntPtr L)
	{
		int result;
		try
		{
			// Picks the overload by argument count, since Lua has no static overloads:
			// panel:UpdateYuanBaoInfo() leaves 1 on the stack and calls the parameterless version,
			// while panel:UpdateYuanBaoInfo(res) leaves 2 and passes res as IResrouce.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
				playerInfoContent.UpdateYuanBaoInfo();
				result = 0;
			}
			else if (num == 2)
			{
				PlayerInfoContent playerInfoContent2 = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
				// CheckObject raises an error if argument 2 is not an IResrouce, which the catch
				// below reports to Lua.
				IResrouce resrouce = (IResrouce)ToLua.CheckObject<IResrouce>(L, 2);
				playerInfoContent2.UpdateYuanBaoInfo(resrouce);
				result = 0;
			}
			else
			{
				// Any other count, for example three arguments, is rejected with an explicit Lua
				// error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: PlayerInfoContent.UpdateYuanBaoInfo");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayerInfoToChangHeadSpriteOrName(IntPtr L)
	{
		int result;
		try
		{
			// Each argument count maps to the same two-string method, and any missing string is
			// filled with string.Empty: panel:PlayerInfoToChangHeadSpriteOrName("A") calls it with
			// ("A", string.Empty).
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
				playerInfoContent.PlayerInfoToChangHeadSpriteOrName(string.Empty, string.Empty);
				result = 0;
			}
			else if (num == 2)
			{
				PlayerInfoContent playerInfoContent2 = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
				// CheckString raises an error when argument 2 is not a string.
				string newName = ToLua.CheckString(L, 2);
				playerInfoContent2.PlayerInfoToChangHeadSpriteOrName(newName, string.Empty);
				result = 0;
			}
			else if (num == 3)
			{
				PlayerInfoContent playerInfoContent3 = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
				string newName2 = ToLua.CheckString(L, 2);
				string newSprite = ToLua.CheckString(L, 3);
				playerInfoContent3.PlayerInfoToChangHeadSpriteOrName(newName2, newSprite);
				result = 0;
			}
			else
			{
				// More than two strings after the component, or no component at all, ends up here.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: PlayerInfoContent.PlayerInfoToChangHeadSpriteOrName");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshFightPower(IntPtr L)
	{
		int result;
		try
		{
			// Needs the component and a Legion; a Legion of any other type fails the check on
			// argument 2.
			ToLua.CheckArgsCount(L, 2);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
			Legion legion = (Legion)ToLua.CheckObject<Legion>(L, 2);
			playerInfoContent.RefreshFightPower(legion);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshBuild(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
			playerInfoContent.RefreshBuild();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonCurrencyOnClick(IntPtr L)
	{
		int result;
		try
		{
			// The currency button handler is exposed so scripts can trigger the same action a
			// click would.
			ToLua.CheckArgsCount(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)ToLua.CheckObject<PlayerInfoContent>(L, 1);
			playerInfoContent.ButtonCurrencyOnClick();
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
			// Uses ToObject rather than CheckObject, so any value is accepted and then cast; a
			// value that is not a UnityEngine.Object throws InvalidCastException, which becomes a
			// Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so an object that has been destroyed compares equal
			// to null here, unlike a plain reference check.
			bool flag = @object == object2;
			// Pushes one boolean, which is why this callback returns 1.
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_myHeadIconItem(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to the error handler together
		// with the message about indexing a nil value.
		object obj = null;
		int result;
		try
		{
			// ToObject performs no type check, so a nil self gives null and the field access then
			// throws, which lands in the catch with the nil-index message.
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			HeadIconForScaleItem o = playerInfoContent.myHeadIconItem;
			// Pushes the current HeadIconForScaleItem, which may be null if none is assigned.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index myHeadIconItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fightInfoLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			// Returns the component's fightInfoLabel; the same pattern holds for the other label
			// getters below.
			UILabel o = playerInfoContent.fightInfoLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightInfoLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			UILabel o = playerInfoContent.nameLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_yuanBaoLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			UILabel o = playerInfoContent.yuanBaoLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index yuanBaoLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_apLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			UILabel o = playerInfoContent.apLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index apLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			UILabel o = playerInfoContent.buildLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			// Like every getter, it reports failure with a message naming the member being
			// indexed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_myHeadIconItem(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			// The new value is read from stack index 2, after self, so panel.myHeadIconItem = item
			// delivers item there; a value of another type raises an error.
			HeadIconForScaleItem myHeadIconItem = (HeadIconForScaleItem)ToLua.CheckObject<HeadIconForScaleItem>(L, 2);
			// Only the field is replaced; nothing else on the component is refreshed by this
			// assignment.
			playerInfoContent.myHeadIconItem = myHeadIconItem;
			// Setters push nothing and return 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index myHeadIconItem on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fightInfoLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			// Argument 2 must be a UILabel, and the assignment changes which label the component
			// refers to.
			UILabel fightInfoLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			playerInfoContent.fightInfoLabel = fightInfoLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fightInfoLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			UILabel nameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			playerInfoContent.nameLabel = nameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_yuanBaoLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			// Replaces the label used for the currency display with the UILabel taken from
			// argument 2.
			UILabel yuanBaoLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			playerInfoContent.yuanBaoLabel = yuanBaoLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index yuanBaoLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_apLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			UILabel apLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			playerInfoContent.apLabel = apLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index apLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			PlayerInfoContent playerInfoContent = (PlayerInfoContent)obj;
			UILabel buildLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			// Last setter of the set; like the others it only changes the field and returns no
			// value to Lua.
			playerInfoContent.buildLabel = buildLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buildLabel on a nil value");
		}
		return result;
	}
}
