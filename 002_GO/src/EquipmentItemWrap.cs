/*
 * Lets Lua scripts drive an equipment-crafting list entry. Register binds each Lua name to a
 * static function here and must run before any script touches the class. At call time Lua pushes
 * the object, plus any arguments, onto its stack. Each function checks and converts those values,
 * forwards them to the matching EquipmentItem member, pushes any result back, and returns how many
 * values it pushed. No state is kept here; every call reads the target afresh from the stack, so
 * changes made in C# or in Lua are seen by both sides at once.
 */
using System;
using LuaInterface;

/// <summary>
/// A holder for static bridge functions only; instances carry no data, and nothing here reads or
/// writes instance fields of this wrapper.
/// </summary>
public class EquipmentItemWrap
{
	/// <summary>
	/// Creating an instance has no effect on binding, since Register and every callback are static
	/// and take the Lua state as a parameter.
	/// </summary>
	public EquipmentItemWrap()
	{
	}

	/// <summary>
	/// Runs once per LuaState while the class table is being built. The string passed to each Reg
	/// call is the key scripts must use verbatim, because Lua lookups are case-sensitive; renaming
	/// a string here breaks every script that uses the old key, even if the C# member is unchanged.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the EquipmentItem table and records MonoBehaviour as its base, so a key
		// not registered below is looked up on the base type's bindings. Every RegFunction,
		// RegConstant and RegVar call must come between this call and EndClass.
		L.BeginClass(typeof(EquipmentItem), typeof(UnityEngine.MonoBehaviour), "EquipmentItem");
		// Methods are exposed for colon-call syntax. For example, item:Start() passes the item as
		// argument 1, so the callback sees exactly one argument.
		L.RegFunction("Start", new LuaCSFunction(EquipmentItemWrap.Start));
		L.RegFunction("Reset", new LuaCSFunction(EquipmentItemWrap.Reset));
		L.RegFunction("ButtonBuild", new LuaCSFunction(EquipmentItemWrap.ButtonBuild));
		L.RegFunction("YesOrNo", new LuaCSFunction(EquipmentItemWrap.YesOrNo));
		L.RegFunction("ComfirmSaveDialog", new LuaCSFunction(EquipmentItemWrap.ComfirmSaveDialog));
		L.RegFunction("ConfirmButtonOnClick", new LuaCSFunction(EquipmentItemWrap.ConfirmButtonOnClick));
		L.RegFunction("CancelButtonOnClick", new LuaCSFunction(EquipmentItemWrap.CancelButtonOnClick));
		L.RegFunction("OnEnable", new LuaCSFunction(EquipmentItemWrap.OnEnable));
		L.RegFunction("Refresh", new LuaCSFunction(EquipmentItemWrap.Refresh));
		L.RegFunction("ConfirmJumpToShop", new LuaCSFunction(EquipmentItemWrap.ConfirmJumpToShop));
		L.RegFunction("CountChanged", new LuaCSFunction(EquipmentItemWrap.CountChanged));
		L.RegFunction("InitAdjustNumberControl", new LuaCSFunction(EquipmentItemWrap.InitAdjustNumberControl));
		L.RegFunction("AmountChangeHandler", new LuaCSFunction(EquipmentItemWrap.AmountChangeHandler));
		L.RegFunction("AlertMsgHandler", new LuaCSFunction(EquipmentItemWrap.AlertMsgHandler));
		L.RegFunction("BuilOceItemNum", new LuaCSFunction(EquipmentItemWrap.BuilOceItemNum));
		L.RegFunction("FadeInAnimation", new LuaCSFunction(EquipmentItemWrap.FadeInAnimation));
		// Installs the __eq metamethod, so that == between two wrapped objects in a script
		// compares them through Unity's object equality rather than by raw userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(EquipmentItemWrap.op_Equality));
		// Lets tostring(item) and print(item) in Lua produce text through ToLua's shared
		// conversion instead of a bare userdata address.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The digits are single-precision 0.3 and 0.07 widened to double. A script test such as
		// PRESSED_START_TIME == 0.3 is therefore false, so scripts should compare with a tolerance
		// or read the constant itself.
		L.RegConstant("PRESSED_START_TIME", 0.300000011920929);
		L.RegConstant("COUNT_INVERVAL", 0.0700000002980232);
		// Each RegVar pairs a getter with a setter. Reading item.equipSprite calls the getter with
		// the item at stack slot 1, and assigning calls the setter with the new value at slot 2.
		L.RegVar("equipSprite", new LuaCSFunction(EquipmentItemWrap.get_equipSprite), new LuaCSFunction(EquipmentItemWrap.set_equipSprite));
		L.RegVar("numberLabel", new LuaCSFunction(EquipmentItemWrap.get_numberLabel), new LuaCSFunction(EquipmentItemWrap.set_numberLabel));
		L.RegVar("nameLabel", new LuaCSFunction(EquipmentItemWrap.get_nameLabel), new LuaCSFunction(EquipmentItemWrap.set_nameLabel));
		L.RegVar("buildoncenum", new LuaCSFunction(EquipmentItemWrap.get_buildoncenum), new LuaCSFunction(EquipmentItemWrap.set_buildoncenum));
		L.RegVar("descriptionLabel", new LuaCSFunction(EquipmentItemWrap.get_descriptionLabel), new LuaCSFunction(EquipmentItemWrap.set_descriptionLabel));
		L.RegVar("resNotEnoughText", new LuaCSFunction(EquipmentItemWrap.get_resNotEnoughText), new LuaCSFunction(EquipmentItemWrap.set_resNotEnoughText));
		L.RegVar("equipMakeTime", new LuaCSFunction(EquipmentItemWrap.get_equipMakeTime), new LuaCSFunction(EquipmentItemWrap.set_equipMakeTime));
		L.RegVar("requiredResourceItemArray", new LuaCSFunction(EquipmentItemWrap.get_requiredResourceItemArray), new LuaCSFunction(EquipmentItemWrap.set_requiredResourceItemArray));
		L.RegVar("outlineSprite", new LuaCSFunction(EquipmentItemWrap.get_outlineSprite), new LuaCSFunction(EquipmentItemWrap.set_outlineSprite));
		L.RegVar("iconBackgroundSprite", new LuaCSFunction(EquipmentItemWrap.get_iconBackgroundSprite), new LuaCSFunction(EquipmentItemWrap.set_iconBackgroundSprite));
		L.RegVar("bodyPositionTween", new LuaCSFunction(EquipmentItemWrap.get_bodyPositionTween), new LuaCSFunction(EquipmentItemWrap.set_bodyPositionTween));
		L.RegVar("bottomAlphaTween", new LuaCSFunction(EquipmentItemWrap.get_bottomAlphaTween), new LuaCSFunction(EquipmentItemWrap.set_bottomAlphaTween));
		// The lowercase and capitalised keys, equipment here and Equipment below, are separate Lua
		// members, each routed to its own C# member.
		L.RegVar("equipment", new LuaCSFunction(EquipmentItemWrap.get_equipment), new LuaCSFunction(EquipmentItemWrap.set_equipment));
		L.RegVar("beforebuildequ", new LuaCSFunction(EquipmentItemWrap.get_beforebuildequ), new LuaCSFunction(EquipmentItemWrap.set_beforebuildequ));
		L.RegVar("nownum", new LuaCSFunction(EquipmentItemWrap.get_nownum), new LuaCSFunction(EquipmentItemWrap.set_nownum));
		L.RegVar("resNotEnoughTimer", new LuaCSFunction(EquipmentItemWrap.get_resNotEnoughTimer), new LuaCSFunction(EquipmentItemWrap.set_resNotEnoughTimer));
		L.RegVar("adjustNumberControl", new LuaCSFunction(EquipmentItemWrap.get_adjustNumberControl), new LuaCSFunction(EquipmentItemWrap.set_adjustNumberControl));
		L.RegVar("buildnum", new LuaCSFunction(EquipmentItemWrap.get_buildnum), new LuaCSFunction(EquipmentItemWrap.set_buildnum));
		L.RegVar("preDownTime", new LuaCSFunction(EquipmentItemWrap.get_preDownTime), new LuaCSFunction(EquipmentItemWrap.set_preDownTime));
		L.RegVar("itemnum", new LuaCSFunction(EquipmentItemWrap.get_itemnum), new LuaCSFunction(EquipmentItemWrap.set_itemnum));
		L.RegVar("Equipment", new LuaCSFunction(EquipmentItemWrap.get_Equipment), new LuaCSFunction(EquipmentItemWrap.set_Equipment));
		L.RegVar("NewParentNum", new LuaCSFunction(EquipmentItemWrap.get_NewParentNum), new LuaCSFunction(EquipmentItemWrap.set_NewParentNum));
		// Closes the class table. Registration done after this point would no longer attach to
		// EquipmentItem.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method through a function pointer on
	/// ahead-of-time compiled platforms. Every callback below carries it for that reason and has
	/// the same int(IntPtr) shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Counts every stack value, including the item. Calling item.Start() with a dot and no
			// item, or item:Start(extra), gives a count other than 1 and fails before any game
			// code runs.
			ToLua.CheckArgsCount(L, 1);
			// Checks that slot 1 holds an EquipmentItem and raises a Lua argument error if it
			// holds a value of another type, so the cast that follows cannot receive a foreign
			// object.
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			equipmentItem.Start();
			// Zero tells Lua that nothing was pushed, so a script that writes local r =
			// item:Start() receives nil.
			result = 0;
		}
		catch (Exception e)
		{
			// Any C# exception thrown by the check or by the game method is turned into a Lua
			// error here, so it never unwinds across the native Lua frames. The helper's return
			// value is handed back unchanged.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same one-argument pattern as Start. The call goes to the item's own Reset, and nothing is
	/// returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			equipmentItem.Reset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards a build-button press from script. As with all void bridges here, script code cannot
	/// learn from the return value whether the build went ahead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ButtonBuild(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			equipmentItem.ButtonBuild();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes no answer argument; any decision made inside YesOrNo is left to the item itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int YesOrNo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			equipmentItem.YesOrNo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The only arguments allowed are the item and one flag, so item:ComfirmSaveDialog(true) gives
	/// the expected count of 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ComfirmSaveDialog(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			// Requires a real boolean in slot 2. Passing nil or 1 instead of true or false raises
			// an argument error rather than being coerced.
			bool isSave = LuaDLL.luaL_checkboolean(L, 2);
			equipmentItem.ComfirmSaveDialog(isSave);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Confirm and cancel share the same single-argument shape, so a script can bind either one
	/// straight to a button handler that supplies only the item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConfirmButtonOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			equipmentItem.ConfirmButtonOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Forwards the cancel press. The confirm and cancel bridges do not coordinate with each other;
	/// any mutual effect happens inside the item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelButtonOnClick(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			equipmentItem.CancelButtonOnClick();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Exposes the lifecycle method so scripts can run it by hand. A call from Lua is a direct call
	/// to OnEnable and does not change whether the component is enabled.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnEnable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			equipmentItem.OnEnable();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Scripts call this after changing bound values, for instance after assigning equipment, to
	/// make the item redraw from its current data.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Refresh(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			equipmentItem.Refresh();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same boolean rule as the save dialog: item:ConfirmJumpToShop(false) is valid, but a missing
	/// second argument fails the count check of 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ConfirmJumpToShop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			bool isJump = LuaDLL.luaL_checkboolean(L, 2);
			equipmentItem.ConfirmJumpToShop(isJump);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Lets a script report a resource count change directly to the item, using the same entry
	/// point that C# code would use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CountChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			// Slot 2 must hold an object that implements IResrouce. Because the check is against
			// the interface, any wrapped type implementing it is accepted.
			IResrouce resource = (IResrouce)ToLua.CheckObject<IResrouce>(L, 2);
			equipmentItem.CountChanged(resource);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Has no parameters. It is expected to be called before amounts are adjusted through
	/// AmountChangeHandler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitAdjustNumberControl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			equipmentItem.InitAdjustNumberControl();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Passes a new amount from script to the item.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AmountChangeHandler(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			// The Lua number is truncated toward zero. A script that sends 2.9 delivers 2, and
			// -1.5 delivers -1. A numeric string such as "3" is also accepted by the number check.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			equipmentItem.AmountChangeHandler(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes three values: the item, an alert, and free-form user data.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AlertMsgHandler(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			// Uses the non-generic check with a runtime Type, but with the same effect: slot 3 is
			// not examined until slot 2 is shown to be an AlertMsg.
			AlertMsg alert = (AlertMsg)ToLua.CheckObject(L, 2, typeof(AlertMsg));
			// Slot 3 is converted without any type check. Lua nil becomes null, and numbers,
			// strings or tables arrive as the matching boxed or wrapped objects, so the item must
			// test the type itself.
			object userData = ToLua.ToVarObject(L, 3);
			equipmentItem.AlertMsgHandler(alert, userData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a boolean then a count, in that order; swapping them fails the boolean check on slot
	/// 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BuilOceItemNum(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			bool isOK = LuaDLL.luaL_checkboolean(L, 2);
			// Truncated like every int argument here, so item:BuilOceItemNum(true, 4.7) passes 4.
			int num = (int)LuaDLL.luaL_checknumber(L, 3);
			equipmentItem.BuilOceItemNum(isOK, num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Starts the item's fade-in with one numeric parameter supplied from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FadeInAnimation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			EquipmentItem equipmentItem = (EquipmentItem)ToLua.CheckObject<EquipmentItem>(L, 1);
			// Narrowed from double to float, so 0.1 becomes about 0.100000001490116. This is
			// harmless for timing but matters if the value is later compared exactly.
			float num = (float)LuaDLL.luaL_checknumber(L, 2);
			equipmentItem.FadeInAnimation(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Backs the __eq metamethod. Unlike the method bridges, it takes any two values and does not
	/// require either to be an EquipmentItem.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A value that is not a Unity object fails this cast with an InvalidCastException,
			// which the catch turns into a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Uses Unity's overloaded ==, so a destroyed component compares equal to a null
			// reference even though its wrapper is still present in Lua.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			// One is returned because exactly one boolean was pushed for Lua to read as the
			// comparison result.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Property getters skip the argument-count check, because Lua's index machinery always
	/// supplies the object in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equipSprite(IntPtr L)
	{
		// Declared outside the try so the catch can give the error helper the object that was
		// actually read, which may be null.
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			// A null object casts to null without error. The field access on the next line then
			// throws, and the catch reports it with the nil-index message.
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UISprite equipSprite = equipmentItem.equipSprite;
			// Pushes the sprite as a wrapped Unity object. Scripts receive a reference to the same
			// component, so changes made through it alter the live sprite.
			ToLua.Push(L, equipSprite);
			result = 1;
		}
		catch (Exception e)
		{
			// The message names the field being read, so a script that reads the field through a
			// nil item sees which field was requested.
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index equipSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numberLabel(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel numberLabel = equipmentItem.numberLabel;
			ToLua.Push(L, numberLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index numberLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLabel(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel nameLabel = equipmentItem.nameLabel;
			ToLua.Push(L, nameLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildoncenum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel buildoncenum = equipmentItem.buildoncenum;
			ToLua.Push(L, buildoncenum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index buildoncenum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_descriptionLabel(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel descriptionLabel = equipmentItem.descriptionLabel;
			ToLua.Push(L, descriptionLabel);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index descriptionLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resNotEnoughText(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel resNotEnoughText = equipmentItem.resNotEnoughText;
			ToLua.Push(L, resNotEnoughText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index resNotEnoughText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equipMakeTime(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel equipMakeTime = equipmentItem.equipMakeTime;
			ToLua.Push(L, equipMakeTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index equipMakeTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the array as one value. Scripts index it through the wrapper instead of receiving a
	/// fresh Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_requiredResourceItemArray(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			RequiredResourceItem[] requiredResourceItemArray = equipmentItem.requiredResourceItemArray;
			ToLua.Push(L, requiredResourceItemArray);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index requiredResourceItemArray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_outlineSprite(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UISprite outlineSprite = equipmentItem.outlineSprite;
			ToLua.Push(L, outlineSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index outlineSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconBackgroundSprite(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UIGradientSprite iconBackgroundSprite = equipmentItem.iconBackgroundSprite;
			ToLua.Push(L, iconBackgroundSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index iconBackgroundSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bodyPositionTween(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			TweenPosition bodyPositionTween = equipmentItem.bodyPositionTween;
			ToLua.Push(L, bodyPositionTween);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index bodyPositionTween on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_bottomAlphaTween(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			TweenAlphaAddon bottomAlphaTween = equipmentItem.bottomAlphaTween;
			ToLua.Push(L, bottomAlphaTween);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index bottomAlphaTween on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_equipment(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			Resource equipment = equipmentItem.equipment;
			// Pushed through the general object path instead of a type-specific overload. The
			// script receives a wrapper around the same Resource, not a copy of its values.
			ToLua.PushObject(L, equipment);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index equipment on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Returns the stored delegate as a callable value. When nothing is assigned, Lua receives nil,
	/// not a function that does nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_beforebuildequ(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			Action<ResourceId, int> beforebuildequ = equipmentItem.beforebuildequ;
			ToLua.Push(L, beforebuildequ);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index beforebuildequ on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nownum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			int nownum = equipmentItem.nownum;
			// Pushed as a Lua integer, so a script sees whole numbers such as 3 and never 3.0.
			LuaDLL.lua_pushinteger(L, nownum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index nownum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resNotEnoughTimer(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			float resNotEnoughTimer = equipmentItem.resNotEnoughTimer;
			// The float is widened to double before the push. A stored 0.1f reads in Lua as
			// 0.100000001490116.
			LuaDLL.lua_pushnumber(L, (double)resNotEnoughTimer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index resNotEnoughTimer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_adjustNumberControl(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			AdjustNumberControl adjustNumberControl = equipmentItem.adjustNumberControl;
			ToLua.Push(L, adjustNumberControl);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index adjustNumberControl on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buildnum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			Action<int> buildnum = equipmentItem.buildnum;
			ToLua.Push(L, buildnum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index buildnum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preDownTime(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			Action<int> preDownTime = equipmentItem.preDownTime;
			ToLua.Push(L, preDownTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index preDownTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_itemnum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			int itemnum = equipmentItem.itemnum;
			LuaDLL.lua_pushinteger(L, itemnum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index itemnum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the capitalised Equipment member, which may run logic in a property getter, whereas
	/// lowercase equipment reads its own member directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Equipment(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			Resource equipment = equipmentItem.Equipment;
			ToLua.PushObject(L, equipment);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index Equipment on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Integer getter following the nownum pattern, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NewParentNum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			int newParentNum = equipmentItem.NewParentNum;
			LuaDLL.lua_pushinteger(L, newParentNum);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index NewParentNum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters likewise skip the count check. Lua's assignment machinery supplies the object in
	/// slot 1 and the new value in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipSprite(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			// Slot 2 must be a UISprite or a subtype of it. A label or another component raises an
			// argument error, and the field is left as it was.
			UISprite equipSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			equipmentItem.equipSprite = equipSprite;
			// Zero values are pushed because assignment in Lua yields nothing.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index equipSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numberLabel(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel numberLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipmentItem.numberLabel = numberLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index numberLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel nameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipmentItem.nameLabel = nameLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildoncenum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel buildoncenum = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipmentItem.buildoncenum = buildoncenum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index buildoncenum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_descriptionLabel(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel descriptionLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipmentItem.descriptionLabel = descriptionLabel;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index descriptionLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resNotEnoughText(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel resNotEnoughText = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipmentItem.resNotEnoughText = resNotEnoughText;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index resNotEnoughText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipMakeTime(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UILabel equipMakeTime = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			equipmentItem.equipMakeTime = equipMakeTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index equipMakeTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_requiredResourceItemArray(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			// Builds the C# array from the Lua value in slot 2. Assigning replaces the whole
			// array, so a script that wants to change one entry should write into the array it
			// read instead.
			RequiredResourceItem[] requiredResourceItemArray = ToLua.CheckObjectArray<RequiredResourceItem>(L, 2);
			equipmentItem.requiredResourceItemArray = requiredResourceItemArray;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index requiredResourceItemArray on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_outlineSprite(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UISprite outlineSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			equipmentItem.outlineSprite = outlineSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index outlineSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconBackgroundSprite(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			UIGradientSprite iconBackgroundSprite = (UIGradientSprite)ToLua.CheckObject<UIGradientSprite>(L, 2);
			equipmentItem.iconBackgroundSprite = iconBackgroundSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index iconBackgroundSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bodyPositionTween(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			TweenPosition bodyPositionTween = (TweenPosition)ToLua.CheckObject<TweenPosition>(L, 2);
			equipmentItem.bodyPositionTween = bodyPositionTween;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index bodyPositionTween on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_bottomAlphaTween(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			TweenAlphaAddon bottomAlphaTween = (TweenAlphaAddon)ToLua.CheckObject<TweenAlphaAddon>(L, 2);
			equipmentItem.bottomAlphaTween = bottomAlphaTween;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index bottomAlphaTween on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_equipment(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			Resource equipment = (Resource)ToLua.CheckObject<Resource>(L, 2);
			equipmentItem.equipment = equipment;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index equipment on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_beforebuildequ(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			// Wraps a Lua function as an Action taking a ResourceId and an int. When C# invokes
			// it, those two values arrive in Lua in that order.
			Action<ResourceId, int> beforebuildequ = (Action<ResourceId, int>)ToLua.CheckDelegate<Action<ResourceId, int>>(L, 2);
			equipmentItem.beforebuildequ = beforebuildequ;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index beforebuildequ on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nownum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			// Truncates like the method arguments, so item.nownum = 5.9 stores 5.
			int nownum = (int)LuaDLL.luaL_checknumber(L, 2);
			equipmentItem.nownum = nownum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index nownum on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resNotEnoughTimer(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			// Narrowed to float, so a value written and then read back can differ slightly, e.g.
			// 0.1 returns as 0.100000001490116.
			float resNotEnoughTimer = (float)LuaDLL.luaL_checknumber(L, 2);
			equipmentItem.resNotEnoughTimer = resNotEnoughTimer;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index resNotEnoughTimer on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_adjustNumberControl(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			AdjustNumberControl adjustNumberControl = (AdjustNumberControl)ToLua.CheckObject<AdjustNumberControl>(L, 2);
			equipmentItem.adjustNumberControl = adjustNumberControl;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index adjustNumberControl on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Stores a Lua function as a one-int callback. Assigning again replaces the earlier delegate
	/// instead of adding to it, because this is a plain assignment and not +=.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buildnum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			Action<int> buildnum = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
			equipmentItem.buildnum = buildnum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index buildnum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same one-int callback conversion as buildnum, stored in its own member, so setting one does
	/// not affect the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_preDownTime(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			Action<int> preDownTime = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
			equipmentItem.preDownTime = preDownTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index preDownTime on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Truncates the number before storing, so assigning 1.999 stores 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_itemnum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			int itemnum = (int)LuaDLL.luaL_checknumber(L, 2);
			equipmentItem.itemnum = itemnum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index itemnum on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Writes through the capitalised member, which is separate from lowercase equipment. Assigning
	/// to one key does not touch the other unless the item links them itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Equipment(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			Resource equipment = (Resource)ToLua.CheckObject<Resource>(L, 2);
			equipmentItem.Equipment = equipment;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index Equipment on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NewParentNum(IntPtr L)
	{
		object target = null;
		int result;
		try
		{
			target = ToLua.ToObject(L, 1);
			EquipmentItem equipmentItem = (EquipmentItem)target;
			// Truncated to int, so item.NewParentNum = -2.5 stores -2, because the cast rounds
			// toward zero rather than down.
			int newParentNum = (int)LuaDLL.luaL_checknumber(L, 2);
			equipmentItem.NewParentNum = newParentNum;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, target, "attempt to index NewParentNum on a nil value");
		}
		return result;
	}
}
