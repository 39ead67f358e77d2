/*
 * Makes ArmyAcademyResearchItem usable from Lua through tolua, so scripts can call its refresh and
 * button-action methods and read or replace its public UI and data fields. Register must run once
 * against a LuaState before any script touches the type, because it links each static callback
 * below to a Lua name. Every callback follows the same path: it takes the target object and any
 * arguments off the Lua stack, calls straight into the component, pushes any result back, and
 * returns how many values it left on the stack. Any managed exception thrown along the way becomes
 * a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own, so all data lives on the component
/// instance that Lua passes in as argument 1.
/// </summary>
public class ArmyAcademyResearchItemWrap
{
	/// <summary>
	/// Builds the Lua-side class table in one pass. Every RegFunction and RegVar call must sit
	/// between BeginClass and EndClass so that it lands on this class rather than on whichever
	/// class is opened next.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets Lua lookups that find nothing on this class fall
		// through to the members already bound for MonoBehaviour.
		L.BeginClass(typeof(ArmyAcademyResearchItem), typeof(UnityEngine.MonoBehaviour), "ArmyAcademyResearchItem");
		// Methods expect the component as argument 1, so scripts call them with colon syntax, for
		// example item:UpdateAll().
		L.RegFunction("Reset", Reset);
		L.RegFunction("UpdateAll", UpdateAll);
		L.RegFunction("UpdateTitle", UpdateTitle);
		L.RegFunction("UpdateDescription", UpdateDescription);
		L.RegFunction("UpdateSoldierSprite", UpdateSoldierSprite);
		L.RegFunction("UpdateResearchType", UpdateResearchType);
		L.RegFunction("UpdateRequiredResource", UpdateRequiredResource);
		L.RegFunction("UpdateState", UpdateState);
		L.RegFunction("ButtonResearchOnClick", ButtonResearchOnClick);
		L.RegFunction("ButtonInfoButtonOnClick", ButtonInfoButtonOnClick);
		L.RegFunction("ConfirmAccerlateResearch", ConfirmAccerlateResearch);
		L.RegFunction("JumpToArmyTrain", JumpToArmyTrain);
		// __eq is the metamethod Lua consults for == between these userdata values, and here it is
		// routed to Unity's object equality.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses tolua's shared op_ToString helper instead of a class-specific one.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so item.titleLabel reads the component field
		// and item.titleLabel = x writes it directly, with no refresh of the UI.
		L.RegVar("titleLabel", get_titleLabel, set_titleLabel);
		L.RegVar("descriptionLabel", get_descriptionLabel, set_descriptionLabel);
		L.RegVar("researchTypeSprite", get_researchTypeSprite, set_researchTypeSprite);
		L.RegVar("infoSprite", get_infoSprite, set_infoSprite);
		L.RegVar("soldierSprite", get_soldierSprite, set_soldierSprite);
		L.RegVar("requiredResourceItemArray", get_requiredResourceItemArray, set_requiredResourceItemArray);
		L.RegVar("stateLabel", get_stateLabel, set_stateLabel);
		L.RegVar("finishedButtonContent", get_finishedButtonContent, set_finishedButtonContent);
		L.RegVar("processButtonContent", get_processButtonContent, set_processButtonContent);
		L.RegVar("availableButtonContent", get_availableButtonContent, set_availableButtonContent);
		L.RegVar("lockedButtonContent", get_lockedButtonContent, set_lockedButtonContent);
		// Assigning mArmyAcademyResearch through this property only stores the reference; the
		// setter itself calls none of the Update methods or Reset.
		L.RegVar("mArmyAcademyResearch", get_mArmyAcademyResearch, set_mArmyAcademyResearch);
		// Closes the class table opened by BeginClass; nothing registered after this point is
		// attached to ArmyAcademyResearchItem.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// targets need so that Lua can call it through a function pointer. MonoPInvokeCallback and
	/// MonoPInvokeCallbackAttribute name the same attribute.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Exactly two stack slots are required, the component and the research record. A dot
			// call such as item.Reset(r) supplies only one argument and fails here, and the catch
			// below turns that failure into a Lua error.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject throws unless argument 1 holds an ArmyAcademyResearchItem, so the cast
			// after it cannot fail.
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			// Argument 2 is checked the same way against ArmyAcademyResearch before the component
			// receives it.
			ArmyAcademyResearch arg0 = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 2);
			self.Reset(arg0);
			// Returning 0 tells Lua that the call produced no results.
			return 0;
		}
		catch(Exception e)
		{
			// toluaL_exception converts the managed exception into a Lua error, and its return
			// value must be passed back as the callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAll(IntPtr L)
	{
		try
		{
			// Self is the only argument here. The UpdateTitle, UpdateDescription,
			// UpdateSoldierSprite, UpdateResearchType and UpdateRequiredResource wrappers below
			// follow the same one-argument pattern.
			ToLua.CheckArgsCount(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			self.UpdateAll();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateTitle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			self.UpdateTitle();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateDescription(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			self.UpdateDescription();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateSoldierSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			self.UpdateSoldierSprite();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateResearchType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			self.UpdateResearchType();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateRequiredResource(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			self.UpdateRequiredResource();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateState(IntPtr L)
	{
		try
		{
			// UpdateState is the only Update wrapper that takes a second argument: an
			// ArmyAcademyResearch that it passes to the component unchanged.
			ToLua.CheckArgsCount(L, 2);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			ArmyAcademyResearch arg0 = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 2);
			self.UpdateState(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonResearchOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			// Calling a click handler from Lua invokes the component method directly; no NGUI
			// click event is raised.
			self.ButtonResearchOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ButtonInfoButtonOnClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			self.ButtonInfoButtonOnClick();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConfirmAccerlateResearch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			// luaL_checkboolean raises a Lua error unless argument 2 is a boolean, so passing nil
			// or 0 fails here instead of counting as false.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The boolean reaches the component unchanged, and this wrapper gives no meaning of
			// its own to true or false.
			self.ConfirmAccerlateResearch(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int JumpToArmyTrain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)ToLua.CheckObject<ArmyAcademyResearchItem>(L, 1);
			// Follows the same rule as ConfirmAccerlateResearch: argument 2 must be a real Lua
			// true or false, not merely a truthy value.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.JumpToArmyTrain(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Both operands are required, but neither is type-checked; ToObject returns whatever
			// managed object each slot holds.
			ToLua.CheckArgsCount(L, 2);
			// The cast throws if either operand is a managed object that is not a
			// UnityEngine.Object, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so two references to the same
			// component compare true, and a destroyed component compares equal to a missing one.
			bool o = arg0 == arg1;
			// The comparison goes back to Lua as a single boolean, hence the return value of 1.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_titleLabel(IntPtr L)
	{
		// o is declared outside the try so that the catch can still hand it to tolua; it stays
		// null if ToObject throws or argument 1 is nil.
		object o = null;

		try
		{
			// ToObject does no type check. The cast on the next line throws if argument 1 holds
			// some other type, and a null o makes the field read throw instead.
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UILabel ret = self.titleLabel;
			// A null field reaches Lua as nil, so an unassigned label reads as nil rather than
			// raising an error.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// o and the nil-index message are passed to tolua together, so the error can report
			// that the field was indexed on nil when argument 1 held no object.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titleLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_descriptionLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UILabel ret = self.descriptionLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index descriptionLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_researchTypeSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UISprite ret = self.researchTypeSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index researchTypeSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_infoSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UISprite ret = self.infoSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index infoSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_soldierSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UISprite ret = self.soldierSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_requiredResourceItemArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			// The getter returns the array field itself, so it reflects whatever array was last
			// assigned, including one set from Lua.
			RequiredResourceItem[] ret = self.requiredResourceItemArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index requiredResourceItemArray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stateLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UILabel ret = self.stateLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_finishedButtonContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UnityEngine.GameObject ret = self.finishedButtonContent;
			// GameObject fields are pushed with PushSealed, while the NGUI label and sprite fields
			// above use the general Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finishedButtonContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_processButtonContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UnityEngine.GameObject ret = self.processButtonContent;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index processButtonContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_availableButtonContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UnityEngine.GameObject ret = self.availableButtonContent;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index availableButtonContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lockedButtonContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UnityEngine.GameObject ret = self.lockedButtonContent;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockedButtonContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mArmyAcademyResearch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			ArmyAcademyResearch ret = self.mArmyAcademyResearch;
			// The research record is pushed with PushObject, unlike the widget and GameObject
			// fields.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyAcademyResearch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_titleLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			// CheckObject<UILabel> throws unless argument 2 holds a UILabel, so assigning the
			// wrong widget type from Lua leaves the field untouched.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			// Only the reference changes; the label already on screen is neither hidden nor
			// refreshed by this setter.
			self.titleLabel = arg0;
			// Setters leave nothing on the stack, so they return 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titleLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_descriptionLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			self.descriptionLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index descriptionLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_researchTypeSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			self.researchTypeSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index researchTypeSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_infoSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			self.infoSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index infoSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_soldierSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			self.soldierSprite = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_requiredResourceItemArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			// CheckObjectArray converts argument 2 to a RequiredResourceItem[] and throws before
			// the assignment if the value cannot be converted.
			RequiredResourceItem[] arg0 = ToLua.CheckObjectArray<RequiredResourceItem>(L, 2);
			self.requiredResourceItemArray = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index requiredResourceItemArray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stateLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			self.stateLabel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateLabel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_finishedButtonContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			// The GameObject setters use the non-generic CheckObject with an explicit type and
			// cast its result. The order is still check first, then assign, so a mismatch throws
			// and the field keeps its old value.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.finishedButtonContent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finishedButtonContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_processButtonContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.processButtonContent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index processButtonContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_availableButtonContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.availableButtonContent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index availableButtonContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lockedButtonContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			self.lockedButtonContent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockedButtonContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mArmyAcademyResearch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ArmyAcademyResearchItem self = (ArmyAcademyResearchItem)o;
			// The Reset wrapper hands the record to the component's own Reset method; this setter
			// only stores the reference.
			ArmyAcademyResearch arg0 = (ArmyAcademyResearch)ToLua.CheckObject<ArmyAcademyResearch>(L, 2);
			self.mArmyAcademyResearch = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// Uses the same error path as the getters: a bad argument 1 or 2 surfaces as a Lua
			// error, and the field is not written.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mArmyAcademyResearch on a nil value");
		}
	}
}
