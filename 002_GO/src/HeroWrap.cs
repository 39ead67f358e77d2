/*
 * Exposes the Hero class to Lua scripts through the ToLua bridge. Register takes a LuaState and
 * builds the Lua-side Hero class, binding each Lua name to one of the static callbacks below. When
 * a script calls one of those names, Lua invokes the callback with a raw state pointer whose stack
 * holds the arguments. The callback checks and reads them, calls the matching Hero member, pushes
 * any result, and returns how many values it pushed. Any exception inside a callback is caught and
 * turned into a Lua error, so it does not unwind through the native Lua frames. Scripts can reach
 * these callbacks only after Register has run.
 */
using System;
using LuaInterface;
using System.Collections.Generic;

public partial class HeroWrap
{
	/// <summary>
	/// Has no state of its own. Every other member is static and works on the Hero instance or Hero
	/// static data taken from the Lua stack, and nothing here creates a wrapper instance.
	/// </summary>
	public HeroWrap()
	{
	}
	
	/// <summary>
	/// Builds the whole Lua class inside one BeginClass/EndClass bracket. Each RegFunction and
	/// RegVar call between them adds an entry to the class currently open, so their order among
	/// themselves does not matter, but they must stay inside the bracket.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing Population as the base type links Hero's class to the one registered for
		// Population, so Population members stay reachable on a Hero in Lua. The string is the
		// class name scripts use, as in Hero.New(...).
		L.BeginClass(typeof(Hero), typeof(Population),"Hero");
		// Instance methods are bound under their C# names. Scripts call them with colon syntax, as
		// in hero:Init(id, 1, true), so the Hero sits at stack index 1, which is where every
		// instance callback looks for it.
		L.RegFunction("Init", Init);
		L.RegFunction("InitSkillInspactedSoldierList", InitSkillInspactedSoldierList);
		// RefreshEquipList and Upgrade each cover two C# overloads under one Lua name. Their
		// callbacks choose the overload at run time: by argument type for RefreshEquipList, and by
		// argument count for Upgrade.
		L.RegFunction("RefreshEquipList", RefreshEquipList);
		L.RegFunction("InitHeroSkills", InitHeroSkills);
		L.RegFunction("OnSkillUnLocked", OnSkillUnLocked);
		L.RegFunction("CheckSkillChanged", CheckSkillChanged);
		L.RegFunction("CheckSkillLockState", CheckSkillLockState);
		L.RegFunction("Gain", Gain);
		L.RegFunction("Upgrade", Upgrade);
		L.RegFunction("Evolve", Evolve);
		L.RegFunction("UpStar", UpStar);
		L.RegFunction("CanUpgrade", CanUpgrade);
		L.RegFunction("CanEvolve", CanEvolve);
		L.RegFunction("CanGain", CanGain);
		L.RegFunction("CanUpStar", CanUpStar);
		L.RegFunction("CanUpOffice", CanUpOffice);
		L.RegFunction("UpOffice", UpOffice);
		L.RegFunction("ExistCanWear", ExistCanWear);
		L.RegFunction("CanWear", CanWear);
		L.RegFunction("Weared", Weared);
		L.RegFunction("GetEquipID", GetEquipID);
		L.RegFunction("GetEquip", GetEquip);
		// Train, the Handle*Finish methods and HeroTrainCallback are separate Lua entries. Each
		// one forwards exactly the arguments its callback checks and nothing more.
		L.RegFunction("Train", Train);
		L.RegFunction("HandleHeroLevelUpFinish", HandleHeroLevelUpFinish);
		L.RegFunction("HandleHeroUpgradeFinish", HandleHeroUpgradeFinish);
		L.RegFunction("HandleHeroEvolveFinish", HandleHeroEvolveFinish);
		L.RegFunction("HeroTrainCallback", HeroTrainCallback);
		L.RegFunction("HandleHeroStarFinish", HandleHeroStarFinish);
		L.RegFunction("UpdateHeroTrainData", UpdateHeroTrainData);
		L.RegFunction("UpdateHeroEquipmentData", UpdateHeroEquipmentData);
		L.RegFunction("RenewHeroAttackAndDefenceAndHP", RenewHeroAttackAndDefenceAndHP);
		// InitHeroTrainDatas, GetHeroTrainDataForAdditiveProperty and TranslatePropertyToLimit are
		// static on Hero, so their callbacks read arguments from index 1 with no receiver. Scripts
		// must call them with a dot, as in Hero.TranslatePropertyToLimit(30). A colon call would
		// add Hero as an extra argument and fail the count check.
		L.RegFunction("InitHeroTrainDatas", InitHeroTrainDatas);
		L.RegFunction("GetHeroTrainDataForAdditiveProperty", GetHeroTrainDataForAdditiveProperty);
		L.RegFunction("TranslatePropertyToLimit", TranslatePropertyToLimit);
		L.RegFunction("UpdateNameText", UpdateNameText);
		L.RegFunction("SetNameTexts", SetNameTexts);
		// The Lua constructor name New maps to _CreateHero. Construction from a script therefore
		// always goes through that callback's three-argument check.
		L.RegFunction("New", _CreateHero);
		// tostring(hero) in Lua is served by ToLua's shared op_ToString callback, which produces
		// the string form of the Hero object on the stack.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// unknownHero through heroIndex are static Hero members. Their getters ignore the stack,
		// so hero.unknownHero and Hero.unknownHero read the same value.
		L.RegVar("unknownHero", get_unknownHero, set_unknownHero);
		L.RegVar("currentHeroTrainData", get_currentHeroTrainData, set_currentHeroTrainData);
		L.RegVar("levelToHeroTrainDataDict", get_levelToHeroTrainDataDict, set_levelToHeroTrainDataDict);
		L.RegVar("maxPropertyToLevelDict", get_maxPropertyToLevelDict, set_maxPropertyToLevelDict);
		L.RegVar("qualityNumberDict", get_qualityNumberDict, set_qualityNumberDict);
		// Each Event_* entry hands Lua the delegate currently stored on the Hero. The paired
		// setter name is what lets a script assign a new delegate to that member.
		L.RegVar("Event_CurrentHeroTrainData_Changed", get_Event_CurrentHeroTrainData_Changed, set_Event_CurrentHeroTrainData_Changed);
		L.RegVar("heroIndex", get_heroIndex, set_heroIndex);
		L.RegVar("Event_Gain", get_Event_Gain, set_Event_Gain);
		L.RegVar("Event_Lose", get_Event_Lose, set_Event_Lose);
		L.RegVar("Event_LevelChanged", get_Event_LevelChanged, set_Event_LevelChanged);
		L.RegVar("Event_ELevelChanged", get_Event_ELevelChanged, set_Event_ELevelChanged);
		L.RegVar("Event_StateChanged", get_Event_StateChanged, set_Event_StateChanged);
		L.RegVar("Event_HasNotifyChanged", get_Event_HasNotifyChanged, set_Event_HasNotifyChanged);
		L.RegVar("Event_OfficeLevelChanged", get_Event_OfficeLevelChanged, set_Event_OfficeLevelChanged);
		L.RegVar("Event_FinalPropertyChanged", get_Event_FinalPropertyChanged, set_Event_FinalPropertyChanged);
		L.RegVar("Event_FinalPropertyUpgraded", get_Event_FinalPropertyUpgraded, set_Event_FinalPropertyUpgraded);
		L.RegVar("Event_HeroCardCountChanged", get_Event_HeroCardCountChanged, set_Event_HeroCardCountChanged);
		L.RegVar("Event_HeroStarChanged", get_Event_HeroStarChanged, set_Event_HeroStarChanged);
		L.RegVar("Event_Hero_Dead", get_Event_Hero_Dead, set_Event_Hero_Dead);
		L.RegVar("Event_Hero_Rank", get_Event_Hero_Rank, set_Event_Hero_Rank);
		// Lua keys are case-sensitive, so lowercase names such as id, level and star and
		// capitalised names such as Id, Level and Star are separate entries. Each one is bound to
		// its own getter, and each getter reads a different Hero member.
		L.RegVar("id", get_id, set_id);
		L.RegVar("level", get_level, set_level);
		L.RegVar("eLevel", get_eLevel, set_eLevel);
		L.RegVar("officeLevel", get_officeLevel, set_officeLevel);
		L.RegVar("star", get_star, set_star);
		L.RegVar("displayStar", get_displayStar, set_displayStar);
		L.RegVar("heroCard", get_heroCard, set_heroCard);
		L.RegVar("heroData", get_heroData, set_heroData);
		L.RegVar("heroUpgradeData", get_heroUpgradeData, set_heroUpgradeData);
		L.RegVar("heroAttributeData", get_heroAttributeData, set_heroAttributeData);
		L.RegVar("heroEquipmentData", get_heroEquipmentData, set_heroEquipmentData);
		L.RegVar("heroSkillData", get_heroSkillData, set_heroSkillData);
		L.RegVar("heroTransferData", get_heroTransferData, set_heroTransferData);
		L.RegVar("state", get_state, set_state);
		L.RegVar("gained", get_gained, set_gained);
		L.RegVar("hasNotifty", get_hasNotifty, set_hasNotifty);
		L.RegVar("upgradeConsumeResourceId", get_upgradeConsumeResourceId, set_upgradeConsumeResourceId);
		L.RegVar("upgradeConsumeResourceCount", get_upgradeConsumeResourceCount, set_upgradeConsumeResourceCount);
		L.RegVar("canWear", get_canWear, set_canWear);
		L.RegVar("hp", get_hp, set_hp);
		L.RegVar("attack", get_attack, set_attack);
		L.RegVar("defence", get_defence, set_defence);
		L.RegVar("nameText", get_nameText, set_nameText);
		L.RegVar("nameTextE0", get_nameTextE0, set_nameTextE0);
		L.RegVar("nameTextE1", get_nameTextE1, set_nameTextE1);
		L.RegVar("nameTextE2", get_nameTextE2, set_nameTextE2);
		L.RegVar("headSpriteNameText", get_headSpriteNameText, set_headSpriteNameText);
		L.RegVar("bodySpriteNameText", get_bodySpriteNameText, set_bodySpriteNameText);
		L.RegVar("qualitySpriteNameText", get_qualitySpriteNameText, set_qualitySpriteNameText);
		L.RegVar("storyText", get_storyText, set_storyText);
		L.RegVar("stateText", get_stateText, set_stateText);
		// The mFinal* and mBase* entries read the six attribute members directly. FinalForce and
		// the other capitalised Final* entries further down go through separate getters.
		L.RegVar("mFinalForce", get_mFinalForce, set_mFinalForce);
		L.RegVar("mFinalWisdom", get_mFinalWisdom, set_mFinalWisdom);
		L.RegVar("mFinalLeadership", get_mFinalLeadership, set_mFinalLeadership);
		L.RegVar("mFinalFortune", get_mFinalFortune, set_mFinalFortune);
		L.RegVar("mFinalPolitice", get_mFinalPolitice, set_mFinalPolitice);
		L.RegVar("mFinalConstitution", get_mFinalConstitution, set_mFinalConstitution);
		L.RegVar("mBaseForce", get_mBaseForce, set_mBaseForce);
		L.RegVar("mBaseWisdom", get_mBaseWisdom, set_mBaseWisdom);
		L.RegVar("mBaseLeadership", get_mBaseLeadership, set_mBaseLeadership);
		L.RegVar("mBaseFortune", get_mBaseFortune, set_mBaseFortune);
		L.RegVar("mBasePolitice", get_mBasePolitice, set_mBasePolitice);
		L.RegVar("mBaseConstitution", get_mBaseConstitution, set_mBaseConstitution);
		L.RegVar("owner", get_owner, set_owner);
		L.RegVar("rank", get_rank, set_rank);
		L.RegVar("slotIndex", get_slotIndex, set_slotIndex);
		L.RegVar("tempSlotIndex", get_tempSlotIndex, set_tempSlotIndex);
		L.RegVar("tempSlotIndexValid", get_tempSlotIndexValid, set_tempSlotIndexValid);
		L.RegVar("heroSkillList", get_heroSkillList, set_heroSkillList);
		L.RegVar("heroSkillList2", get_heroSkillList2, set_heroSkillList2);
		L.RegVar("skillImpactedBuildingIdList", get_skillImpactedBuildingIdList, set_skillImpactedBuildingIdList);
		L.RegVar("allSkillImpactBuildingIdList", get_allSkillImpactBuildingIdList, set_allSkillImpactBuildingIdList);
		L.RegVar("skillImpactedSoldierIdList", get_skillImpactedSoldierIdList, set_skillImpactedSoldierIdList);
		L.RegVar("allSkillImpactedSoldierIdList", get_allSkillImpactedSoldierIdList, set_allSkillImpactedSoldierIdList);
		L.RegVar("heroEquipList", get_heroEquipList, set_heroEquipList);
		L.RegVar("heroWearedEquipList", get_heroWearedEquipList, set_heroWearedEquipList);
		L.RegVar("heroChoosingIntermediate", get_heroChoosingIntermediate, set_heroChoosingIntermediate);
		L.RegVar("iHeroStorage", get_iHeroStorage, set_iHeroStorage);
		// A null setter makes an entry read-only from Lua. UnknownHero, DisPlayStar,
		// UpgradeNeedResourceCount and every other entry registered with null can be read by
		// scripts but not assigned.
		L.RegVar("UnknownHero", get_UnknownHero, null);
		L.RegVar("Gained", get_Gained, set_Gained);
		L.RegVar("Id", get_Id, set_Id);
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("ELevel", get_ELevel, set_ELevel);
		L.RegVar("Star", get_Star, set_Star);
		L.RegVar("DisPlayStar", get_DisPlayStar, null);
		L.RegVar("Rank", get_Rank, set_Rank);
		// UpgradeNeedResourceCount, UpgradeConsumeResourceId and UpgradeConsumeResourceCount are
		// read-only here. Only the lowercase upgradeConsume* entries above are registered with
		// setters.
		L.RegVar("UpgradeNeedResourceCount", get_UpgradeNeedResourceCount, null);
		L.RegVar("HeroCard", get_HeroCard, set_HeroCard);
		L.RegVar("HeroData", get_HeroData, null);
		L.RegVar("OfficeData", get_OfficeData, null);
		L.RegVar("HeroUpGradeData", get_HeroUpGradeData, null);
		// HeroEquipmentData, HeroSkillData and HeroTransferData accept assignment from Lua.
		// HeroData, OfficeData and HeroUpGradeData are registered without a setter.
		L.RegVar("HeroEquipmentData", get_HeroEquipmentData, set_HeroEquipmentData);
		L.RegVar("HeroSkillData", get_HeroSkillData, set_HeroSkillData);
		L.RegVar("HeroTransferData", get_HeroTransferData, set_HeroTransferData);
		L.RegVar("State", get_State, set_State);
		L.RegVar("HasNofity", get_HasNofity, set_HasNofity);
		L.RegVar("UpgradeConsumeResourceId", get_UpgradeConsumeResourceId, null);
		L.RegVar("UpgradeConsumeResourceCount", get_UpgradeConsumeResourceCount, null);
		// HP has a setter, but Attack and Defence do not. A script can therefore overwrite the
		// capitalised HP value but only read the capitalised attack and defence values.
		L.RegVar("HP", get_HP, set_HP);
		L.RegVar("Attack", get_Attack, null);
		L.RegVar("Defence", get_Defence, null);
		L.RegVar("NameText", get_NameText, null);
		L.RegVar("NameTextE0", get_NameTextE0, null);
		L.RegVar("NameTextE1", get_NameTextE1, null);
		L.RegVar("NameTextE2", get_NameTextE2, null);
		L.RegVar("HeadSpriteNameText", get_HeadSpriteNameText, null);
		L.RegVar("BodySpriteNameText", get_BodySpriteNameText, null);
		L.RegVar("QualitySpriteNameText", get_QualitySpriteNameText, null);
		L.RegVar("StoryText", get_StoryText, null);
		L.RegVar("StateText", get_StateText, null);
		// The six Final* entries are assignable from Lua, unlike the Base* and Changed* entries
		// below, which are all registered read-only.
		L.RegVar("FinalForce", get_FinalForce, set_FinalForce);
		L.RegVar("FinalWisdom", get_FinalWisdom, set_FinalWisdom);
		L.RegVar("FinalLeadership", get_FinalLeadership, set_FinalLeadership);
		L.RegVar("FinalFortune", get_FinalFortune, set_FinalFortune);
		L.RegVar("FinalPolitice", get_FinalPolitice, set_FinalPolitice);
		L.RegVar("FinalConstitution", get_FinalConstitution, set_FinalConstitution);
		L.RegVar("LeadingSoldierCount", get_LeadingSoldierCount, null);
		// Only four Base* entries are registered: Force, Wisdom, Leadership and Constitution.
		// Scripts reach the fortune and politice base values only through mBaseFortune and
		// mBasePolitice.
		L.RegVar("BaseForce", get_BaseForce, null);
		L.RegVar("BaseWisdom", get_BaseWisdom, null);
		L.RegVar("BaseLeadership", get_BaseLeadership, null);
		L.RegVar("BaseConstitution", get_BaseConstitution, null);
		// The Changed* group covers all six attributes and is read-only from Lua.
		L.RegVar("ChangedForce", get_ChangedForce, null);
		L.RegVar("ChangedLeadership", get_ChangedLeadership, null);
		L.RegVar("ChangedWisdom", get_ChangedWisdom, null);
		L.RegVar("ChangedFortune", get_ChangedFortune, null);
		L.RegVar("ChangedPolitice", get_ChangedPolitice, null);
		L.RegVar("ChangedConstitution", get_ChangedConstitution, null);
		L.RegVar("IHeroStorage", get_IHeroStorage, set_IHeroStorage);
		// IsLevelMax, IsStarMax, MaxLevel and IsELevelMax are registered without setters, so
		// scripts can only query them.
		L.RegVar("IsLevelMax", get_IsLevelMax, null);
		L.RegVar("IsStarMax", get_IsStarMax, null);
		L.RegVar("MaxLevel", get_MaxLevel, null);
		L.RegVar("IsELevelMax", get_IsELevelMax, null);
		// Owner, SlotIndex, TempSlotIndex, TempSlotIndexValid and OfficeLevel each have a setter
		// as well as a getter.
		L.RegVar("Owner", get_Owner, set_Owner);
		L.RegVar("SlotIndex", get_SlotIndex, set_SlotIndex);
		L.RegVar("TempSlotIndex", get_TempSlotIndex, set_TempSlotIndex);
		L.RegVar("TempSlotIndexValid", get_TempSlotIndexValid, set_TempSlotIndexValid);
		L.RegVar("OfficeLevel", get_OfficeLevel, set_OfficeLevel);
		// Closes the class opened by BeginClass. Anything registered for Hero after this point
		// would not become part of the Hero class.
		L.EndClass();
	}
	
	/// <summary>
	/// Backs Hero.New in Lua. The MonoPInvokeCallback attribute marks this static method as
	/// callable from native Lua code, which ahead-of-time Unity builds require for any function
	/// handed to the native runtime. It returns the number of values left on the Lua stack as
	/// results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHero(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of stack values. For a constructor this is exactly the
			// caller's argument count, because no receiver is passed.
			int count=LuaDLL.lua_gettop(L);
			
			// Only the three-argument form is accepted. Hero.New(id, 5, true) reaches this branch,
			// while Hero.New(id, 5) has a count of 2 and falls through to the error below.
			if(count==3)
			{
				// Raises an error unless argument 1 is a HeroId.
				HeroId arg0=(HeroId)ToLua.CheckObject(L,1,typeof(HeroId));
				// Casting the Lua number to int truncates toward zero, so 5.9 becomes 5 and -2.7
				// becomes -2.
				int arg1=(int)LuaDLL.luaL_checknumber(L, 2);
				bool arg2=LuaDLL.luaL_checkboolean(L, 3);
           		Hero obj=new Hero(arg0,arg1,arg2);
				// Leaves the new Hero on the stack. The return value of 1 tells Lua to take that
				// one value as the call's result.
				ToLua.PushObject(L,obj);
				return 1;
			}
			// Reached for any argument count other than three. It raises a Lua error with a
			// message naming Hero.New.
			return LuaDLL.luaL_throw(L,"invalid arguments to ctor method: Hero.New");
		}
		catch (Exception e)
		{
			// Converts any managed exception thrown while reading arguments or running the
			// constructor into a Lua error, so the script sees an ordinary error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reinitialises an existing Hero with the same three values the constructor takes. Because the
	/// receiver is counted, exactly four stack values are required, as in hero:Init(id, 3, false).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Rejects every other count. For example, hero.Init(id, 3, false) with a dot supplies
			// only three values and fails here before any conversion runs.
			ToLua.CheckArgsCount(L, 4);
			// The generic CheckObject raises an error if slot 1 is not a Hero, so the cast that
			// follows cannot see a wrong type.
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			HeroId arg0 = (HeroId)ToLua.CheckObject(L, 2,typeof(HeroId));
			// Truncated toward zero like every number argument in this file, so 3.5 arrives as 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.Init(arg0,arg1,arg2);
			// Returning 0 pushes no results, so a script that assigns the call's value gets nil.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards to the Hero method with no extra arguments. The count check of 1 accepts only
	/// hero:InitSkillInspactedSoldierList(), so a dot call with no receiver fails.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitSkillInspactedSoldierList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.InitSkillInspactedSoldierList();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Two C# overloads share this Lua name and both take one argument, so the callback picks one
	/// by testing the runtime type of the second stack value, not by count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshEquipList(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			// The ResObject test runs first, so a value that passes both type tests goes to the
			// ResObject overload. A value of any other type, or a count other than 2, reaches the
			// error at the end.
			if (count == 2 && TypeChecker.CheckTypes<ResObject>(L, 2))
			{
				Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
				// Uses the unchecked ToObject because the TypeChecker test just above has already
				// confirmed the type.
				ResObject arg0 = (ResObject)ToLua.ToObject(L, 2);
				obj.RefreshEquipList(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Equip>(L, 2))
			{
				Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
				Equip arg0 = (Equip)ToLua.ToObject(L, 2);
				obj.RefreshEquipList(arg0);
				return 0;
			}
			// Raised for a missing argument, an extra argument, or a second value matching neither
			// type.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Hero.RefreshEquipList");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Passes only the receiver. Any skill setup happens inside the Hero method, and nothing is
	/// returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitHeroSkills(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.InitHeroSkills();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes one SkillData after the receiver. CheckObject&lt;SkillData&gt; in slot 2 rejects any
	/// other value before the Hero method runs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnSkillUnLocked(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			SkillData arg0 = (SkillData)ToLua.CheckObject<SkillData>(L, 2);
			obj.OnSkillUnLocked(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Passes only the receiver and returns nothing, so a script cannot learn from this call
	/// whether a skill change was found.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckSkillChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.CheckSkillChanged();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Like CheckSkillChanged, it passes only the receiver and pushes no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckSkillLockState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.CheckSkillLockState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a number and a boolean, in that order. For example, hero:Gain(3.7, false) reaches the
	/// Hero method as Gain(3, false).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Gain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Requires a real boolean in slot 3. A number such as 0 fails the check.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.Gain(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes only the receiver and returns nothing. Scripts read the refreshed text afterwards
	/// through the nameText or NameText entries.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateNameText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.UpdateNameText();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Serves both C# overloads under one Lua name by counting stack values. Both branches push the
	/// boolean that Hero.Upgrade returns, so scripts get true or false either way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Upgrade(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A count of 1 means only the receiver was passed, as in hero:Upgrade(), so the
			// parameterless overload runs.
			if (count == 1)
			{
				Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
				LuaDLL.lua_pushboolean(L, obj.Upgrade());
				return 1;
			}
			else if (count == 2)
			{
				Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				LuaDLL.lua_pushboolean(L, obj.Upgrade(arg0));
				return 1;
			}
			// Any other count lands here. For example, hero:Upgrade(4, 1) has a count of 3 and is
			// rejected.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Hero.Upgrade");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the boolean that Hero.Evolve returns and reports one result, so a script can write
	/// "if hero:Evolve() then".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Evolve(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			bool o = obj.Evolve();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same single-result pattern as Evolve: exactly one stack value in and one boolean out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpStar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			bool o = obj.UpStar();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Predicate callbacks such as this one take only the receiver and return one boolean. They can
	/// be used directly as Lua conditions.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanUpgrade(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			bool o = obj.CanUpgrade();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the boolean from CanEvolve. A wrong receiver raises an error through the catch
	/// instead of returning false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanEvolve(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			bool o = obj.CanEvolve();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the boolean from CanGain with the same count rule of exactly one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanGain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			bool o = obj.CanGain();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the boolean from CanUpStar and returns 1 so Lua takes it as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanUpStar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			bool o = obj.CanUpStar();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the boolean from CanUpOffice. Scripts typically pair it with UpOffice, because
	/// UpOffice itself returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanUpOffice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			bool o = obj.CanUpOffice();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike the other action callbacks, this one pushes nothing and returns 0. A script cannot
	/// tell from the call alone whether the office level changed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpOffice(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.UpOffice();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the boolean from ExistCanWear for the Hero in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExistCanWear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			bool o = obj.ExistCanWear();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one number, truncated to int, and pushes the boolean CanWear returns for it. For
	/// example, hero:CanWear(2.9) tests 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CanWear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CanWear(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as CanWear: one int argument in and one boolean out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Weared(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.Weared(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToLua.Push picks its overload from the static type of GetEquipID's result at compile time,
	/// so the Lua value's form follows that return type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ToLua.Push(L, obj.GetEquipID(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes whatever GetEquip returns for the truncated int argument as a wrapped object, as one
	/// result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			ToLua.PushObject(L, obj.GetEquip(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string and then a number, in that order. For example, hero:Train("x", 2.5) forwards
	/// Train("x", 2). Swapping the arguments fails the string check on slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Train(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.Train(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a SimpleJson.JsonObject in slot 2. A plain Lua table is not a JsonObject, so the check
	/// rejects it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleHeroLevelUpFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HandleHeroLevelUpFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as the level-up handler: the receiver and one JsonObject, with no result pushed
	/// back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleHeroUpgradeFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HandleHeroUpgradeFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Requires exactly the receiver and one JsonObject. Any other count fails CheckArgsCount
	/// before the object checks run.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleHeroEvolveFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HandleHeroEvolveFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one JsonObject to HeroTrainCallback and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HeroTrainCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HeroTrainCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards one JsonObject to HandleHeroStarFinish and returns no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HandleHeroStarFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)ToLua.CheckObject<SimpleJson.JsonObject>(L, 2);
			obj.HandleHeroStarFinish(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes only the receiver and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateHeroTrainData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.UpdateHeroTrainData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes only the receiver and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateHeroEquipmentData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.UpdateHeroEquipmentData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes only the receiver. Scripts read the renewed values through the attack, defence and hp
	/// entries afterwards.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RenewHeroAttackAndDefenceAndHP(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.RenewHeroAttackAndDefenceAndHP();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes only the receiver and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNameTexts(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			obj.SetNameTexts();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls a static Hero method. The count check of 0 means only Hero.InitHeroTrainDatas() with a
	/// dot passes; a colon call puts Hero on the stack and fails.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitHeroTrainDatas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Hero.InitHeroTrainDatas();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static: the single number sits at index 1 with no receiver. For example,
	/// Hero.GetHeroTrainDataForAdditiveProperty(7.8) passes 7 and pushes the returned object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeroTrainDataForAdditiveProperty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			ToLua.PushObject(L, Hero.GetHeroTrainDataForAdditiveProperty(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static: takes one number at index 1, truncated to int, and pushes the int result with
	/// lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TranslatePropertyToLimit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			LuaDLL.lua_pushinteger(L, Hero.TranslatePropertyToLimit(arg0));
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads a static member, so the stack is not consulted. The catch uses the short form of
	/// toluaL_exception because there is no receiver that could be nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unknownHero(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Hero.unknownHero);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static read: the same currentHeroTrainData is returned whichever Hero, if any, the script
	/// used to reach it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentHeroTrainData(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Hero.currentHeroTrainData);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static read of a dictionary, pushed as a wrapped object and not converted to a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_levelToHeroTrainDataDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Hero.levelToHeroTrainDataDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static read of another dictionary, pushed with PushObject the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxPropertyToLevelDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Hero.maxPropertyToLevelDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static read. Like the two dictionaries above, no receiver is needed, so it works through the
	/// class table itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_qualityNumberDict(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Hero.qualityNumberDict);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the static delegate through ToLua.Push's delegate overload, chosen from the field's
	/// static type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_CurrentHeroTrainData_Changed(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Hero.Event_CurrentHeroTrainData_Changed);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static int read, pushed with lua_pushinteger so Lua gets an integer value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroIndex(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, Hero.heroIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Template for every instance getter that follows. o is declared outside the try so the catch
	/// can hand it to toluaL_exception along with a message naming the field. ToObject does no type
	/// check, so a nil receiver becomes a null Hero, reading the member throws, and the script gets
	/// the "attempt to index ... on a nil value" text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Gain(IntPtr L)
	{
		object o = null;

		try
		{
			// A receiver of some other type makes the cast on the next line throw
			// InvalidCastException, which also ends up in the catch.
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_Gain;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The extra arguments let the raised error distinguish a nil receiver from other
			// failures, using this field-specific text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Gain on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Event_Lose delegate through the delegate overload of ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Lose(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_Lose;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Lose on a nil value");
		}
	}

	/// <summary>
	/// Same delegate-getter pattern, for the level-change event.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_LevelChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_LevelChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_LevelChanged on a nil value");
		}
	}

	/// <summary>
	/// Same pattern for the ELevel event. The delegate type is Action&lt;Hero&gt;, as with most
	/// events here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_ELevelChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_ELevelChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ELevelChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the state-change delegate. Its setter, named in Register, is what replaces it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_StateChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_StateChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_StateChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the notify-change delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_HasNotifyChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_HasNotifyChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HasNotifyChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the office-level delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_OfficeLevelChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_OfficeLevelChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OfficeLevelChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the final-property-change delegate, typed Action&lt;Hero&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_FinalPropertyChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_FinalPropertyChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FinalPropertyChanged on a nil value");
		}
	}

	/// <summary>
	/// This event is the only Action&lt;bool&gt; here, so Lua code calling the pushed delegate
	/// passes a boolean, not a Hero.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_FinalPropertyUpgraded(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<bool> ret = obj.Event_FinalPropertyUpgraded;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_FinalPropertyUpgraded on a nil value");
		}
	}

	/// <summary>
	/// Pushes the card-count delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_HeroCardCountChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_HeroCardCountChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HeroCardCountChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the star-change delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_HeroStarChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_HeroStarChanged;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HeroStarChanged on a nil value");
		}
	}

	/// <summary>
	/// Pushes the death-event delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Hero_Dead(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_Hero_Dead;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Hero_Dead on a nil value");
		}
	}

	/// <summary>
	/// Pushes the rank-event delegate. This is the last Event_* getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Event_Hero_Rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Action<Hero> ret = obj.Event_Hero_Rank;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Hero_Rank on a nil value");
		}
	}

	/// <summary>
	/// Pushes id with the generic ToLua.Push overload chosen for HeroId. The capitalised Id getter
	/// further down reads a different member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroId ret = obj.id;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Reads level and pushes it as an integer. The Level getter further down reads a separate
	/// member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	/// <summary>
	/// Integer read of eLevel, with the same nil-receiver handling.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.eLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eLevel on a nil value");
		}
	}

	/// <summary>
	/// Integer read of officeLevel. OfficeLevel, registered with a setter, uses a separate getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_officeLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.officeLevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index officeLevel on a nil value");
		}
	}

	/// <summary>
	/// Integer read of star.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_star(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.star;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index star on a nil value");
		}
	}

	/// <summary>
	/// Integer read of displayStar. The capitalised DisPlayStar getter reads a different member and
	/// is read-only in Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_displayStar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.displayStar;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index displayStar on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HeroCard object wrapped for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroCard(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroCard ret = obj.heroCard;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroCard on a nil value");
		}
	}

	/// <summary>
	/// Pushes HeroData as a wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroData ret = obj.heroData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroData on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HeroUpgradeData object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroUpgradeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroUpgradeData ret = obj.heroUpgradeData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroUpgradeData on a nil value");
		}
	}

	/// <summary>
	/// Pushes HeroAttributeData. This entry has no capitalised counterpart in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroAttributeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroAttributeData ret = obj.heroAttributeData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroAttributeData on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HeroEquipmentData object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroEquipmentData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroEquipmentData ret = obj.heroEquipmentData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroEquipmentData on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HeroSkillData object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroSkillData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroSkillData ret = obj.heroSkillData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkillData on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HeroTransferData object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroTransferData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroTransferData ret = obj.heroTransferData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTransferData on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HeroState value through the ToLua.Push overload picked for its type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroState ret = obj.state;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	/// <summary>
	/// Pushes gained as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gained(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool ret = obj.gained;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gained on a nil value");
		}
	}

	/// <summary>
	/// Pushes hasNotifty as a Lua boolean. The Lua key matches the member name exactly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasNotifty(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool ret = obj.hasNotifty;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasNotifty on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ResourceId value through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upgradeConsumeResourceId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			ResourceId ret = obj.upgradeConsumeResourceId;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upgradeConsumeResourceId on a nil value");
		}
	}

	/// <summary>
	/// Integer read of upgradeConsumeResourceCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_upgradeConsumeResourceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.upgradeConsumeResourceCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index upgradeConsumeResourceCount on a nil value");
		}
	}

	/// <summary>
	/// Boolean read of canWear. It is separate from the CanWear(int) method callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_canWear(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool ret = obj.canWear;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canWear on a nil value");
		}
	}

	/// <summary>
	/// Integer read of hp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.hp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}

	/// <summary>
	/// Integer read of attack. The capitalised Attack entry is read-only and has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.attack;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attack on a nil value");
		}
	}

	/// <summary>
	/// Integer read of defence.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.defence;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defence on a nil value");
		}
	}

	/// <summary>
	/// String read of nameText, pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.nameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameText on a nil value");
		}
	}

	/// <summary>
	/// String read of the E0 name variant.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameTextE0(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.nameTextE0;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameTextE0 on a nil value");
		}
	}

	/// <summary>
	/// String read of the E1 name variant.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameTextE1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.nameTextE1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameTextE1 on a nil value");
		}
	}

	/// <summary>
	/// String read of the E2 name variant.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nameTextE2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.nameTextE2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameTextE2 on a nil value");
		}
	}

	/// <summary>
	/// String read of the head sprite name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_headSpriteNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.headSpriteNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headSpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// String read of the body sprite name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bodySpriteNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.bodySpriteNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bodySpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// String read of the quality sprite name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_qualitySpriteNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.qualitySpriteNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qualitySpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// String read of storyText.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_storyText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.storyText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storyText on a nil value");
		}
	}

	/// <summary>
	/// String read of stateText.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stateText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.stateText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateText on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mFinalForce. The FinalForce entry further down is a different member with
	/// its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFinalForce(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mFinalForce;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalForce on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mFinalWisdom.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFinalWisdom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mFinalWisdom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalWisdom on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mFinalLeadership.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFinalLeadership(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mFinalLeadership;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalLeadership on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mFinalFortune.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFinalFortune(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mFinalFortune;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalFortune on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mFinalPolitice.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFinalPolitice(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mFinalPolitice;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalPolitice on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mFinalConstitution.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mFinalConstitution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mFinalConstitution;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalConstitution on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mBaseForce.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mBaseForce(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mBaseForce;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseForce on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mBaseWisdom.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mBaseWisdom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mBaseWisdom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseWisdom on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mBaseLeadership.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mBaseLeadership(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mBaseLeadership;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseLeadership on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mBaseFortune. This is the only Lua route to that base value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mBaseFortune(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mBaseFortune;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseFortune on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mBasePolitice. Like mBaseFortune, it has no capitalised Base counterpart.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mBasePolitice(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mBasePolitice;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBasePolitice on a nil value");
		}
	}

	/// <summary>
	/// Integer read of mBaseConstitution.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mBaseConstitution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.mBaseConstitution;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseConstitution on a nil value");
		}
	}

	/// <summary>
	/// owner is a string and is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_owner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.owner;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}

	/// <summary>
	/// Integer read of rank. The Rank entry has its own getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.rank;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rank on a nil value");
		}
	}

	/// <summary>
	/// Integer read of slotIndex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_slotIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.slotIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotIndex on a nil value");
		}
	}

	/// <summary>
	/// Integer read of tempSlotIndex.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tempSlotIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.tempSlotIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tempSlotIndex on a nil value");
		}
	}

	/// <summary>
	/// Boolean read of tempSlotIndexValid.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tempSlotIndexValid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool ret = obj.tempSlotIndexValid;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tempSlotIndexValid on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List&lt;HeroSkill&gt; as a wrapped object, not as a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroSkillList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			List<HeroSkill> ret = obj.heroSkillList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkillList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Dictionary&lt;int, HeroSkill&gt; as a wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroSkillList2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Dictionary<int, HeroSkill> ret = obj.heroSkillList2;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkillList2 on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List&lt;int&gt; of building ids as a wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillImpactedBuildingIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			List<int> ret = obj.skillImpactedBuildingIdList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillImpactedBuildingIdList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the second building-id List&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allSkillImpactBuildingIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			List<int> ret = obj.allSkillImpactBuildingIdList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allSkillImpactBuildingIdList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List&lt;int&gt; of soldier ids.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillImpactedSoldierIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			List<int> ret = obj.skillImpactedSoldierIdList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillImpactedSoldierIdList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the second soldier-id List&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allSkillImpactedSoldierIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			List<int> ret = obj.allSkillImpactedSoldierIdList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allSkillImpactedSoldierIdList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the List&lt;Equip&gt; as a wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroEquipList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			List<Equip> ret = obj.heroEquipList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroEquipList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Dictionary&lt;int, Equip&gt; as a wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroWearedEquipList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			Dictionary<int, Equip> ret = obj.heroWearedEquipList;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroWearedEquipList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HeroChoosingIntermediate object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroChoosingIntermediate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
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
	/// Pushes iHeroStorage through PushObject under its interface type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_iHeroStorage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			IHeroStorage ret = obj.iHeroStorage;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iHeroStorage on a nil value");
		}
	}

	/// <summary>
	/// Static read: like get_unknownHero it ignores the stack and uses the short exception form.
	/// This entry is registered read-only.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnknownHero(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Hero.UnknownHero);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Boolean read of Gained, through its own getter separate from gained.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Gained(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool ret = obj.Gained;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Gained on a nil value");
		}
	}

	/// <summary>
	/// Pushes Id through the ToLua.Push overload for HeroId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroId ret = obj.Id;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	/// <summary>
	/// Integer read of Level.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// Integer read of ELevel.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ELevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.ELevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ELevel on a nil value");
		}
	}

	/// <summary>
	/// Integer read of Star.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Star(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.Star;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Star on a nil value");
		}
	}

	/// <summary>
	/// Integer read of DisPlayStar, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DisPlayStar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.DisPlayStar;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DisPlayStar on a nil value");
		}
	}

	/// <summary>
	/// Integer read of Rank.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.Rank;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rank on a nil value");
		}
	}

	/// <summary>
	/// Integer read of UpgradeNeedResourceCount, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpgradeNeedResourceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.UpgradeNeedResourceCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpgradeNeedResourceCount on a nil value");
		}
	}

	/// <summary>
	/// Pushes HeroCard as a wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroCard(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroCard ret = obj.HeroCard;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroCard on a nil value");
		}
	}

	/// <summary>
	/// Pushes HeroData, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroData ret = obj.HeroData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroData on a nil value");
		}
	}

	/// <summary>
	/// The OfficeData entry pushes a RealmData object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OfficeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			RealmData ret = obj.OfficeData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OfficeData on a nil value");
		}
	}

	/// <summary>
	/// Pushes HeroUpGradeData, typed HeroUpgradeData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroUpGradeData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroUpgradeData ret = obj.HeroUpGradeData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroUpGradeData on a nil value");
		}
	}

	/// <summary>
	/// Pushes HeroEquipmentData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroEquipmentData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroEquipmentData ret = obj.HeroEquipmentData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroEquipmentData on a nil value");
		}
	}

	/// <summary>
	/// Pushes HeroSkillData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroSkillData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroSkillData ret = obj.HeroSkillData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroSkillData on a nil value");
		}
	}

	/// <summary>
	/// Pushes HeroTransferData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroTransferData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroTransferData ret = obj.HeroTransferData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroTransferData on a nil value");
		}
	}

	/// <summary>
	/// Pushes State through the ToLua.Push overload for HeroState.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_State(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			HeroState ret = obj.State;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index State on a nil value");
		}
	}

	/// <summary>
	/// Boolean read of HasNofity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HasNofity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool ret = obj.HasNofity;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasNofity on a nil value");
		}
	}

	/// <summary>
	/// Pushes UpgradeConsumeResourceId through the ToLua.Push overload for ResourceId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpgradeConsumeResourceId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			ResourceId ret = obj.UpgradeConsumeResourceId;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpgradeConsumeResourceId on a nil value");
		}
	}

	/// <summary>
	/// Integer read of UpgradeConsumeResourceCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UpgradeConsumeResourceCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.UpgradeConsumeResourceCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpgradeConsumeResourceCount on a nil value");
		}
	}

	/// <summary>
	/// Integer read of HP, the one capitalised combat value with a setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.HP;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	/// <summary>
	/// Integer read of Attack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Attack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.Attack;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Attack on a nil value");
		}
	}

	/// <summary>
	/// Integer read of Defence.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Defence(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.Defence;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Defence on a nil value");
		}
	}

	/// <summary>
	/// String read of NameText.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.NameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameText on a nil value");
		}
	}

	/// <summary>
	/// String read of NameTextE0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NameTextE0(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.NameTextE0;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameTextE0 on a nil value");
		}
	}

	/// <summary>
	/// String read of NameTextE1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NameTextE1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.NameTextE1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameTextE1 on a nil value");
		}
	}

	/// <summary>
	/// String read of NameTextE2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NameTextE2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.NameTextE2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameTextE2 on a nil value");
		}
	}

	/// <summary>
	/// String read of HeadSpriteNameText.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadSpriteNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.HeadSpriteNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeadSpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// String read of BodySpriteNameText.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BodySpriteNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.BodySpriteNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BodySpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// String read of QualitySpriteNameText.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QualitySpriteNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.QualitySpriteNameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index QualitySpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// String read of StoryText.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StoryText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.StoryText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StoryText on a nil value");
		}
	}

	/// <summary>
	/// String read of StateText.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StateText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			string ret = obj.StateText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StateText on a nil value");
		}
	}

	/// <summary>
	/// Integer read of FinalForce, the assignable counterpart of the mFinal* reads.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinalForce(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.FinalForce;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalForce on a nil value");
		}
	}

	/// <summary>
	/// Integer read of FinalWisdom.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinalWisdom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.FinalWisdom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalWisdom on a nil value");
		}
	}

	/// <summary>
	/// Integer read of FinalLeadership.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinalLeadership(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.FinalLeadership;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalLeadership on a nil value");
		}
	}

	/// <summary>
	/// Integer read of FinalFortune.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinalFortune(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.FinalFortune;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalFortune on a nil value");
		}
	}

	/// <summary>
	/// Integer read of FinalPolitice.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinalPolitice(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.FinalPolitice;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalPolitice on a nil value");
		}
	}

	/// <summary>
	/// Integer read of FinalConstitution.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FinalConstitution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.FinalConstitution;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalConstitution on a nil value");
		}
	}

	/// <summary>
	/// Integer read of LeadingSoldierCount, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LeadingSoldierCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.LeadingSoldierCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LeadingSoldierCount on a nil value");
		}
	}

	/// <summary>
	/// Integer read of BaseForce.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaseForce(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.BaseForce;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseForce on a nil value");
		}
	}

	/// <summary>
	/// Integer read of BaseWisdom.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaseWisdom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.BaseWisdom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseWisdom on a nil value");
		}
	}

	/// <summary>
	/// Integer read of BaseLeadership.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaseLeadership(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.BaseLeadership;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseLeadership on a nil value");
		}
	}

	/// <summary>
	/// Integer read of BaseConstitution.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BaseConstitution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.BaseConstitution;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseConstitution on a nil value");
		}
	}

	/// <summary>
	/// Integer read of ChangedForce.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangedForce(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.ChangedForce;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangedForce on a nil value");
		}
	}

	/// <summary>
	/// Integer read of ChangedLeadership.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangedLeadership(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.ChangedLeadership;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangedLeadership on a nil value");
		}
	}

	/// <summary>
	/// Integer read of ChangedWisdom.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangedWisdom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.ChangedWisdom;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangedWisdom on a nil value");
		}
	}

	/// <summary>
	/// Integer read of ChangedFortune.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangedFortune(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.ChangedFortune;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangedFortune on a nil value");
		}
	}

	/// <summary>
	/// Integer read of ChangedPolitice.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangedPolitice(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.ChangedPolitice;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangedPolitice on a nil value");
		}
	}

	/// <summary>
	/// Integer read of ChangedConstitution.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChangedConstitution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			int ret = obj.ChangedConstitution;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ChangedConstitution on a nil value");
		}
	}

	/// <summary>
	/// Pushes IHeroStorage through PushObject. It is separate from the lowercase iHeroStorage
	/// getter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IHeroStorage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			IHeroStorage ret = obj.IHeroStorage;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IHeroStorage on a nil value");
		}
	}

	/// <summary>
	/// Boolean read of IsLevelMax. Like every instance getter here, a nil receiver produces the
	/// field-specific error text.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLevelMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero obj = (Hero)o;
			bool ret = obj.IsLevelMax;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLevelMax on a nil value");
		}
	}
}
