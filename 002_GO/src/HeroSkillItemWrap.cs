/// <summary>
/// Exposes HeroSkillItem components to Lua scripts through ToLua. Register builds the Lua class
/// table. Each static callback is then called by the Lua runtime with the raw state pointer: it
/// reads its arguments from the Lua stack, forwards the call to the C# component and pushes any
/// result back. Methods expect the item in stack slot 1, which is self in a colon call, and further
/// arguments from slot 2 onward. All field getters and setters share one pattern: they read the
/// item without a type check and turn any failure, including a nil item, into a Lua error. Register
/// must run before any script touches HeroSkillItem.
/// </summary>
public class HeroSkillItemWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they add
	/// entries to the class table that BeginClass opens and EndClass closes.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Naming MonoBehaviour as the base type links this table to that type, so members not
		// listed here can still resolve through it.
		L.BeginClass(typeof(HeroSkillItem), typeof(UnityEngine.MonoBehaviour), "HeroSkillItem");
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("HeroELevelChanged", HeroELevelChanged);
		L.RegFunction("ItemOnClick", ItemOnClick);
		L.RegFunction("OnItemDestroy", OnItemDestroy);
		// The Lua __eq metamethod sends == between two wrapped values to op_Equality, so Lua
		// comparisons follow Unity object equality instead of raw userdata identity.
		L.RegFunction("__eq", op_Equality);
		// __tostring uses ToLua's shared helper rather than a method written for this type.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a member name with its getter and setter, so reading
		// obj.skillNameLabel in Lua calls get_skillNameLabel and assigning to it calls
		// set_skillNameLabel.
		L.RegVar("skillNameLabel", get_skillNameLabel, set_skillNameLabel);
		L.RegVar("skillDescLabel", get_skillDescLabel, set_skillDescLabel);
		L.RegVar("lockSprite", get_lockSprite, set_lockSprite);
		L.RegVar("unlockSprite", get_unlockSprite, set_unlockSprite);
		L.RegVar("Event_SkillItemClick", get_Event_SkillItemClick, set_Event_SkillItemClick);
		L.RegVar("enableDescription", get_enableDescription, set_enableDescription);
		L.RegVar("skillItemPage", get_skillItemPage, set_skillItemPage);
		// Lua keys are case-sensitive, so heroSkill and HeroSkill are two separate entries, each
		// bound to its own member on the C# side.
		L.RegVar("heroSkill", get_heroSkill, set_heroSkill);
		L.RegVar("HeroSkill", get_HeroSkill, set_HeroSkill);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so ahead-of-time builds such as IL2CPP
	/// can hand it to Lua as a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Refresh(System.IntPtr L)
	{
		// The try is required because a C# exception must not unwind through native Lua call
		// frames; the catch turns it into a Lua error instead.
		try
		{
			// Exactly one argument is accepted, the item itself, which a Lua colon call
			// obj:Refresh() supplies; a call with extra arguments fails here before Refresh runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is not a HeroSkillItem, so past this line
			// obj always has the right type.
			HeroSkillItem obj = (HeroSkillItem)LuaInterface.ToLua.CheckObject<HeroSkillItem>(L, 1);
			obj.Refresh();
			// The return value is the number of results left on the Lua stack, so zero means the
			// call gives nothing back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HeroELevelChanged(System.IntPtr L)
	{
		try
		{
			// Two arguments are required: the item in slot 1 and the Hero passed to
			// HeroELevelChanged in slot 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HeroSkillItem obj = (HeroSkillItem)LuaInterface.ToLua.CheckObject<HeroSkillItem>(L, 1);
			// A value in slot 2 that is not a Hero raises a Lua error before the item is touched.
			Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 2);
			obj.HeroELevelChanged(arg0);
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
			HeroSkillItem obj = (HeroSkillItem)LuaInterface.ToLua.CheckObject<HeroSkillItem>(L, 1);
			obj.ItemOnClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnItemDestroy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroSkillItem obj = (HeroSkillItem)LuaInterface.ToLua.CheckObject<HeroSkillItem>(L, 1);
			obj.OnItemDestroy();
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
			// ToObject is used instead of CheckObject, so neither side has to be a HeroSkillItem;
			// a value that is not a UnityEngine.Object makes the cast below throw, and the catch
			// reports it to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Comparing as UnityEngine.Object uses Unity's overloaded ==, under which a destroyed
			// component counts as null, so equality is not based on reference alone.
			bool o = arg0 == arg1;
			// One boolean result is pushed, hence the return of 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_skillNameLabel(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// a message that names the member.
		object o = null;

		try
		{
			// ToObject does no type check; if slot 1 is nil, o is null and reading the field below
			// throws, and the catch turns that into the attempt-to-index error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			UILabel ret = obj.skillNameLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skillNameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_skillDescLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			UILabel ret = obj.skillDescLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skillDescLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_lockSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			UISprite ret = obj.lockSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lockSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_unlockSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			UISprite ret = obj.unlockSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unlockSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_SkillItemClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			// The stored delegate is returned as it is, so a script sees whatever handler was last
			// assigned.
			System.Action<HeroSkill> ret = obj.Event_SkillItemClick;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SkillItemClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_enableDescription(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			bool ret = obj.enableDescription;
			// lua_pushboolean pushes a native Lua boolean, so scripts get a plain true or false
			// rather than a wrapped object.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableDescription on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_skillItemPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			SkillIItemPage ret = obj.skillItemPage;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skillItemPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroSkill(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			HeroSkill ret = obj.heroSkill;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HeroSkill(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			HeroSkill ret = obj.HeroSkill;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_skillNameLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			// CheckObject<UILabel> raises a Lua error for a value of another type before the
			// assignment, so a failed set leaves the existing label in place.
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.skillNameLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skillNameLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_skillDescLabel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.skillDescLabel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skillDescLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_lockSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			// The same rule holds for sprites: a value in slot 2 that is not a UISprite errors out
			// and lockSprite keeps its old value.
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.lockSprite = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index lockSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_unlockSprite(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.unlockSprite = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unlockSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_SkillItemClick(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			// CheckDelegate turns the Lua function in slot 2 into an Action<HeroSkill>. Plain
			// assignment replaces any handler already stored instead of adding to it, so only the
			// last script to set it is called.
			System.Action<HeroSkill> arg0 = (System.Action<HeroSkill>)LuaInterface.ToLua.CheckDelegate<System.Action<HeroSkill>>(L, 2);
			obj.Event_SkillItemClick = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_SkillItemClick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_enableDescription(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			// luaL_checkboolean rejects values that are not booleans, so nil or a number raises an
			// error instead of being read as false or true.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.enableDescription = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index enableDescription on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_skillItemPage(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			// This overload takes the target type as a Type argument, and its result is cast to
			// SkillIItemPage; a value that fails the check raises a Lua error before the field
			// changes.
			SkillIItemPage arg0 = (SkillIItemPage)LuaInterface.ToLua.CheckObject(L, 2, typeof(SkillIItemPage));
			obj.skillItemPage = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index skillItemPage on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroSkill(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			// Only a HeroSkill in slot 2 is accepted here, the same as for the HeroSkill setter
			// below, but this one writes the lowercase heroSkill member.
			HeroSkill arg0 = (HeroSkill)LuaInterface.ToLua.CheckObject<HeroSkill>(L, 2);
			obj.heroSkill = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HeroSkill(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroSkillItem obj = (HeroSkillItem)o;
			// The value is assigned to the capitalised HeroSkill member, so the entry a script
			// writes decides which of the two C# members changes.
			HeroSkill arg0 = (HeroSkill)LuaInterface.ToLua.CheckObject<HeroSkill>(L, 2);
			obj.HeroSkill = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroSkill on a nil value");
		}
	}
}
