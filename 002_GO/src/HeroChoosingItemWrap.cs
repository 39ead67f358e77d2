/*
 * Binds the HeroChoosingItem component to Lua so scripts can call its methods and read or assign
 * its public members. Register runs once and builds a Lua class table that maps each
 * script-visible name to a static callback in this class. Lua then calls those callbacks with the
 * receiver in stack slot 1 and any arguments after it. Method callbacks check the argument count
 * and types, forward to the component, and return how many values they pushed. Property callbacks
 * read one member into a pushed value or assign it from slot 2. Every callback catches .NET
 * exceptions and hands them to toluaL_exception, so they reach the script as Lua errors instead of
 * crossing the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own: every member is static and is reached only through the function
/// references that Register hands to the LuaState.
/// </summary>
public class HeroChoosingItemWrap
{
    public static void Register(LuaState L)
    {
		// BeginClass and EndClass bracket all the registrations below, so every RegFunction and
		// RegVar between them attaches to the table named "HeroChoosingItem". Naming MonoBehaviour
		// as the base type lets a lookup that misses here fall through to members registered for
		// the base class.
		L.BeginClass(typeof(HeroChoosingItem), typeof(UnityEngine.MonoBehaviour), "HeroChoosingItem");
		// Each RegFunction binds a Lua key to one static callback. The key is what scripts write
		// after the colon, as in item:UpdateAll(). It only has to match the callback by
		// convention, not by reflection.
		L.RegFunction("Awake", Awake);
		L.RegFunction("UpdateHeroImage", UpdateHeroImage);
		L.RegFunction("UpdateHeroName", UpdateHeroName);
		L.RegFunction("UpdateHeroState", UpdateHeroState);
		L.RegFunction("UpdateHeroStateColor", UpdateHeroStateColor);
		L.RegFunction("UpdateSelectedState", UpdateSelectedState);
		L.RegFunction("UpdateSortProperty", UpdateSortProperty);
		L.RegFunction("UpdateHeroSkill", UpdateHeroSkill);
		L.RegFunction("UpdateHeroELevelSprite", UpdateHeroELevelSprite);
		L.RegFunction("UpdateHeroLevel", UpdateHeroLevel);
		// UpdateAll is exposed next to the single-part refreshers, so a script can either redraw
		// everything or refresh one part at a time.
		L.RegFunction("UpdateAll", UpdateAll);
		L.RegFunction("TokenOnClick", TokenOnClick);
		// The Handler* entries give Lua direct access to the separate per-screen click handlers.
		// TokenOnClick above is registered as its own entry.
		L.RegFunction("HandlerTokenOnClickForMultiSelection", HandlerTokenOnClickForMultiSelection);
		L.RegFunction("HandlerTokenOnClickForTrainingSelection", HandlerTokenOnClickForTrainingSelection);
		L.RegFunction("HandlerTokenOnClickForAltarSelection", HandlerTokenOnClickForAltarSelection);
		L.RegFunction("HandlerTokenOnClickForFamilyTeamSelection", HandlerTokenOnClickForFamilyTeamSelection);
		L.RegFunction("HandlerTokenOnClickForActivityRechargeReturnChooseHero", HandlerTokenOnClickForActivityRechargeReturnChooseHero);
		L.RegFunction("JumpToHeroDetail", JumpToHeroDetail);
		L.RegFunction("DoAnimation", DoAnimation);
		L.RegFunction("ResetAnimation", ResetAnimation);
		L.RegFunction("RenewSortType", RenewSortType);
		L.RegFunction("HeroIconOnClick", HeroIconOnClick);
		L.RegFunction("UpdateSortPropertyByForce", UpdateSortPropertyByForce);
		// Each sort-property refresher is bound under its own key, so a script picks the ordering
		// by calling a specific function rather than by passing an argument.
		L.RegFunction("UpdateSortPropertyByLeadership", UpdateSortPropertyByLeadership);
		L.RegFunction("UpdateSortPropertyByWisdom", UpdateSortPropertyByWisdom);
		L.RegFunction("UpdateSortPropertyByPolity", UpdateSortPropertyByPolity);
		L.RegFunction("UpdateSortPropertyByAll", UpdateSortPropertyByAll);
		L.RegFunction("UpdateSortPropertyByAltar", UpdateSortPropertyByAltar);
		L.RegFunction("UpdateSortPropertyByFamily", UpdateSortPropertyByFamily);
		L.RegFunction("UpdateSortPropertyByNull", UpdateSortPropertyByNull);
		L.RegFunction("OnDestroy", OnDestroy);
		// __eq makes Lua's == operator on two HeroChoosingItem values run op_Equality below.
		// __tostring reuses ToLua's shared conversion, so printing an item needs no code in this
		// class.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under one field name. Reading
		// item.heroImageSprite in Lua calls get_heroImageSprite, and assigning to it calls
		// set_heroImageSprite.
		L.RegVar("heroImageSprite", get_heroImageSprite, set_heroImageSprite);
		L.RegVar("heroNameLable", get_heroNameLable, set_heroNameLable);
		L.RegVar("heroSlotSprite", get_heroSlotSprite, set_heroSlotSprite);
		L.RegVar("heroLevelLabel1", get_heroLevelLabel1, set_heroLevelLabel1);
		L.RegVar("heroLevelLabel2", get_heroLevelLabel2, set_heroLevelLabel2);
		L.RegVar("heroSlotOutlineSprite", get_heroSlotOutlineSprite, set_heroSlotOutlineSprite);
		L.RegVar("evoOnceContent", get_evoOnceContent, set_evoOnceContent);
		L.RegVar("evoTwiceContent", get_evoTwiceContent, set_evoTwiceContent);
		// The two sprite-array fields and stars below are exposed as whole arrays. Assigning one
		// from Lua replaces the array reference on the component.
		L.RegVar("evoOnceSpriteArray", get_evoOnceSpriteArray, set_evoOnceSpriteArray);
		L.RegVar("evoTwiceSpriteArray", get_evoTwiceSpriteArray, set_evoTwiceSpriteArray);
		L.RegVar("evoBackgroundSprite", get_evoBackgroundSprite, set_evoBackgroundSprite);
		L.RegVar("stars", get_stars, set_stars);
		L.RegVar("heroSkillItemList", get_heroSkillItemList, set_heroSkillItemList);
		L.RegVar("heroStateValueLabel", get_heroStateValueLabel, set_heroStateValueLabel);
		L.RegVar("eLevelLabel", get_eLevelLabel, set_eLevelLabel);
		L.RegVar("tokenSprite", get_tokenSprite, set_tokenSprite);
		L.RegVar("outLineSprite", get_outLineSprite, set_outLineSprite);
		L.RegVar("content1", get_content1, set_content1);
		L.RegVar("content2", get_content2, set_content2);
		L.RegVar("content3", get_content3, set_content3);
		L.RegVar("skillcontent", get_skillcontent, set_skillcontent);
		L.RegVar("content1NameLabel1", get_content1NameLabel1, set_content1NameLabel1);
		L.RegVar("content1ValueLabel1", get_content1ValueLabel1, set_content1ValueLabel1);
		L.RegVar("content2NameLabel1", get_content2NameLabel1, set_content2NameLabel1);
		L.RegVar("content2ValueLabel1", get_content2ValueLabel1, set_content2ValueLabel1);
		L.RegVar("content2NameLabel2", get_content2NameLabel2, set_content2NameLabel2);
		L.RegVar("content2ValueLabel2", get_content2ValueLabel2, set_content2ValueLabel2);
		L.RegVar("content2NameLabel3", get_content2NameLabel3, set_content2NameLabel3);
		L.RegVar("content2ValueLabel3", get_content2ValueLabel3, set_content2ValueLabel3);
		L.RegVar("content2NameLabel4", get_content2NameLabel4, set_content2NameLabel4);
		L.RegVar("content2ValueLabel4", get_content2ValueLabel4, set_content2ValueLabel4);
		L.RegVar("content2NameLabel5", get_content2NameLabel5, set_content2NameLabel5);
		L.RegVar("content2ValueLabel5", get_content2ValueLabel5, set_content2ValueLabel5);
		L.RegVar("content2Cover", get_content2Cover, set_content2Cover);
		L.RegVar("content3LevelLabel", get_content3LevelLabel, set_content3LevelLabel);
		L.RegVar("content3HeroSoulCountLabel", get_content3HeroSoulCountLabel, set_content3HeroSoulCountLabel);
		L.RegVar("content3LeftTimeLabel", get_content3LeftTimeLabel, set_content3LeftTimeLabel);
		L.RegVar("content3NoBuffLabel", get_content3NoBuffLabel, set_content3NoBuffLabel);
		L.RegVar("content3SacrificeNameLabel", get_content3SacrificeNameLabel, set_content3SacrificeNameLabel);
		L.RegVar("content3SacrificeBackgroundSprite", get_content3SacrificeBackgroundSprite, set_content3SacrificeBackgroundSprite);
		// updateSortPropertyAction and tokenOnClickAction are delegate fields. A script can assign
		// a Lua function to them, and the component then invokes it as a System.Action.
		L.RegVar("updateSortPropertyAction", get_updateSortPropertyAction, set_updateSortPropertyAction);
		L.RegVar("heroChoosingIntermediate", get_heroChoosingIntermediate, set_heroChoosingIntermediate);
		L.RegVar("sortType", get_sortType, set_sortType);
		L.RegVar("tokenOnClickAction", get_tokenOnClickAction, set_tokenOnClickAction);
		// These two keys differ from heroChoosingIntermediate and sortType above only by case. Lua
		// keys are case-sensitive, so each name is a separate entry with its own getter and
		// setter, bound to the member of the same spelling.
		L.RegVar("HeroChoosingIntermediate", get_HeroChoosingIntermediate, set_HeroChoosingIntermediate);
		L.RegVar("SortType", get_SortType, set_SortType);
		// Closes the class table. Anything registered after this line would not belong to
		// HeroChoosingItem.
		L.EndClass();
    }
	
	/// <summary>
	/// Callbacks return the number of results they left on the Lua stack, here 0. CheckArgsCount
	/// allows exactly one value, which is the receiver when the script uses colon syntax.
	/// item.Awake() without the colon would pass nothing and fail here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int Awake(IntPtr L)
    {
		// Any exception from the argument checks or from the component's own code lands in the
		// catch. Without it, the exception would unwind through native Lua frames.
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is not a HeroChoosingItem. The explicit
			// cast after it therefore only converts the static type.
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.Awake();
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the .NET exception into a Lua error and returns the value the
			// callback must hand back to Lua.
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Uses the same one-argument shape as Awake. Passing any extra argument, even nil, fails the
	/// count check instead of being ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateHeroImage(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateHeroImage();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Chooses the overload only by stack height. One value calls the parameterless UpdateHeroName,
	/// and two values call the Hero overload. For example, item:UpdateHeroName(h) makes the count 2
	/// and takes the second branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateHeroName(IntPtr L)
    {
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				obj.UpdateHeroName();
				return 0;
			}
			else if (count == 2)
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				// CheckObject<Hero> raises a Lua error when slot 2 holds another type. A wrong
				// second argument therefore never falls back to the one-argument form.
				Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
				obj.UpdateHeroName(arg0);
				return 0;
			}
			else
			{
				// Reached when zero values or three or more are passed. luaL_throw raises the
				// message as a Lua error, and its return value is handed straight back.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroChoosingItem.UpdateHeroName");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Dispatches the same way as UpdateHeroName. The count decides the overload before any type is
	/// looked at.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateHeroState(IntPtr L)
    {
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				obj.UpdateHeroState();
				return 0;
			}
			else if (count == 2)
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				// The Hero argument is checked only after the count has already chosen this
				// branch, so a mistyped value is reported as a type error, not as a missing
				// overload.
				Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
				obj.UpdateHeroState(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroChoosingItem.UpdateHeroState");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Both overloads take one argument, so the count cannot pick between them. TypeChecker
	/// inspects slot 2 instead, and the Hero test runs first, so a value accepted by both checks
	/// goes to the Hero overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateHeroStateColor(IntPtr L)
    {
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2 && TypeChecker.CheckTypes<Hero>(L, 2))
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				// ToObject is enough here because CheckTypes has already accepted the value in
				// slot 2 for this branch.
				Hero arg0 = (Hero)ToLua.ToObject(L, 2);
				obj.UpdateHeroStateColor(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<IHeroStorage>(L, 2))
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				// This branch runs only when slot 2 failed the Hero test but passes the
				// IHeroStorage one.
				IHeroStorage arg0 = (IHeroStorage)ToLua.ToObject(L, 2);
				obj.UpdateHeroStateColor(arg0);
				return 0;
			}
			else
			{
				// Reached for any count other than 2, or when slot 2 matches neither type. For
				// example, item:UpdateHeroStateColor(5) ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroChoosingItem.UpdateHeroStateColor");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Takes only the receiver. The component reads whatever selection state it needs from its own
	/// fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSelectedState(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateSelectedState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Overloaded by count like UpdateHeroName. With one value the component updates its sort
	/// property from its own data, and with two it is given the Hero to use.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSortProperty(IntPtr L)
    {
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				obj.UpdateSortProperty();
				return 0;
			}
			else if (count == 2)
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				// A Hero is required in slot 2 for the two-value form. Anything else raises a type
				// error through CheckObject.
				Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
				obj.UpdateSortProperty(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroChoosingItem.UpdateSortProperty");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Receiver only. Extra values are rejected by the count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateHeroSkill(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateHeroSkill();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Receiver-only refresh. It cannot be called with a Hero the way UpdateHeroLevel can.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateHeroELevelSprite(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateHeroELevelSprite();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// The fourth count-dispatched refresher. One value uses the component's own data, and two
	/// values pass a Hero.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateHeroLevel(IntPtr L)
    {
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				obj.UpdateHeroLevel();
				return 0;
			}
			else if (count == 2)
			{
				HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
				// Rejects a non-Hero second argument with a Lua error rather than calling the
				// parameterless overload.
				Hero arg0 = (Hero)ToLua.CheckObject<Hero>(L, 2);
				obj.UpdateHeroLevel(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: HeroChoosingItem.UpdateHeroLevel");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Bound as a single call so a script can refresh the whole item with one crossing into managed
	/// code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateAll(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Lets a script trigger the token click handler directly, with no input event. Exactly one
	/// value, the receiver, is accepted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int TokenOnClick(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.TokenOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Each Handler* callback below has the same shape: one value checked as the item, then a call
	/// with no arguments and no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int HandlerTokenOnClickForMultiSelection(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.HandlerTokenOnClickForMultiSelection();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Receiver only. Any return value from the component method would not be pushed, because the
	/// callback always returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int HandlerTokenOnClickForTrainingSelection(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.HandlerTokenOnClickForTrainingSelection();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Same calling rules as the other click handlers. A call with the wrong count raises an error
	/// before the component is touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int HandlerTokenOnClickForAltarSelection(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.HandlerTokenOnClickForAltarSelection();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Exactly one argument. The cast only converts the static type after CheckObject has validated
	/// the receiver.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int HandlerTokenOnClickForFamilyTeamSelection(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.HandlerTokenOnClickForFamilyTeamSelection();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// The longest handler name is still called with colon syntax and no further arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int HandlerTokenOnClickForActivityRechargeReturnChooseHero(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.HandlerTokenOnClickForActivityRechargeReturnChooseHero();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Needs exactly two values. luaL_checkboolean raises an error for anything that is not a Lua
	/// boolean, so nil or a number is rejected rather than read as false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int JumpToHeroDetail(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.JumpToHeroDetail(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Receiver only. Any animation work happens inside the component, and nothing is returned to
	/// Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int DoAnimation(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.DoAnimation();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Needs exactly two values. Slot 2 must convert to IHeroStorage, or CheckObject raises an
	/// error before ResetAnimation runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int ResetAnimation(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject<IHeroStorage>(L, 2);
			obj.ResetAnimation(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Takes the same two arguments as ResetAnimation, the item and an IHeroStorage, and returns
	/// nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int RenewSortType(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 2);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			IHeroStorage arg0 = (IHeroStorage)ToLua.CheckObject<IHeroStorage>(L, 2);
			obj.RenewSortType(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// A direct entry to the icon click handler, called with the receiver only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int HeroIconOnClick(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.HeroIconOnClick();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// The sort-property refreshers below all take only the receiver. Each one names its ordering
	/// in its method name instead of taking a parameter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSortPropertyByForce(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateSortPropertyByForce();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Same shape as UpdateSortPropertyByForce: one value, one call, zero results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSortPropertyByLeadership(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateSortPropertyByLeadership();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Receiver only. Extra arguments fail the count check rather than being ignored.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSortPropertyByWisdom(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateSortPropertyByWisdom();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// The method name is bound as spelled. Scripts must call UpdateSortPropertyByPolity with this
	/// exact key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSortPropertyByPolity(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateSortPropertyByPolity();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// One argument, the item. The method runs with no parameters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSortPropertyByAll(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateSortPropertyByAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Same calling rules as the other ByX refreshers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSortPropertyByAltar(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateSortPropertyByAltar();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Receiver only. Returns no values to the script.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSortPropertyByFamily(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateSortPropertyByFamily();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Still requires the receiver. The Null in the name does not allow a nil first argument,
	/// because CheckObject must accept slot 1 as a HeroChoosingItem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int UpdateSortPropertyByNull(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.UpdateSortPropertyByNull();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Calling this from Lua runs the component's OnDestroy directly. The callback does not destroy
	/// the object itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int OnDestroy(IntPtr L)
    {
		try
		{
			ToLua.CheckArgsCount(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)ToLua.CheckObject<HeroChoosingItem>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L,e);
		}
    }

	/// <summary>
	/// Both operands are taken with ToObject and cast to UnityEngine.Object without a separate type
	/// check. A non-Unity operand makes the cast throw, and the catch turns that into a Lua error.
	/// Returns 1 because exactly one boolean is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == operator is used, not reference equality on object. Under
			// Unity's rules, a destroyed object compares equal to null.
			bool o = obj1 == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getters read the receiver from slot 1 and return 1 for the single pushed value. o is
	/// declared before the try so the catch can see it. With a nil receiver, o stays null, the cast
	/// yields null, and the member read throws, so the handler reports the supplied text naming the
	/// field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroImageSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			// Pushes the component's current UISprite reference. It does not look up a sprite by
			// name.
			UISprite ret = obj.heroImageSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroImageSprite on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_heroImageSprite, but for a UILabel member. The field name keeps its own
	/// spelling, heroNameLable, on both the C# and Lua sides.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroNameLable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.heroNameLable;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLable on a nil value");
		}
	}

	/// <summary>
	/// Reads the slot sprite member and pushes it with the general Push overload used for NGUI
	/// widgets.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroSlotSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite ret = obj.heroSlotSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSlotSprite on a nil value");
		}
	}

	/// <summary>
	/// The first of the two level labels. Each label has its own getter, so scripts can address
	/// them separately.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroLevelLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.heroLevelLabel1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroLevelLabel1 on a nil value");
		}
	}

	/// <summary>
	/// Reads the second level label. It fails with the same field-named message as the others when
	/// the receiver is nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroLevelLabel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.heroLevelLabel2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroLevelLabel2 on a nil value");
		}
	}

	/// <summary>
	/// Reads the slot outline sprite, which is a different member from outLineSprite further down.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroSlotOutlineSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite ret = obj.heroSlotOutlineSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSlotOutlineSprite on a nil value");
		}
	}

	/// <summary>
	/// GameObject members are pushed with PushSealed, not Push. The same split holds for every
	/// GameObject getter here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_evoOnceContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject ret = obj.evoOnceContent;
			// PushSealed puts the GameObject on the stack as the single result.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoOnceContent on a nil value");
		}
	}

	/// <summary>
	/// Counterpart of get_evoOnceContent for the second content object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_evoTwiceContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject ret = obj.evoTwiceContent;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoTwiceContent on a nil value");
		}
	}

	/// <summary>
	/// Returns the whole UISprite array stored on the component. Scripts that index the result do
	/// so with whatever indexing ToLua gives arrays.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_evoOnceSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite[] ret = obj.evoOnceSpriteArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoOnceSpriteArray on a nil value");
		}
	}

	/// <summary>
	/// Reads the second sprite array in the same way as evoOnceSpriteArray.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_evoTwiceSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite[] ret = obj.evoTwiceSpriteArray;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoTwiceSpriteArray on a nil value");
		}
	}

	/// <summary>
	/// Single-sprite getter. If the receiver is valid but the member is unassigned, the getter
	/// still pushes it without error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_evoBackgroundSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite ret = obj.evoBackgroundSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoBackgroundSprite on a nil value");
		}
	}

	/// <summary>
	/// Pushes the GameObject array of star objects through the array overload of Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_stars(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject[] ret = obj.stars;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stars on a nil value");
		}
	}

	/// <summary>
	/// The List member is pushed with PushSealed, like the GameObject members, rather than with the
	/// general Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroSkillItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			System.Collections.Generic.List<HeroSkillItem> ret = obj.heroSkillItemList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkillItemList on a nil value");
		}
	}

	/// <summary>
	/// Reads the state value label, which the UpdateHeroState and UpdateHeroStateColor callbacks
	/// above operate on by name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroStateValueLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.heroStateValueLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroStateValueLabel on a nil value");
		}
	}

	/// <summary>
	/// Reads the eLevel label member as is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_eLevelLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.eLevelLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eLevelLabel on a nil value");
		}
	}

	/// <summary>
	/// Reads the token sprite, the widget whose click paths are exposed through TokenOnClick and
	/// the Handler* callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_tokenSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite ret = obj.tokenSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tokenSprite on a nil value");
		}
	}

	/// <summary>
	/// Reads outLineSprite. It is distinct from heroSlotOutlineSprite, so scripts must use the
	/// exact key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_outLineSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite ret = obj.outLineSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outLineSprite on a nil value");
		}
	}

	/// <summary>
	/// content1, content2, content3 and skillcontent are GameObject members, so each is pushed with
	/// PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject ret = obj.content1;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content1 on a nil value");
		}
	}

	/// <summary>
	/// Reads the second content GameObject, which has its own name and value labels below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject ret = obj.content2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2 on a nil value");
		}
	}

	/// <summary>
	/// Reads the third content GameObject, whose labels are the content3* members further down.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject ret = obj.content3;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3 on a nil value");
		}
	}

	/// <summary>
	/// The name is all lower case, skillcontent, and the Lua key keeps that spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_skillcontent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject ret = obj.skillcontent;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillcontent on a nil value");
		}
	}

	/// <summary>
	/// The content1 group has a single name and value label pair. This getter reads its name label.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content1NameLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content1NameLabel1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content1NameLabel1 on a nil value");
		}
	}

	/// <summary>
	/// Reads the value label that pairs with content1NameLabel1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content1ValueLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content1ValueLabel1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content1ValueLabel1 on a nil value");
		}
	}

	/// <summary>
	/// The content2 group has five numbered name and value pairs. Each one is reached through its
	/// own getter, with no index argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2NameLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2NameLabel1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel1 on a nil value");
		}
	}

	/// <summary>
	/// Value label for pair 1 of content2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2ValueLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2ValueLabel1;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel1 on a nil value");
		}
	}

	/// <summary>
	/// Name label for pair 2. The numbering is part of the field name, not an array position.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2NameLabel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2NameLabel2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel2 on a nil value");
		}
	}

	/// <summary>
	/// Value label for pair 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2ValueLabel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2ValueLabel2;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel2 on a nil value");
		}
	}

	/// <summary>
	/// Name label for pair 3 of content2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2NameLabel3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2NameLabel3;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel3 on a nil value");
		}
	}

	/// <summary>
	/// Value label for pair 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2ValueLabel3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2ValueLabel3;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel3 on a nil value");
		}
	}

	/// <summary>
	/// Name label for pair 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2NameLabel4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2NameLabel4;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel4 on a nil value");
		}
	}

	/// <summary>
	/// Value label for pair 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2ValueLabel4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2ValueLabel4;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel4 on a nil value");
		}
	}

	/// <summary>
	/// Name label for pair 5, the last numbered pair exposed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2NameLabel5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2NameLabel5;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel5 on a nil value");
		}
	}

	/// <summary>
	/// Value label for pair 5. There is no getter past 5, because none is registered.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2ValueLabel5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content2ValueLabel5;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel5 on a nil value");
		}
	}

	/// <summary>
	/// The cover object is a GameObject and is pushed with PushSealed, unlike the content2 labels.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content2Cover(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject ret = obj.content2Cover;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2Cover on a nil value");
		}
	}

	/// <summary>
	/// Starts the content3 labels. Each one is a separate UILabel member read directly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content3LevelLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content3LevelLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3LevelLabel on a nil value");
		}
	}

	/// <summary>
	/// Reads the soul-count label member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content3HeroSoulCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content3HeroSoulCountLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3HeroSoulCountLabel on a nil value");
		}
	}

	/// <summary>
	/// Reads the left-time label member. The getter only pushes the widget and does no time
	/// arithmetic.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content3LeftTimeLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content3LeftTimeLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3LeftTimeLabel on a nil value");
		}
	}

	/// <summary>
	/// Reads the no-buff label member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content3NoBuffLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content3NoBuffLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3NoBuffLabel on a nil value");
		}
	}

	/// <summary>
	/// Reads the sacrifice name label member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content3SacrificeNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel ret = obj.content3SacrificeNameLabel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3SacrificeNameLabel on a nil value");
		}
	}

	/// <summary>
	/// The only sprite in the content3 group. It is pushed with Push like the other UISprite
	/// members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_content3SacrificeBackgroundSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite ret = obj.content3SacrificeBackgroundSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3SacrificeBackgroundSprite on a nil value");
		}
	}

	/// <summary>
	/// Pushes the stored System.Action, whether it was assigned from C# or through
	/// set_updateSortPropertyAction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_updateSortPropertyAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			System.Action ret = obj.updateSortPropertyAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateSortPropertyAction on a nil value");
		}
	}

	/// <summary>
	/// HeroChoosingIntermediate values are pushed with PushObject, not Push or PushSealed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_heroChoosingIntermediate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			HeroChoosingIntermediate ret = obj.heroChoosingIntermediate;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroChoosingIntermediate on a nil value");
		}
	}

	/// <summary>
	/// Reads the lower-case sortType member and pushes the enum value through the Push overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sortType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			SortType ret = obj.sortType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortType on a nil value");
		}
	}

	/// <summary>
	/// Pushes the tokenOnClickAction delegate under the same rules as updateSortPropertyAction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_tokenOnClickAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			System.Action ret = obj.tokenOnClickAction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tokenOnClickAction on a nil value");
		}
	}

	/// <summary>
	/// Reads the member spelled HeroChoosingIntermediate, which is separate from the lower-case key
	/// above. It also uses PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_HeroChoosingIntermediate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			HeroChoosingIntermediate ret = obj.HeroChoosingIntermediate;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroChoosingIntermediate on a nil value");
		}
	}

	/// <summary>
	/// Reads the member spelled SortType and pushes its enum value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_SortType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			SortType ret = obj.SortType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortType on a nil value");
		}
	}

	/// <summary>
	/// Setters take the receiver from slot 1 and the new value from slot 2, and return 0 results.
	/// The value is checked before the assignment, so a mistyped value raises an error and leaves
	/// the member unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroImageSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			// CheckObject<UISprite> rejects a slot 2 value that is not a UISprite.
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.heroImageSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroImageSprite on a nil value");
		}
	}

	/// <summary>
	/// Assigns the UILabel member spelled heroNameLable. A script must use that exact spelling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroNameLable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			// The label is validated by CheckObject<UILabel> before it replaces the current one.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroNameLable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroNameLable on a nil value");
		}
	}

	/// <summary>
	/// Replaces the slot sprite reference. The previous widget is only unreferenced here, not
	/// destroyed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroSlotSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.heroSlotSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSlotSprite on a nil value");
		}
	}

	/// <summary>
	/// Assigns level label 1. Level label 2 has its own setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroLevelLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroLevelLabel1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroLevelLabel1 on a nil value");
		}
	}

	/// <summary>
	/// Assigns level label 2, with the same check and error text pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroLevelLabel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroLevelLabel2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroLevelLabel2 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the slot outline sprite after checking its type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroSlotOutlineSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.heroSlotOutlineSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSlotOutlineSprite on a nil value");
		}
	}

	/// <summary>
	/// GameObject setters use the non-generic CheckObject with typeof(GameObject). The cast then
	/// converts the returned object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_evoOnceContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			// A wrong type in slot 2 raises an error here, before evoOnceContent is touched.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.evoOnceContent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoOnceContent on a nil value");
		}
	}

	/// <summary>
	/// Assigns the second content object in the same way as evoOnceContent.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_evoTwiceContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.evoTwiceContent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoTwiceContent on a nil value");
		}
	}

	/// <summary>
	/// CheckObjectArray&lt;UISprite&gt; builds the UISprite[] from the Lua value in slot 2. The
	/// member then holds that array.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_evoOnceSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.evoOnceSpriteArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoOnceSpriteArray on a nil value");
		}
	}

	/// <summary>
	/// Replaces evoTwiceSpriteArray with the array built by CheckObjectArray.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_evoTwiceSpriteArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite[] arg0 = ToLua.CheckObjectArray<UISprite>(L, 2);
			obj.evoTwiceSpriteArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoTwiceSpriteArray on a nil value");
		}
	}

	/// <summary>
	/// Assigns the single background sprite after checking its type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_evoBackgroundSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.evoBackgroundSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index evoBackgroundSprite on a nil value");
		}
	}

	/// <summary>
	/// Builds a GameObject[] from slot 2 with CheckObjectArray and stores it as stars.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_stars(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject[] arg0 = ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.stars = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stars on a nil value");
		}
	}

	/// <summary>
	/// The List member is checked with the non-generic CheckObject against the exact
	/// List&lt;HeroSkillItem&gt; type before the cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroSkillItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			System.Collections.Generic.List<HeroSkillItem> arg0 = (System.Collections.Generic.List<HeroSkillItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<HeroSkillItem>));
			obj.heroSkillItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkillItemList on a nil value");
		}
	}

	/// <summary>
	/// Assigns the state value label after checking its type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroStateValueLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.heroStateValueLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroStateValueLabel on a nil value");
		}
	}

	/// <summary>
	/// Assigns the eLevel label. The value in slot 2 must be a UILabel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_eLevelLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.eLevelLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eLevelLabel on a nil value");
		}
	}

	/// <summary>
	/// Replaces the token sprite reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_tokenSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.tokenSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tokenSprite on a nil value");
		}
	}

	/// <summary>
	/// Replaces outLineSprite, not heroSlotOutlineSprite.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_outLineSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.outLineSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index outLineSprite on a nil value");
		}
	}

	/// <summary>
	/// Assigns content1, with the GameObject type checked through typeof.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.content1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content1 on a nil value");
		}
	}

	/// <summary>
	/// Assigns content2. Its labels are stored separately and are not changed by this setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.content2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2 on a nil value");
		}
	}

	/// <summary>
	/// Assigns content3, with the same GameObject check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.content3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3 on a nil value");
		}
	}

	/// <summary>
	/// Assigns skillcontent, keeping the all-lower-case key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_skillcontent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.skillcontent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillcontent on a nil value");
		}
	}

	/// <summary>
	/// Assigns the content1 name label.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content1NameLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content1NameLabel1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content1NameLabel1 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the content1 value label.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content1ValueLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content1ValueLabel1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content1ValueLabel1 on a nil value");
		}
	}

	/// <summary>
	/// Setters for the five content2 pairs follow. Each replaces one named label after a UILabel
	/// check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2NameLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2NameLabel1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel1 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the value label of content2 pair 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2ValueLabel1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2ValueLabel1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel1 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the name label of pair 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2NameLabel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2NameLabel2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel2 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the value label of pair 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2ValueLabel2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2ValueLabel2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel2 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the name label of pair 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2NameLabel3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2NameLabel3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel3 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the value label of pair 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2ValueLabel3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2ValueLabel3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel3 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the name label of pair 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2NameLabel4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2NameLabel4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel4 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the value label of pair 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2ValueLabel4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2ValueLabel4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel4 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the name label of pair 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2NameLabel5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2NameLabel5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2NameLabel5 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the value label of pair 5, the last of the content2 pairs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2ValueLabel5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content2ValueLabel5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2ValueLabel5 on a nil value");
		}
	}

	/// <summary>
	/// Assigns the content2 cover GameObject through the non-generic type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content2Cover(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.content2Cover = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content2Cover on a nil value");
		}
	}

	/// <summary>
	/// Assigns the content3 level label.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content3LevelLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content3LevelLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3LevelLabel on a nil value");
		}
	}

	/// <summary>
	/// Assigns the soul-count label.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content3HeroSoulCountLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content3HeroSoulCountLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3HeroSoulCountLabel on a nil value");
		}
	}

	/// <summary>
	/// Assigns the left-time label.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content3LeftTimeLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content3LeftTimeLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3LeftTimeLabel on a nil value");
		}
	}

	/// <summary>
	/// Assigns the no-buff label.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content3NoBuffLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content3NoBuffLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3NoBuffLabel on a nil value");
		}
	}

	/// <summary>
	/// Assigns the sacrifice name label.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content3SacrificeNameLabel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.content3SacrificeNameLabel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3SacrificeNameLabel on a nil value");
		}
	}

	/// <summary>
	/// Assigns the only content3 sprite, after a UISprite check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_content3SacrificeBackgroundSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			obj.content3SacrificeBackgroundSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content3SacrificeBackgroundSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_updateSortPropertyAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			// CheckDelegate<System.Action> turns the Lua value in slot 2 into an Action. Later
			// calls to the delegate from C# run the script function.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.updateSortPropertyAction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateSortPropertyAction on a nil value");
		}
	}

	/// <summary>
	/// Assigns the lower-case heroChoosingIntermediate member after CheckObject validates the type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_heroChoosingIntermediate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject<HeroChoosingIntermediate>(L, 2);
			obj.heroChoosingIntermediate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroChoosingIntermediate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sortType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			// Enum values use the non-generic CheckObject with typeof(SortType). The result is
			// then unboxed by the cast.
			SortType arg0 = (SortType)ToLua.CheckObject(L, 2, typeof(SortType));
			obj.sortType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortType on a nil value");
		}
	}

	/// <summary>
	/// Stores a script function as tokenOnClickAction, converted by CheckDelegate the same way as
	/// updateSortPropertyAction.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_tokenOnClickAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.tokenOnClickAction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tokenOnClickAction on a nil value");
		}
	}

	/// <summary>
	/// Assigns the capitalised HeroChoosingIntermediate member. It has its own key and setter,
	/// separate from the lower-case one.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_HeroChoosingIntermediate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			HeroChoosingIntermediate arg0 = (HeroChoosingIntermediate)ToLua.CheckObject<HeroChoosingIntermediate>(L, 2);
			obj.HeroChoosingIntermediate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroChoosingIntermediate on a nil value");
		}
	}

	/// <summary>
	/// Assigns the capitalised SortType member. A wrong type raises an error before the assignment,
	/// and the catch reports the SortType name when the receiver is nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_SortType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			HeroChoosingItem obj = (HeroChoosingItem)o;
			SortType arg0 = (SortType)ToLua.CheckObject(L, 2, typeof(SortType));
			obj.SortType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortType on a nil value");
		}
	}
}
