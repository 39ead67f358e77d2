using System;
using LuaInterface;

public partial class HeroWrap
{
	public HeroWrap()
	{
	}
	
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Hero), typeof(Population),"Hero");
		L.RegFunction("Init", Init);
		L.RegFunction("InitSkillInspactedSoldierList", InitSkillInspactedSoldierList);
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
		L.RegFunction("Train", Train);
		L.RegFunction("HandleHeroLevelUpFinish", HandleHeroLevelUpFinish);
		L.RegFunction("HandleHeroUpgradeFinish", HandleHeroUpgradeFinish);
		L.RegFunction("HandleHeroEvolveFinish", HandleHeroEvolveFinish);
		L.RegFunction("HeroTrainCallback", HeroTrainCallback);
		L.RegFunction("HandleHeroStarFinish", HandleHeroStarFinish);
		L.RegFunction("UpdateHeroTrainData", UpdateHeroTrainData);
		L.RegFunction("UpdateHeroEquipmentData", UpdateHeroEquipmentData);
		L.RegFunction("RenewHeroAttackAndDefenceAndHP", RenewHeroAttackAndDefenceAndHP);
		L.RegFunction("InitHeroTrainDatas", InitHeroTrainDatas);
		L.RegFunction("GetHeroTrainDataForAdditiveProperty", GetHeroTrainDataForAdditiveProperty);
		L.RegFunction("TranslatePropertyToLimit", TranslatePropertyToLimit);
		L.RegFunction("UpdateNameText", UpdateNameText);
		L.RegFunction("SetNameTexts", SetNameTexts);
		L.RegFunction("New", _CreateHero);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("unknownHero", get_unknownHero, set_unknownHero);
		L.RegVar("currentHeroTrainData", get_currentHeroTrainData, set_currentHeroTrainData);
		L.RegVar("levelToHeroTrainDataDict", get_levelToHeroTrainDataDict, set_levelToHeroTrainDataDict);
		L.RegVar("maxPropertyToLevelDict", get_maxPropertyToLevelDict, set_maxPropertyToLevelDict);
		L.RegVar("qualityNumberDict", get_qualityNumberDict, set_qualityNumberDict);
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
		L.RegVar("UnknownHero", get_UnknownHero, null);
		L.RegVar("Gained", get_Gained, set_Gained);
		L.RegVar("Id", get_Id, set_Id);
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("ELevel", get_ELevel, set_ELevel);
		L.RegVar("Star", get_Star, set_Star);
		L.RegVar("DisPlayStar", get_DisPlayStar, null);
		L.RegVar("Rank", get_Rank, set_Rank);
		L.RegVar("UpgradeNeedResourceCount", get_UpgradeNeedResourceCount, null);
		L.RegVar("HeroCard", get_HeroCard, set_HeroCard);
		L.RegVar("HeroData", get_HeroData, null);
		L.RegVar("OfficeData", get_OfficeData, null);
		L.RegVar("HeroUpGradeData", get_HeroUpGradeData, null);
		L.RegVar("HeroEquipmentData", get_HeroEquipmentData, set_HeroEquipmentData);
		L.RegVar("HeroSkillData", get_HeroSkillData, set_HeroSkillData);
		L.RegVar("HeroTransferData", get_HeroTransferData, set_HeroTransferData);
		L.RegVar("State", get_State, set_State);
		L.RegVar("HasNofity", get_HasNofity, set_HasNofity);
		L.RegVar("UpgradeConsumeResourceId", get_UpgradeConsumeResourceId, null);
		L.RegVar("UpgradeConsumeResourceCount", get_UpgradeConsumeResourceCount, null);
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
		L.RegVar("FinalForce", get_FinalForce, set_FinalForce);
		L.RegVar("FinalWisdom", get_FinalWisdom, set_FinalWisdom);
		L.RegVar("FinalLeadership", get_FinalLeadership, set_FinalLeadership);
		L.RegVar("FinalFortune", get_FinalFortune, set_FinalFortune);
		L.RegVar("FinalPolitice", get_FinalPolitice, set_FinalPolitice);
		L.RegVar("FinalConstitution", get_FinalConstitution, set_FinalConstitution);
		L.RegVar("LeadingSoldierCount", get_LeadingSoldierCount, null);
		L.RegVar("BaseForce", get_BaseForce, null);
		L.RegVar("BaseWisdom", get_BaseWisdom, null);
		L.RegVar("BaseLeadership", get_BaseLeadership, null);
		L.RegVar("BaseConstitution", get_BaseConstitution, null);
		L.RegVar("ChangedForce", get_ChangedForce, null);
		L.RegVar("ChangedLeadership", get_ChangedLeadership, null);
		L.RegVar("ChangedWisdom", get_ChangedWisdom, null);
		L.RegVar("ChangedFortune", get_ChangedFortune, null);
		L.RegVar("ChangedPolitice", get_ChangedPolitice, null);
		L.RegVar("ChangedConstitution", get_ChangedConstitution, null);
		L.RegVar("IHeroStorage", get_IHeroStorage, set_IHeroStorage);
		L.RegVar("IsLevelMax", get_IsLevelMax, null);
		L.RegVar("IsStarMax", get_IsStarMax, null);
		L.RegVar("MaxLevel", get_MaxLevel, null);
		L.RegVar("IsELevelMax", get_IsELevelMax, null);
		L.RegVar("Owner", get_Owner, set_Owner);
		L.RegVar("SlotIndex", get_SlotIndex, set_SlotIndex);
		L.RegVar("TempSlotIndex", get_TempSlotIndex, set_TempSlotIndex);
		L.RegVar("TempSlotIndexValid", get_TempSlotIndexValid, set_TempSlotIndexValid);
		L.RegVar("OfficeLevel", get_OfficeLevel, set_OfficeLevel);
		L.EndClass();
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHero(IntPtr L)
	{
		try
		{
			int count=LuaDLL.lua_gettop(L);
			
			if(count==3)
			{
				HeroId arg0=(HeroId)ToLua.CheckObject(L,1,typeof(HeroId));
				int arg1=(int)LuaDLL.luaL_checknumber(L, 2);
				bool arg2=LuaDLL.luaL_checkboolean(L, 3);
           		Hero obj=new Hero(arg0,arg1,arg2);
				ToLua.PushObject(L,obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L,"invalid arguments to ctor method: Hero.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
			HeroId arg0 = (HeroId)ToLua.CheckObject(L, 2,typeof(HeroId));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.Init(arg0,arg1,arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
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
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshEquipList(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 2 && TypeChecker.CheckTypes<ResObject>(L, 2))
			{
				Hero obj = (Hero)ToLua.CheckObject<Hero>(L, 1);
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
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Hero.RefreshEquipList");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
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
}
