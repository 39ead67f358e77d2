/// <summary>
/// Exposes the ResourceItem component to Lua scripts through tolua. Register declares the Lua class
/// and binds each script-visible name to one of the static callbacks below. Each callback gets only
/// the raw Lua state pointer and reads its arguments from stack slots, where slot 1 is always the
/// item itself. It then calls the matching ResourceItem member, pushes any result and returns how
/// many values it pushed. Register must run against the LuaState before any script uses
/// ResourceItem, and the callbacks keep no state between calls. Failures inside a callback are
/// caught and raised as Lua errors.
/// </summary>
public class ResourceItemWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket every registration, so a new RegFunction or RegVar must sit
	/// between them to attach to ResourceItem. Naming MonoBehaviour as the base lets ResourceItem
	/// instances also reach the members bound for that base type.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ResourceItem), typeof(UnityEngine.MonoBehaviour), "ResourceItem");
		// Each string is the name scripts call, and the second argument is the wrapper that runs.
		// Renaming a method in ResourceItem means editing the wrapper body, and changing this
		// string only if the script name should change too.
		L.RegFunction("Start", Start);
		L.RegFunction("Init", Init);
		L.RegFunction("ResourceCountChanged", ResourceCountChanged);
		L.RegFunction("ResourceCountChangedForRate", ResourceCountChangedForRate);
		L.RegFunction("ResourceProduceRateChanged", ResourceProduceRateChanged);
		L.RegFunction("RefreshTextColor", RefreshTextColor);
		L.RegFunction("HandleStoreHouseLevelChanged", HandleStoreHouseLevelChanged);
		L.RegFunction("HandleStoreHouseProduceImpactChanged", HandleStoreHouseProduceImpactChanged);
		L.RegFunction("OnScrollViewPanelMoveClip", OnScrollViewPanelMoveClip);
		// __eq and __tostring are Lua metamethods. Comparing two items with == in a script runs
		// op_Equality, and converting one to text runs the shared ToLua string routine.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter and a setter under one field name. Reading item.sprite in Lua runs
		// get_sprite, and assigning to it runs set_sprite.
		L.RegVar("sprite", get_sprite, set_sprite);
		L.RegVar("nameLabel", get_nameLabel, set_nameLabel);
		L.RegVar("numberLabel", get_numberLabel, set_numberLabel);
		L.RegVar("signLabel", get_signLabel, set_signLabel);
		L.RegVar("eventTrigger", get_eventTrigger, set_eventTrigger);
		L.RegVar("isPopulationPage", get_isPopulationPage, set_isPopulationPage);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("resourceNumberType", get_resourceNumberType, set_resourceNumberType);
		L.RegVar("displayNumberSign", get_displayNumberSign, set_displayNumberSign);
		L.RegVar("positiveNumberColor", get_positiveNumberColor, set_positiveNumberColor);
		L.RegVar("negativeNumberColor", get_negativeNumberColor, set_negativeNumberColor);
		L.RegVar("storeHouseFullNumberColor", get_storeHouseFullNumberColor, set_storeHouseFullNumberColor);
		// The capitalised names are registered separately from the lower-case ones above and bind
		// to different ResourceItem members. Lua names are case-sensitive, so scripts reach each
		// accessor only by its exact spelling.
		L.RegVar("Resource", get_Resource, set_Resource);
		L.RegVar("NumberText", get_NumberText, set_NumberText);
		L.RegVar("ResourceNumberType", get_ResourceNumberType, set_ResourceNumberType);
		L.RegVar("DisplayNumberSign", get_DisplayNumberSign, set_DisplayNumberSign);
		// Anything registered after EndClass would no longer belong to the ResourceItem class
		// table.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-callable LuaCSFunction. On ahead-of-time
	/// platforms a static method handed to native code needs it, so every wrapper here carries it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		try
		{
			// Exactly one value is required, the item itself. item:Start() passes it, while
			// item.Start() or any extra argument raises a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds a ResourceItem, so the call below
			// never runs on a wrong type.
			ResourceItem obj = (ResourceItem)LuaInterface.ToLua.CheckObject<ResourceItem>(L, 1);
			obj.Start();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch (System.Exception e)
		{
			// Any managed exception, including one thrown inside obj.Start, becomes a Lua error
			// here instead of unwinding across the native Lua call boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ResourceItem obj = (ResourceItem)LuaInterface.ToLua.CheckObject<ResourceItem>(L, 1);
			// The wrapper imposes no order between Init and Start; each just forwards to the
			// component.
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResourceCountChanged(System.IntPtr L)
	{
		try
		{
			// Two values are required: the item and the resource, as in
			// item:ResourceCountChanged(res).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceItem obj = (ResourceItem)LuaInterface.ToLua.CheckObject<ResourceItem>(L, 1);
			// Slot 2 must hold an IResrouce. Anything else raises a Lua error before the item is
			// touched.
			IResrouce res = (IResrouce)LuaInterface.ToLua.CheckObject<IResrouce>(L, 2);
			obj.ResourceCountChanged(res);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResourceCountChangedForRate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceItem obj = (ResourceItem)LuaInterface.ToLua.CheckObject<ResourceItem>(L, 1);
			// The argument layout matches ResourceCountChanged; only the member called on the item
			// differs.
			IResrouce res = (IResrouce)LuaInterface.ToLua.CheckObject<IResrouce>(L, 2);
			obj.ResourceCountChangedForRate(res);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ResourceProduceRateChanged(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceItem obj = (ResourceItem)LuaInterface.ToLua.CheckObject<ResourceItem>(L, 1);
			// Same checks as the two count wrappers, so a nil or wrongly typed resource fails
			// before the item sees it.
			IResrouce res = (IResrouce)LuaInterface.ToLua.CheckObject<IResrouce>(L, 2);
			obj.ResourceProduceRateChanged(res);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshTextColor(System.IntPtr L)
	{
		try
		{
			// The colour setters further down only assign their field. Scripts that change a
			// colour can call this afterwards to run the item's own colour logic again.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ResourceItem obj = (ResourceItem)LuaInterface.ToLua.CheckObject<ResourceItem>(L, 1);
			obj.RefreshTextColor();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HandleStoreHouseLevelChanged(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ResourceItem obj = (ResourceItem)LuaInterface.ToLua.CheckObject<ResourceItem>(L, 1);
			// Takes nothing besides self, so scripts can forward the event straight to the item.
			obj.HandleStoreHouseLevelChanged();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HandleStoreHouseProduceImpactChanged(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ResourceItem obj = (ResourceItem)LuaInterface.ToLua.CheckObject<ResourceItem>(L, 1);
			// Shares the one-argument shape of HandleStoreHouseLevelChanged.
			obj.HandleStoreHouseProduceImpactChanged();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OnScrollViewPanelMoveClip(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ResourceItem obj = (ResourceItem)LuaInterface.ToLua.CheckObject<ResourceItem>(L, 1);
			// Slot 2 is type-checked as an NGUI UIPanel and handed to the item unchanged.
			UIPanel panel = (UIPanel)LuaInterface.ToLua.CheckObject<UIPanel>(L, 2);
			obj.OnScrollViewPanelMoveClip(panel);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Both operands are read with ToObject rather than CheckObject, so no ResourceItem
			// check happens. The cast throws, and so becomes a Lua error, only if an operand is
			// another managed type.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded ==, not plain reference equality. Two
			// references to the same component compare true, and a destroyed object compares equal
			// to null.
			bool o = arg0 == arg1;
			// One boolean is left on the stack, hence the return of 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sprite(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever came from slot 1, possibly
		// null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check. A nil self gives null and the member read throws, while
			// a non-ResourceItem fails at the cast; both land in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UISprite ret = obj.sprite;
			// Push picks the overload for UISprite, and the return of 1 tells Lua one value is on
			// the stack.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// This message is what scripts see when reading through a nil item, so it names the
			// field being indexed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_nameLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// Same pattern as get_sprite; only the field and its UILabel type differ.
			UILabel ret = obj.nameLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_numberLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UILabel ret = obj.numberLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_signLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UILabel ret = obj.signLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index signLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_eventTrigger(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UIEventTrigger ret = obj.eventTrigger;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index eventTrigger on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isPopulationPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			bool ret = obj.isPopulationPage;
			// lua_pushboolean gives Lua a native boolean rather than a wrapped object, so scripts
			// can test it directly in conditions.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPopulationPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			Resource ret = obj.resource;
			// Resource goes out through PushObject, as a general managed object reference, rather
			// than through a typed Push overload.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_resourceNumberType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			ResourceNumberType ret = obj.resourceNumberType;
			// The enum goes out through Push, and set_resourceNumberType reads it back with the
			// type-directed CheckObject, so both must be kept in step if the type changes.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceNumberType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_displayNumberSign(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			bool ret = obj.displayNumberSign;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index displayNumberSign on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_positiveNumberColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// Color is a struct, so this read copies it. Changing the value on the Lua side
			// afterwards leaves the item unchanged; assign it back through the setter instead.
			UnityEngine.Color ret = obj.positiveNumberColor;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index positiveNumberColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_negativeNumberColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UnityEngine.Color ret = obj.negativeNumberColor;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index negativeNumberColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_storeHouseFullNumberColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UnityEngine.Color ret = obj.storeHouseFullNumberColor;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index storeHouseFullNumberColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// This reads Resource, not the resource member used by get_resource. Any logic in its
			// getter runs on every Lua read.
			Resource ret = obj.Resource;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_NumberText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			string ret = obj.NumberText;
			// NumberText reaches Lua as a plain string.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberText on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ResourceNumberType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			ResourceNumberType ret = obj.ResourceNumberType;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceNumberType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DisplayNumberSign(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// Reads the capitalised DisplayNumberSign, which is separate from displayNumberSign
			// read by get_displayNumberSign.
			bool ret = obj.DisplayNumberSign;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DisplayNumberSign on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the target the same way as getters, so assigning through a nil item
			// fails with the same nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// CheckObject raises a Lua error if the new value is not a UISprite, and the field is
			// left unchanged because the check runs before the assignment.
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.sprite = arg0;
			// Nothing is pushed back, since a Lua assignment expects no result.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_nameLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// The same UILabel check guards all three label setters before anything is written.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.nameLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_numberLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.numberLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index numberLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_signLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.signLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index signLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_eventTrigger(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// The trigger is type-checked as a UIEventTrigger before it replaces the item's
			// current one.
			UIEventTrigger arg0 = (UIEventTrigger)LuaInterface.ToLua.CheckObject<UIEventTrigger>(L, 2);
			obj.eventTrigger = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index eventTrigger on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isPopulationPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// luaL_checkboolean rejects numbers, strings and nil rather than coercing them by Lua
			// truthiness.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isPopulationPage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPopulationPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// Resource is type-checked here, while its getter pushes it with the untyped
			// PushObject.
			Resource arg0 = (Resource)LuaInterface.ToLua.CheckObject<Resource>(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_resourceNumberType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// Enums use the non-generic CheckObject with the target type, then a cast. A value of
			// another type raises a Lua error before the field changes.
			ResourceNumberType arg0 = (ResourceNumberType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ResourceNumberType));
			obj.resourceNumberType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceNumberType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_displayNumberSign(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.displayNumberSign = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index displayNumberSign on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_positiveNumberColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// Colours are read with ToColor rather than a Check call, so this wrapper adds no type
			// test of its own before assigning.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.positiveNumberColor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index positiveNumberColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_negativeNumberColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.negativeNumberColor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index negativeNumberColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_storeHouseFullNumberColor(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			// This setter only writes the field; call RefreshTextColor afterwards if the displayed
			// text should change colour.
			obj.storeHouseFullNumberColor = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index storeHouseFullNumberColor on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			Resource arg0 = (Resource)LuaInterface.ToLua.CheckObject<Resource>(L, 2);
			// Goes through the Resource member on ResourceItem, which is separate from the
			// resource member written by set_resource.
			obj.Resource = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_NumberText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// CheckString raises a Lua error when slot 2 cannot be read as a string, so NumberText
			// is not written.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.NumberText = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NumberText on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ResourceNumberType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// Uses the same type-directed check as set_resourceNumberType but writes the
			// capitalised member.
			ResourceNumberType arg0 = (ResourceNumberType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ResourceNumberType));
			obj.ResourceNumberType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResourceNumberType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DisplayNumberSign(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			ResourceItem obj = (ResourceItem)o;
			// Only DisplayNumberSign is written here. Whether displayNumberSign follows it is up
			// to ResourceItem, not this wrapper.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.DisplayNumberSign = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DisplayNumberSign on a nil value");
		}
	}
}
