/// <summary>
/// Binds the Soldier class to Lua so that scripts can construct soldiers, call their methods, and
/// read or write their fields, properties and delegate-valued events through one class table named
/// Soldier. Register must run once on a LuaState before any script touches Soldier, because it ties
/// every Lua name to one static callback here. Each callback receives only the native Lua state and
/// reads its arguments from the Lua stack, where slot 1 holds the soldier itself for instance
/// members. It then calls the matching Soldier member, pushes any result back, and returns how many
/// values it pushed. Every callback wraps its work in try/catch, so a C# exception reaches the
/// script as a Lua error instead of escaping into native code.
/// </summary>
public class SoldierWrap
{
	/// <summary>
	/// Order matters here: BeginClass opens the class table, every RegFunction, RegConstant and
	/// RegVar adds to that open table, and EndClass closes it, so a registration placed after
	/// EndClass would not belong to Soldier.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Soldier is declared with System.Object as its base type in the binding, and the string
		// "Soldier" is the global name scripts use to reach the class table.
		L.BeginClass(typeof(Soldier), typeof(System.Object), "Soldier");
		// The string on the left is what scripts call with colon syntax, for example
		// soldier:RefreshRequireResId(); the delegate on the right is the static callback below
		// that unpacks the stack for that call.
		L.RegFunction("RefreshRequireResId", new LuaInterface.LuaCSFunction(RefreshRequireResId));
		L.RegFunction("Clone", new LuaInterface.LuaCSFunction(Clone));
		L.RegFunction("InitSoldierLevel", new LuaInterface.LuaCSFunction(InitSoldierLevel));
		L.RegFunction("InitSimpleNameTextList", new LuaInterface.LuaCSFunction(InitSimpleNameTextList));
		L.RegFunction("RenewNameText", new LuaInterface.LuaCSFunction(RenewNameText));
		L.RegFunction("RenewSimpleNameText", new LuaInterface.LuaCSFunction(RenewSimpleNameText));
		L.RegFunction("RenewSpriteName", new LuaInterface.LuaCSFunction(RenewSpriteName));
		L.RegFunction("RefreshTransferId", new LuaInterface.LuaCSFunction(RefreshTransferId));
		L.RegFunction("RenewResearchState", new LuaInterface.LuaCSFunction(RenewResearchState));
		L.RegFunction("CheckSoldierSkill", new LuaInterface.LuaCSFunction(CheckSoldierSkill));
		L.RegFunction("SetOwnedSkill", new LuaInterface.LuaCSFunction(SetOwnedSkill));
		L.RegFunction("AddOwnedSkill", new LuaInterface.LuaCSFunction(AddOwnedSkill));
		L.RegFunction("RenewDescription", new LuaInterface.LuaCSFunction(RenewDescription));
		L.RegFunction("RenewHeroMaxCount", new LuaInterface.LuaCSFunction(RenewHeroMaxCount));
		L.RegFunction("RenewMaxSoldierCount", new LuaInterface.LuaCSFunction(RenewMaxSoldierCount));
		L.RegFunction("ForceSetMaxSoldierCountForTutorialUsage", new LuaInterface.LuaCSFunction(ForceSetMaxSoldierCountForTutorialUsage));
		L.RegFunction("RestoreMaxSoldierCountForTutorialUsage", new LuaInterface.LuaCSFunction(RestoreMaxSoldierCountForTutorialUsage));
		L.RegFunction("StartTrainingTimer", new LuaInterface.LuaCSFunction(StartTrainingTimer));
		L.RegFunction("UpdateTrainingTimer", new LuaInterface.LuaCSFunction(UpdateTrainingTimer));
		L.RegFunction("FinishTrainingTimer", new LuaInterface.LuaCSFunction(FinishTrainingTimer));
		L.RegFunction("StartTraining", new LuaInterface.LuaCSFunction(StartTraining));
		L.RegFunction("InstantFinishTraining", new LuaInterface.LuaCSFunction(InstantFinishTraining));
		L.RegFunction("ContinueTraining", new LuaInterface.LuaCSFunction(ContinueTraining));
		L.RegFunction("StopTraining", new LuaInterface.LuaCSFunction(StopTraining));
		L.RegFunction("ArmyStartTrainingCallback", new LuaInterface.LuaCSFunction(ArmyStartTrainingCallback));
		L.RegFunction("ArmyFinishTrainingCallback", new LuaInterface.LuaCSFunction(ArmyFinishTrainingCallback));
		L.RegFunction("ContinueResearch", new LuaInterface.LuaCSFunction(ContinueResearch));
		L.RegFunction("GetResearch", new LuaInterface.LuaCSFunction(GetResearch));
		// SortById and SortByLeadership sit in the same table as instance methods but are static;
		// scripts call them with dot syntax and two Hero values, and no soldier is passed.
		L.RegFunction("SortById", new LuaInterface.LuaCSFunction(SortById));
		L.RegFunction("SortByLeadership", new LuaInterface.LuaCSFunction(SortByLeadership));
		// The Lua name New is routed to _CreateSoldier, so scripts construct with Soldier.New(id,
		// flag) or Soldier.New(id, flag, number); no Lua name _CreateSoldier exists.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSoldier));
		// __tostring is a Lua metamethod, so tostring(soldier) and print(soldier) go through
		// ToLua's shared op_ToString and not through any callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// HERO_UPPERLIMITS is stored in the class table as the fixed value 4 when Register runs;
		// Lua keeps that number and does not read anything on Soldier when a script uses it.
		L.RegConstant("HERO_UPPERLIMITS", 4);

		// Each RegVar pairs a getter with a setter; scripts read and assign these names with field
		// syntax such as soldier.Event_HeroMaxCount_Changed = handler, and never call the
		// callbacks by name.
		L.RegVar("Event_HeroMaxCount_Changed", new LuaInterface.LuaCSFunction(get_Event_HeroMaxCount_Changed), new LuaInterface.LuaCSFunction(set_Event_HeroMaxCount_Changed));
		L.RegVar("Event_MaxSoldierCount_Changed", new LuaInterface.LuaCSFunction(get_Event_MaxSoldierCount_Changed), new LuaInterface.LuaCSFunction(set_Event_MaxSoldierCount_Changed));
		L.RegVar("Event_Unlock", new LuaInterface.LuaCSFunction(get_Event_Unlock), new LuaInterface.LuaCSFunction(set_Event_Unlock));
		// A lowercase id and, further down, a capitalised Id are both registered; they reach two
		// separate Soldier members, so a script that writes one goes through that member alone.
		L.RegVar("id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id));
		L.RegVar("soldierData", new LuaInterface.LuaCSFunction(get_soldierData), new LuaInterface.LuaCSFunction(set_soldierData));
		L.RegVar("soldierAttributeData", new LuaInterface.LuaCSFunction(get_soldierAttributeData), new LuaInterface.LuaCSFunction(set_soldierAttributeData));
		L.RegVar("fightingPower", new LuaInterface.LuaCSFunction(get_fightingPower), new LuaInterface.LuaCSFunction(set_fightingPower));
		L.RegVar("heroMaxCount", new LuaInterface.LuaCSFunction(get_heroMaxCount), new LuaInterface.LuaCSFunction(set_heroMaxCount));
		L.RegVar("trainingItem", new LuaInterface.LuaCSFunction(get_trainingItem), new LuaInterface.LuaCSFunction(set_trainingItem));
		L.RegVar("nameText", new LuaInterface.LuaCSFunction(get_nameText), new LuaInterface.LuaCSFunction(set_nameText));
		L.RegVar("simpleNameText", new LuaInterface.LuaCSFunction(get_simpleNameText), new LuaInterface.LuaCSFunction(set_simpleNameText));
		L.RegVar("descriptionText", new LuaInterface.LuaCSFunction(get_descriptionText), new LuaInterface.LuaCSFunction(set_descriptionText));
		L.RegVar("requiredResourceId", new LuaInterface.LuaCSFunction(get_requiredResourceId), new LuaInterface.LuaCSFunction(set_requiredResourceId));
		L.RegVar("requiredResourceAmount", new LuaInterface.LuaCSFunction(get_requiredResourceAmount), new LuaInterface.LuaCSFunction(set_requiredResourceAmount));
		L.RegVar("simpleNameTextList", new LuaInterface.LuaCSFunction(get_simpleNameTextList), new LuaInterface.LuaCSFunction(set_simpleNameTextList));
		// level and Level likewise reach distinct Soldier members, and which one a script assigns
		// decides whose code runs, so scripts that change a soldier's level should use the same
		// name throughout.
		L.RegVar("level", new LuaInterface.LuaCSFunction(get_level), new LuaInterface.LuaCSFunction(set_level));
		L.RegVar("currentArmyTrainData", new LuaInterface.LuaCSFunction(get_currentArmyTrainData), new LuaInterface.LuaCSFunction(set_currentArmyTrainData));
		L.RegVar("nextArmyTrainData", new LuaInterface.LuaCSFunction(get_nextArmyTrainData), new LuaInterface.LuaCSFunction(set_nextArmyTrainData));
		// eLevel here and ELevel further down are another such pair; both are writable from Lua,
		// each through its own setter callback.
		L.RegVar("eLevel", new LuaInterface.LuaCSFunction(get_eLevel), new LuaInterface.LuaCSFunction(set_eLevel));
		L.RegVar("ownedSkillIdList", new LuaInterface.LuaCSFunction(get_ownedSkillIdList), new LuaInterface.LuaCSFunction(set_ownedSkillIdList));
		L.RegVar("usedSkillIdList", new LuaInterface.LuaCSFunction(get_usedSkillIdList), new LuaInterface.LuaCSFunction(set_usedSkillIdList));
		L.RegVar("researchList", new LuaInterface.LuaCSFunction(get_researchList), new LuaInterface.LuaCSFunction(set_researchList));
		L.RegVar("isTraining", new LuaInterface.LuaCSFunction(get_isTraining), new LuaInterface.LuaCSFunction(set_isTraining));
		L.RegVar("mTrainEndTime", new LuaInterface.LuaCSFunction(get_mTrainEndTime), new LuaInterface.LuaCSFunction(set_mTrainEndTime));
		L.RegVar("mResearchEntTime", new LuaInterface.LuaCSFunction(get_mResearchEntTime), new LuaInterface.LuaCSFunction(set_mResearchEntTime));
		L.RegVar("mTrainCD", new LuaInterface.LuaCSFunction(get_mTrainCD), new LuaInterface.LuaCSFunction(set_mTrainCD));
		L.RegVar("stockedPopulationCount", new LuaInterface.LuaCSFunction(get_stockedPopulationCount), new LuaInterface.LuaCSFunction(set_stockedPopulationCount));
		L.RegVar("maxSoldierCount", new LuaInterface.LuaCSFunction(get_maxSoldierCount), new LuaInterface.LuaCSFunction(set_maxSoldierCount));
		L.RegVar("mIsTemp", new LuaInterface.LuaCSFunction(get_mIsTemp), new LuaInterface.LuaCSFunction(set_mIsTemp));
		L.RegVar("mSpriteName", new LuaInterface.LuaCSFunction(get_mSpriteName), new LuaInterface.LuaCSFunction(set_mSpriteName));
		L.RegVar("transferId", new LuaInterface.LuaCSFunction(get_transferId), new LuaInterface.LuaCSFunction(set_transferId));
		L.RegVar("unlocked", new LuaInterface.LuaCSFunction(get_unlocked), new LuaInterface.LuaCSFunction(set_unlocked));
		// The Event_ names registered from here on hold System.Action values on each soldier;
		// scripts read or replace them through the same getter and setter shape as plain fields.
		L.RegVar("Event_Level_Changed", new LuaInterface.LuaCSFunction(get_Event_Level_Changed), new LuaInterface.LuaCSFunction(set_Event_Level_Changed));
		L.RegVar("Event_ELevel_Changed", new LuaInterface.LuaCSFunction(get_Event_ELevel_Changed), new LuaInterface.LuaCSFunction(set_Event_ELevel_Changed));
		L.RegVar("Event_Training_Started", new LuaInterface.LuaCSFunction(get_Event_Training_Started), new LuaInterface.LuaCSFunction(set_Event_Training_Started));
		L.RegVar("Event_Training_Finished", new LuaInterface.LuaCSFunction(get_Event_Training_Finished), new LuaInterface.LuaCSFunction(set_Event_Training_Finished));
		L.RegVar("Event_UsedSkill_Changed", new LuaInterface.LuaCSFunction(get_Event_UsedSkill_Changed), new LuaInterface.LuaCSFunction(set_Event_UsedSkill_Changed));
		L.RegVar("Event_OwnedSkill_Changed", new LuaInterface.LuaCSFunction(get_Event_OwnedSkill_Changed), new LuaInterface.LuaCSFunction(set_Event_OwnedSkill_Changed));
		L.RegVar("Event_Research_Started", new LuaInterface.LuaCSFunction(get_Event_Research_Started), new LuaInterface.LuaCSFunction(set_Event_Research_Started));
		L.RegVar("Event_Research_Finished", new LuaInterface.LuaCSFunction(get_Event_Research_Finished), new LuaInterface.LuaCSFunction(set_Event_Research_Finished));
		L.RegVar("Id", new LuaInterface.LuaCSFunction(get_Id), new LuaInterface.LuaCSFunction(set_Id));
		// A null setter leaves the name without any assignment callback, so SoldierTransferId can
		// only be read from scripts; the writable transferId above is the separate lowercase
		// member.
		L.RegVar("SoldierTransferId", new LuaInterface.LuaCSFunction(get_SoldierTransferId), null);
		L.RegVar("NameText", new LuaInterface.LuaCSFunction(get_NameText), new LuaInterface.LuaCSFunction(set_NameText));
		L.RegVar("SimpleNameText", new LuaInterface.LuaCSFunction(get_SimpleNameText), new LuaInterface.LuaCSFunction(set_SimpleNameText));
		// SpriteNameText is read-only, while the lowercase mSpriteName above has both a getter and
		// a setter.
		L.RegVar("SpriteNameText", new LuaInterface.LuaCSFunction(get_SpriteNameText), null);
		L.RegVar("TrainCD", new LuaInterface.LuaCSFunction(get_TrainCD), new LuaInterface.LuaCSFunction(set_TrainCD));
		L.RegVar("DescriptionText", new LuaInterface.LuaCSFunction(get_DescriptionText), new LuaInterface.LuaCSFunction(set_DescriptionText));
		L.RegVar("MaxSoldierCount", new LuaInterface.LuaCSFunction(get_MaxSoldierCount), null);
		L.RegVar("Level", new LuaInterface.LuaCSFunction(get_Level), new LuaInterface.LuaCSFunction(set_Level));
		L.RegVar("ELevel", new LuaInterface.LuaCSFunction(get_ELevel), new LuaInterface.LuaCSFunction(set_ELevel));
		// The capitalised skill lists are read-only and hand out ReadOnlyCollection values; the
		// lowercase ownedSkillIdList and usedSkillIdList above are the writable List<int> members.
		L.RegVar("OwnedSkillIdList", new LuaInterface.LuaCSFunction(get_OwnedSkillIdList), null);
		L.RegVar("UsedSkillIdList", new LuaInterface.LuaCSFunction(get_UsedSkillIdList), null);
		L.RegVar("CurrentArmyTrainData", new LuaInterface.LuaCSFunction(get_CurrentArmyTrainData), null);
		L.RegVar("NextArmyTrainData", new LuaInterface.LuaCSFunction(get_NextArmyTrainData), null);
		L.RegVar("IsTraining", new LuaInterface.LuaCSFunction(get_IsTraining), new LuaInterface.LuaCSFunction(set_IsTraining));
		// The stat members from FinalAttack down to DisplayLevel are getter-only, so scripts can
		// read these combat numbers but get no direct way to assign them.
		L.RegVar("FinalAttack", new LuaInterface.LuaCSFunction(get_FinalAttack), null);
		L.RegVar("FinalDefence", new LuaInterface.LuaCSFunction(get_FinalDefence), null);
		L.RegVar("FinalHP", new LuaInterface.LuaCSFunction(get_FinalHP), null);
		L.RegVar("BaseAttack", new LuaInterface.LuaCSFunction(get_BaseAttack), null);
		L.RegVar("BaseDefence", new LuaInterface.LuaCSFunction(get_BaseDefence), null);
		L.RegVar("BaseHP", new LuaInterface.LuaCSFunction(get_BaseHP), null);
		L.RegVar("DisplayLevel", new LuaInterface.LuaCSFunction(get_DisplayLevel), null);
		L.RegVar("Unlocked", new LuaInterface.LuaCSFunction(get_Unlocked), new LuaInterface.LuaCSFunction(set_Unlocked));
		L.RegVar("EnableShow", new LuaInterface.LuaCSFunction(get_EnableShow), null);
		L.RegVar("TrainingCompleteRate", new LuaInterface.LuaCSFunction(get_TrainingCompleteRate), null);
		L.RegVar("TrainingRemainingTime", new LuaInterface.LuaCSFunction(get_TrainingRemainingTime), null);
		L.RegVar("InstantFinishDiamondCost", new LuaInterface.LuaCSFunction(get_InstantFinishDiamondCost), null);
		// SoldierData has no setter, while lowercase soldierData above does, so a script that
		// replaces the data object must use the lowercase name.
		L.RegVar("SoldierData", new LuaInterface.LuaCSFunction(get_SoldierData), null);
		L.RegVar("TrainingItem", new LuaInterface.LuaCSFunction(get_TrainingItem), new LuaInterface.LuaCSFunction(set_TrainingItem));
		L.RegVar("HeroMaxCount", new LuaInterface.LuaCSFunction(get_HeroMaxCount), new LuaInterface.LuaCSFunction(set_HeroMaxCount));
		L.RegVar("MaxSoldierLevel", new LuaInterface.LuaCSFunction(get_MaxSoldierLevel), null);
		L.RegVar("ResearchList", new LuaInterface.LuaCSFunction(get_ResearchList), null);
		// EndClass finishes the Soldier table; every name a script may use on Soldier has to be
		// registered above this call.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code on platforms that run
	/// without just-in-time code, which the Lua runtime needs because it calls these static methods
	/// through function pointers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSoldier(System.IntPtr L)
	{
		// Everything that can throw sits inside try so that no managed exception unwinds through
		// the Lua C stack; the catch below turns it into a Lua error.
		try
		{
			// lua_gettop gives the number of arguments on the stack; New is called without a
			// soldier in front, so Soldier.New(id, true) yields 2.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The constructor overload is chosen by count alone: 2 arguments select the
			// two-parameter constructor, 3 select the three-parameter one, and any other count
			// falls through to the throw below.
			if (count == 2)
			{
				// CheckObject with typeof(SoldierId) converts slot 1 and raises an error if it
				// holds something that is not a SoldierId, so the constructor never sees a
				// wrong-typed id.
				SoldierId arg0 = (SoldierId)LuaInterface.ToLua.CheckObject(L, 1, typeof(SoldierId));
				// Slot 2 is read through ToLua's checking boolean call, which raises an error
				// instead of returning a default when the value does not pass.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				// The Soldier is fully constructed before anything is pushed, so a throwing
				// constructor leaves no partial result on the stack.
				Soldier obj = new Soldier(arg0,arg1);
				// PushObject wraps the new Soldier as userdata tied to the Soldier class table;
				// returning 1 makes that soldier the single result of Soldier.New.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				// The three-argument branch repeats the same checks for the first two slots, so id
				// and flag follow the same rules in both overloads.
				SoldierId arg0 = (SoldierId)LuaInterface.ToLua.CheckObject(L, 1, typeof(SoldierId));
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				// The third argument arrives as a Lua number, which is a double, and the cast
				// truncates toward zero, so 7.9 becomes 7 and -2.5 becomes -2 before the
				// constructor sees it.
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// Only the extra integer differs from the two-argument branch; it goes to the
				// three-parameter constructor.
				Soldier obj = new Soldier(arg0,arg1,arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message; Soldier.New() with no
				// arguments, or with four, ends here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Soldier.New");
			}
		}
		catch(System.Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, so a failure in the
			// constructor surfaces in the calling script instead of crashing the host.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RefreshRequireResId(); it takes nothing besides the soldier and returns
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshRequireResId(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount fixes the call at exactly one argument, the soldier supplied by colon
			// syntax; soldier.RefreshRequireResId() written with a dot passes zero and is
			// rejected.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<Soldier> requires slot 1 to be a Soldier userdata and raises an error
			// for nil or any other type before the method runs.
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.RefreshRequireResId();
			// Returning 0 tells Lua the call produced no values, matching the void method.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: local copy = soldier:Clone(); the one result is the Soldier that Soldier.Clone
	/// returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Clone(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			// How deep the copy goes is decided entirely by Soldier.Clone; this wrapper only
			// forwards the call and the result.
			Soldier o = obj.Clone();
			// The returned soldier is pushed as its own userdata, and returning 1 makes it the
			// value a script receives from soldier:Clone().
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:InitSoldierLevel(); it takes no arguments besides the soldier and returns
	/// nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitSoldierLevel(System.IntPtr L)
	{
		try
		{
			// As with every parameterless method here, only the soldier is allowed; any extra
			// argument raises an argument-count error instead of being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.InitSoldierLevel();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:InitSimpleNameTextList(); it takes only the soldier and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitSimpleNameTextList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.InitSimpleNameTextList();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RenewNameText(); it takes only the soldier, returns nothing, and any text
	/// it changes has to be read back through the name members.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RenewNameText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.RenewNameText();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RenewSimpleNameText(); it has the same one-argument, no-result shape as
	/// RenewNameText above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RenewSimpleNameText(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.RenewSimpleNameText();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RenewSpriteName(); it takes only the soldier and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RenewSpriteName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.RenewSpriteName();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RefreshTransferId(); it takes only the soldier and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshTransferId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.RefreshTransferId();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RenewResearchState(); it takes only the soldier and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RenewResearchState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.RenewResearchState();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:CheckSoldierSkill(); although the name reads like a query it returns
	/// nothing to Lua, because the wrapped method is void and 0 is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckSoldierSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.CheckSoldierSkill();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:SetOwnedSkill(value), where value is either a string or a List&lt;int&gt;
	/// userdata; the wrapper picks the overload from the value's type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetOwnedSkill(System.IntPtr L)
	{
		try
		{
			// Both overloads take one argument after the soldier, so the count alone cannot choose
			// one; the type check on slot 2 in each branch does.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The string overload is tested first, so a value that passes the string check always
			// reaches SetOwnedSkill(string) even if the list check would also accept it.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.String>(L, 2))
			{
				Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
				// ToString reads slot 2 without a further check because CheckTypes has already
				// confirmed the slot's type.
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.SetOwnedSkill(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.List<System.Int32>>(L, 2))
			{
				// This branch runs only when slot 2 fails the string check and passes the
				// List<int> check.
				Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
				// ToObject returns the object held by the userdata in slot 2, which SetOwnedSkill
				// then receives as its List<int> argument.
				System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaInterface.ToLua.ToObject(L, 2);
				obj.SetOwnedSkill(arg0);
				return 0;
			}
			// Any other combination, such as a wrong argument count or a slot-2 value matching
			// neither type, ends in this Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Soldier.SetOwnedSkill");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:AddOwnedSkill(skillId), with one numeric skill id and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddOwnedSkill(System.IntPtr L)
	{
		try
		{
			// Exactly two arguments are allowed, the soldier and the skill id; calling without the
			// id raises an argument-count error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			// The id is checked as a number and truncated toward zero, so 12.6 becomes 12; a
			// non-numeric value raises an error before AddOwnedSkill runs.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.AddOwnedSkill(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RenewDescription(); it takes only the soldier and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RenewDescription(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.RenewDescription();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RenewHeroMaxCount(); it takes only the soldier and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RenewHeroMaxCount(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.RenewHeroMaxCount();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RenewMaxSoldierCount() or soldier:RenewMaxSoldierCount(building); the two
	/// overloads are told apart by how many arguments arrive.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RenewMaxSoldierCount(System.IntPtr L)
	{
		try
		{
			// Unlike SetOwnedSkill, this dispatch looks only at the count; the type of the second
			// argument is enforced afterwards by CheckObject.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// A call with only the soldier selects the parameterless overload.
			if (count == 1)
			{
				Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
				obj.RenewMaxSoldierCount();
				return 0;
			}
			else if (count == 2)
			{
				Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
				// CheckObject<Building> raises an error when slot 2 is not a Building, so a wrong
				// type fails here instead of falling through to another overload.
				Building arg0 = (Building)LuaInterface.ToLua.CheckObject<Building>(L, 2);
				obj.RenewMaxSoldierCount(arg0);
				return 0;
			}
			// Counts other than 1 or 2 end in this error; for example
			// soldier:RenewMaxSoldierCount(b, 5) passes three values.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Soldier.RenewMaxSoldierCount");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:ForceSetMaxSoldierCountForTutorialUsage(); it takes only the soldier and
	/// returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ForceSetMaxSoldierCountForTutorialUsage(System.IntPtr L)
	{
		try
		{
			// The wrapper keeps no state between this call and
			// RestoreMaxSoldierCountForTutorialUsage below, so any pairing of the two rests on
			// Soldier and on the scripts that call them.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.ForceSetMaxSoldierCountForTutorialUsage();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:RestoreMaxSoldierCountForTutorialUsage(); it takes only the soldier and
	/// returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RestoreMaxSoldierCountForTutorialUsage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.RestoreMaxSoldierCountForTutorialUsage();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:StartTrainingTimer(number), with one numeric argument and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartTrainingTimer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			// The argument stays a full double with no cast, so a value such as 12.5 reaches
			// StartTrainingTimer unchanged, unlike the integer parameters elsewhere in this class,
			// which are truncated.
			System.Double arg0 = LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.StartTrainingTimer(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:UpdateTrainingTimer(); the wrapper does no timing of its own and runs only
	/// when a script calls it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateTrainingTimer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.UpdateTrainingTimer();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:FinishTrainingTimer(); it takes only the soldier and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int FinishTrainingTimer(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.FinishTrainingTimer();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:StartTraining(); unlike StartTrainingTimer it takes no number, only the
	/// soldier.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartTraining(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.StartTraining();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:InstantFinishTraining(); it takes only the soldier and returns nothing, so
	/// a script wanting the cost reads InstantFinishDiamondCost separately.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InstantFinishTraining(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.InstantFinishTraining();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:ContinueTraining(number), with one numeric argument and no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ContinueTraining(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			// As in StartTrainingTimer, the number is passed on as a double with its fractional
			// part intact.
			System.Double arg0 = LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ContinueTraining(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:StopTraining(); it takes only the soldier and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StopTraining(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			obj.StopTraining();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:ArmyStartTrainingCallback(data), where data is either a
	/// SimpleJson.JsonObject userdata or a string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ArmyStartTrainingCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The JsonObject check comes first; a value that fails it is then tried as a string in
			// the next branch.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<SimpleJson.JsonObject>(L, 2))
			{
				Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
				// The JsonObject held by the userdata in slot 2 is handed over as the argument;
				// this wrapper does not read its contents.
				SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.ToObject(L, 2);
				obj.ArmyStartTrainingCallback(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.String>(L, 2))
			{
				// A string argument is passed on exactly as received; this wrapper does not parse
				// it.
				Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.ArmyStartTrainingCallback(arg0);
				return 0;
			}
			// Any other argument shape, including a missing data argument, ends in this Lua error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Soldier.ArmyStartTrainingCallback");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:ArmyFinishTrainingCallback(data); it accepts the same two argument shapes
	/// as ArmyStartTrainingCallback and tries them in the same order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ArmyFinishTrainingCallback(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// The JsonObject overload is chosen whenever slot 2 passes the JsonObject type check.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<SimpleJson.JsonObject>(L, 2))
			{
				Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
				SimpleJson.JsonObject arg0 = (SimpleJson.JsonObject)LuaInterface.ToLua.ToObject(L, 2);
				obj.ArmyFinishTrainingCallback(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<System.String>(L, 2))
			{
				// The string branch is reached only after the JsonObject check has failed for slot
				// 2.
				Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.ArmyFinishTrainingCallback(arg0);
				return 0;
			}
			// An argument matching neither type, or a wrong argument count, ends in this Lua
			// error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Soldier.ArmyFinishTrainingCallback");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: soldier:ContinueResearch(a, b, c), with two integers and one 64-bit integer and no
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ContinueResearch(System.IntPtr L)
	{
		try
		{
			// Exactly four values are required: the soldier plus three arguments; leaving out the
			// last one raises an argument-count error.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			// Both integer arguments are truncated toward zero from Lua numbers, so 3.0 becomes 3
			// and 3.99 also becomes 3.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// tolua_checkint64 reads slot 4 as a 64-bit integer, which lets a script pass ToLua's
			// int64 value, so a number such as 9007199254740993 (2^53 + 1), which no double holds
			// exactly, can arrive without rounding.
			System.Int64 arg2 = LuaInterface.LuaDLL.tolua_checkint64(L, 4);
			obj.ContinueResearch(arg0,arg1,arg2);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua form: local r = soldier:GetResearch(a, b), returning one ArmyAcademyResearch value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetResearch(System.IntPtr L)
	{
		try
		{
			// Three values are required, the soldier and two integers; each integer is truncated
			// toward zero on the next lines.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Soldier obj = (Soldier)LuaInterface.ToLua.CheckObject<Soldier>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			ArmyAcademyResearch o = obj.GetResearch(arg0,arg1);
			// The result is pushed through PushObject, the same path used for other class-typed
			// results here, and returning 1 makes it the call's single value.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static comparison over two Hero values, called as Soldier.SortById(a, b) with no soldier in
	/// front.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SortById(System.IntPtr L)
	{
		try
		{
			// Exactly two Hero arguments are required; calling with colon syntax would add a
			// soldier in slot 1 and fail the count.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// The arguments are checked as Hero, not Soldier, so passing soldiers raises a type
			// error.
			Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 1);
			Hero arg1 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 2);
			System.Int32 o = Soldier.SortById(arg0,arg1);
			// The integer result is pushed as a Lua integer; Lua treats every number, 0 included,
			// as true, so scripts must test its value, for example result < 0, and not its truth.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static comparison with the same shape as SortById, called as Soldier.SortByLeadership(a, b)
	/// with two Hero values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SortByLeadership(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 1);
			Hero arg1 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 2);
			// The static Soldier.SortByLeadership produces the integer; nothing in this wrapper
			// changes or clamps it.
			System.Int32 o = Soldier.SortByLeadership(arg0,arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for Event_HeroMaxCount_Changed, reached when a script reads
	/// soldier.Event_HeroMaxCount_Changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_HeroMaxCount_Changed(System.IntPtr L)
	{
		// o is declared outside try so that the catch can hand it to toluaL_exception together
		// with the message naming this member.
		object o = null;

		try
		{
			// ToObject does no type check; a nil slot leaves o null and the member read below
			// throws, while a value of another type fails at the cast on the next line, and both
			// are reported through the same catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The delegate value stored on the soldier is read directly; the getter neither adds
			// to it nor invokes it.
			System.Action ret = obj.Event_HeroMaxCount_Changed;
			// ToLua.Push converts the System.Action into a Lua value, and returning 1 makes it the
			// result of the field read.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passing o and a message that names the member lets the reported error show which
			// member a script tried to read through a nil soldier.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HeroMaxCount_Changed on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_MaxSoldierCount_Changed; the same read-and-push steps as the getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_MaxSoldierCount_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// A script that wants to keep existing handlers has to work from the value read here,
			// since the matching setter stores its argument in place of whatever delegate is
			// present.
			System.Action ret = obj.Event_MaxSoldierCount_Changed;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_MaxSoldierCount_Changed on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_Unlock, following the same steps as the other event getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Unlock(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action ret = obj.Event_Unlock;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Unlock on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase id; the capitalised Id getter further down reads a separate member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The SoldierId is pushed through ToLua.Push, the general path, and not through
			// PushObject as used for class-typed members such as soldierData.
			SoldierId ret = obj.id;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase soldierData; SoldierData further down is the read-only capitalised
	/// member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_soldierData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			SoldierData ret = obj.soldierData;
			// PushObject wraps whatever soldierData holds as userdata bound to SoldierData's Lua
			// class.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierData on a nil value");
		}
	}

	/// <summary>
	/// Getter for soldierAttributeData; it has the same PushObject shape as soldierData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_soldierAttributeData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			SoldierAttributeData ret = obj.soldierAttributeData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierAttributeData on a nil value");
		}
	}

	/// <summary>
	/// Getter for fightingPower; the Int32 value reaches Lua as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_fightingPower(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.fightingPower;
			// lua_pushinteger hands Lua an integer, so scripts reading fightingPower get a whole
			// number such as 1520 and never 1520.0.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fightingPower on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase heroMaxCount; the capitalised HeroMaxCount member has its own getter
	/// and setter further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_heroMaxCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.heroMaxCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroMaxCount on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase trainingItem; TrainingItem further down is the capitalised member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_trainingItem(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			TrainingItem ret = obj.trainingItem;
			// TrainingItem goes through the general ToLua.Push, as id does, while the data objects
			// in this class go through PushObject.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index trainingItem on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase nameText; NameText further down is a separate capitalised member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String ret = obj.nameText;
			// lua_pushstring copies the .NET string into Lua, so a later change to nameText does
			// not alter a string a script has already read.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameText on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase simpleNameText; it pushes the string the same way as nameText.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_simpleNameText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String ret = obj.simpleNameText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index simpleNameText on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase descriptionText, the counterpart of the capitalised DescriptionText.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_descriptionText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String ret = obj.descriptionText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index descriptionText on a nil value");
		}
	}

	/// <summary>
	/// Getter for requiredResourceId, a List&lt;ResourceId&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_requiredResourceId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Collections.Generic.List<ResourceId> ret = obj.requiredResourceId;
			// PushSealed pushes the list object itself as userdata; a script indexing it works on
			// the soldier's list, not on a Lua table built from it.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index requiredResourceId on a nil value");
		}
	}

	/// <summary>
	/// Getter for requiredResourceAmount, a List&lt;int&gt; pushed the same way as
	/// requiredResourceId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_requiredResourceAmount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Collections.Generic.List<System.Int32> ret = obj.requiredResourceAmount;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index requiredResourceAmount on a nil value");
		}
	}

	/// <summary>
	/// Getter for simpleNameTextList, a List&lt;string&gt; pushed with PushSealed like the other
	/// lists here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_simpleNameTextList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Collections.Generic.List<System.String> ret = obj.simpleNameTextList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index simpleNameTextList on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase level; the capitalised Level further down reads a separate member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_level(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.level;
			// The Int32 level is pushed as a Lua integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase currentArmyTrainData, pushed with PushObject as an ArmyTrainData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_currentArmyTrainData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			ArmyTrainData ret = obj.currentArmyTrainData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentArmyTrainData on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase nextArmyTrainData, the writable counterpart of the read-only
	/// NextArmyTrainData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nextArmyTrainData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			ArmyTrainData ret = obj.nextArmyTrainData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nextArmyTrainData on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase eLevel, pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_eLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.eLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index eLevel on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase ownedSkillIdList, which hands out the List&lt;int&gt; itself and not
	/// the ReadOnlyCollection of the capitalised member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ownedSkillIdList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Collections.Generic.List<System.Int32> ret = obj.ownedSkillIdList;
			// Because the List<int> itself is pushed, a script indexing the result works on the
			// object this member holds.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ownedSkillIdList on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase usedSkillIdList, pushed in the same form as ownedSkillIdList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_usedSkillIdList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Collections.Generic.List<System.Int32> ret = obj.usedSkillIdList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index usedSkillIdList on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase researchList, a List&lt;ArmyAcademyResearch&gt; pushed with PushSealed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_researchList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Collections.Generic.List<ArmyAcademyResearch> ret = obj.researchList;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index researchList on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase isTraining.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isTraining(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Boolean ret = obj.isTraining;
			// lua_pushboolean gives Lua a real boolean, so a script can use soldier.isTraining
			// directly in an if.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isTraining on a nil value");
		}
	}

	/// <summary>
	/// Getter for mTrainEndTime, a Double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mTrainEndTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Double ret = obj.mTrainEndTime;
			// lua_pushnumber keeps the full double, so an end time such as 1234.75 reaches Lua
			// with its fraction.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTrainEndTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for mResearchEntTime; it pushes a double the same way as mTrainEndTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mResearchEntTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Double ret = obj.mResearchEntTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mResearchEntTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase mTrainCD, an Int32 pushed as a Lua integer; TrainCD further down is the
	/// capitalised member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mTrainCD(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.mTrainCD;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTrainCD on a nil value");
		}
	}

	/// <summary>
	/// Getter for stockedPopulationCount, pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_stockedPopulationCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.stockedPopulationCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stockedPopulationCount on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase maxSoldierCount, which is writable, unlike the capitalised
	/// MaxSoldierCount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxSoldierCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.maxSoldierCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxSoldierCount on a nil value");
		}
	}

	/// <summary>
	/// Getter for mIsTemp, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mIsTemp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Boolean ret = obj.mIsTemp;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsTemp on a nil value");
		}
	}

	/// <summary>
	/// Getter for mSpriteName; SpriteNameText further down reads a separate, read-only member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mSpriteName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String ret = obj.mSpriteName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSpriteName on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase transferId, the writable counterpart of SoldierTransferId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_transferId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.transferId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index transferId on a nil value");
		}
	}

	/// <summary>
	/// Getter for lowercase unlocked, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_unlocked(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Boolean ret = obj.unlocked;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unlocked on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_Level_Changed, following the same read-and-push steps as the other event
	/// getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Level_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action ret = obj.Event_Level_Changed;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Level_Changed on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_ELevel_Changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_ELevel_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action ret = obj.Event_ELevel_Changed;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ELevel_Changed on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_Training_Started.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Training_Started(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action ret = obj.Event_Training_Started;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Training_Started on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_Training_Finished.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Training_Finished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action ret = obj.Event_Training_Finished;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Training_Finished on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_UsedSkill_Changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_UsedSkill_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action ret = obj.Event_UsedSkill_Changed;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_UsedSkill_Changed on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_OwnedSkill_Changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_OwnedSkill_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action ret = obj.Event_OwnedSkill_Changed;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OwnedSkill_Changed on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_Research_Started.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Research_Started(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action ret = obj.Event_Research_Started;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Research_Started on a nil value");
		}
	}

	/// <summary>
	/// Getter for Event_Research_Finished, the last of the event getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Event_Research_Finished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action ret = obj.Event_Research_Finished;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Research_Finished on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised Id, a separate member from lowercase id above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Reading Id goes through whatever code the Soldier member Id runs, which may differ
			// from reading the lowercase id.
			SoldierId ret = obj.Id;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	/// <summary>
	/// Getter for SoldierTransferId, registered with no setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoldierTransferId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The Int32 result is pushed as a Lua integer.
			System.Int32 ret = obj.SoldierTransferId;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierTransferId on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised NameText.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NameText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String ret = obj.NameText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NameText on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised SimpleNameText.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SimpleNameText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String ret = obj.SimpleNameText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SimpleNameText on a nil value");
		}
	}

	/// <summary>
	/// Getter for SpriteNameText, registered read-only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SpriteNameText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String ret = obj.SpriteNameText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised TrainCD.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TrainCD(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.TrainCD;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainCD on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised DescriptionText.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DescriptionText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String ret = obj.DescriptionText;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DescriptionText on a nil value");
		}
	}

	/// <summary>
	/// Getter for MaxSoldierCount, registered read-only; scripts that assign must use lowercase
	/// maxSoldierCount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxSoldierCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.MaxSoldierCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxSoldierCount on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised Level.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Level(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.Level;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised ELevel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ELevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.ELevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ELevel on a nil value");
		}
	}

	/// <summary>
	/// Getter for OwnedSkillIdList, which has no setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OwnedSkillIdList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The member hands out a ReadOnlyCollection<int>, so a script can read skill ids
			// through it but gets no Add or Remove methods from it.
			System.Collections.ObjectModel.ReadOnlyCollection<System.Int32> ret = obj.OwnedSkillIdList;
			// The collection goes through PushObject rather than PushSealed as the lowercase
			// List<int> does, so scripts reach it through whatever Lua class is registered for
			// ReadOnlyCollection.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnedSkillIdList on a nil value");
		}
	}

	/// <summary>
	/// Getter for UsedSkillIdList, the read-only collection form of usedSkillIdList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_UsedSkillIdList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Collections.ObjectModel.ReadOnlyCollection<System.Int32> ret = obj.UsedSkillIdList;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index UsedSkillIdList on a nil value");
		}
	}

	/// <summary>
	/// Getter for CurrentArmyTrainData, read-only and pushed with PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentArmyTrainData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			ArmyTrainData ret = obj.CurrentArmyTrainData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentArmyTrainData on a nil value");
		}
	}

	/// <summary>
	/// Getter for NextArmyTrainData, read-only and pushed with PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_NextArmyTrainData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			ArmyTrainData ret = obj.NextArmyTrainData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NextArmyTrainData on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised IsTraining, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsTraining(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Boolean ret = obj.IsTraining;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTraining on a nil value");
		}
	}

	/// <summary>
	/// Getter for FinalAttack; the combat stat getters from here down to BaseHP all push Int32
	/// values as Lua integers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FinalAttack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The value is computed or stored on Soldier; this getter only reads and forwards it.
			System.Int32 ret = obj.FinalAttack;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalAttack on a nil value");
		}
	}

	/// <summary>
	/// Getter for FinalDefence.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FinalDefence(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.FinalDefence;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalDefence on a nil value");
		}
	}

	/// <summary>
	/// Getter for FinalHP.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FinalHP(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.FinalHP;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalHP on a nil value");
		}
	}

	/// <summary>
	/// Getter for BaseAttack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BaseAttack(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.BaseAttack;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseAttack on a nil value");
		}
	}

	/// <summary>
	/// Getter for BaseDefence.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BaseDefence(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.BaseDefence;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseDefence on a nil value");
		}
	}

	/// <summary>
	/// Getter for BaseHP.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BaseHP(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.BaseHP;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseHP on a nil value");
		}
	}

	/// <summary>
	/// Getter for DisplayLevel, read-only and separate from both level and Level.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DisplayLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.DisplayLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DisplayLevel on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised Unlocked, pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Unlocked(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Boolean ret = obj.Unlocked;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Unlocked on a nil value");
		}
	}

	/// <summary>
	/// Getter for EnableShow, read-only and pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EnableShow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Boolean ret = obj.EnableShow;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableShow on a nil value");
		}
	}

	/// <summary>
	/// Getter for TrainingCompleteRate, the only member here read as a Single.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TrainingCompleteRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Single ret = obj.TrainingCompleteRate;
			// The float is widened to double on its way into Lua, so a rate stored as 0.1f arrives
			// as about 0.10000000149 and not exactly 0.1; scripts comparing rates should allow for
			// that.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainingCompleteRate on a nil value");
		}
	}

	/// <summary>
	/// Getter for TrainingRemainingTime, an Int32 pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TrainingRemainingTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.TrainingRemainingTime;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainingRemainingTime on a nil value");
		}
	}

	/// <summary>
	/// Getter for InstantFinishDiamondCost, read-only and pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_InstantFinishDiamondCost(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.InstantFinishDiamondCost;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InstantFinishDiamondCost on a nil value");
		}
	}

	/// <summary>
	/// Getter for SoldierData; without a setter, scripts change this reference only through
	/// lowercase soldierData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoldierData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			SoldierData ret = obj.SoldierData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierData on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised TrainingItem, pushed with the general ToLua.Push like lowercase
	/// trainingItem.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_TrainingItem(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			TrainingItem ret = obj.TrainingItem;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainingItem on a nil value");
		}
	}

	/// <summary>
	/// Getter for capitalised HeroMaxCount, pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HeroMaxCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.HeroMaxCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroMaxCount on a nil value");
		}
	}

	/// <summary>
	/// Getter for MaxSoldierLevel, read-only and pushed as a Lua integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxSoldierLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 ret = obj.MaxSoldierLevel;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxSoldierLevel on a nil value");
		}
	}

	/// <summary>
	/// Getter for ResearchList, read-only in the binding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResearchList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Collections.Generic.List<ArmyAcademyResearch> ret = obj.ResearchList;
			// The list is pushed with PushSealed like lowercase researchList, so although the name
			// itself cannot be assigned, a script still gets a List<ArmyAcademyResearch> userdata
			// rather than a read-only wrapper.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResearchList on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_HeroMaxCount_Changed, reached when a script writes
	/// soldier.Event_HeroMaxCount_Changed = f; Lua passes the soldier in slot 1 and the new value
	/// in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_HeroMaxCount_Changed(System.IntPtr L)
	{
		// As in the getters, o lives outside try so the catch can report a nil soldier with this
		// member's name.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// CheckDelegate turns the Lua value in slot 2 into a System.Action, raising an error
			// when the value cannot be converted.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			// Plain assignment replaces the stored delegate, so every handler attached before,
			// from C# or Lua, stops being called through this member.
			obj.Event_HeroMaxCount_Changed = arg0;
			// Setters return 0 because an assignment produces no values for Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_HeroMaxCount_Changed on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_MaxSoldierCount_Changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_MaxSoldierCount_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The converted Action replaces the current one outright; nothing is combined with the
			// previous value.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_MaxSoldierCount_Changed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_MaxSoldierCount_Changed on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_Unlock.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_Unlock(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// A value that CheckDelegate rejects stops the setter before the assignment, leaving
			// the previous delegate in place.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Unlock = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Unlock on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase id; slot 2 must hold a SoldierId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The non-generic CheckObject validates slot 2 against typeof(SoldierId), the same
			// check the constructor uses for its first argument.
			SoldierId arg0 = (SoldierId)LuaInterface.ToLua.CheckObject(L, 2, typeof(SoldierId));
			obj.id = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase soldierData, the only way to replace that reference from Lua since
	/// SoldierData is read-only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_soldierData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// CheckObject<SoldierData> raises an error for a value of another type, so soldierData
			// keeps its old value on failure.
			SoldierData arg0 = (SoldierData)LuaInterface.ToLua.CheckObject<SoldierData>(L, 2);
			obj.soldierData = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierData on a nil value");
		}
	}

	/// <summary>
	/// Setter for soldierAttributeData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_soldierAttributeData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The value must be a SoldierAttributeData userdata; anything else raises an error
			// before assignment.
			SoldierAttributeData arg0 = (SoldierAttributeData)LuaInterface.ToLua.CheckObject<SoldierAttributeData>(L, 2);
			obj.soldierAttributeData = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index soldierAttributeData on a nil value");
		}
	}

	/// <summary>
	/// Setter for fightingPower.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_fightingPower(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Lua numbers are truncated toward zero, so 99.9 is stored as 99; values outside
			// Int32's range give an unspecified result under C#'s unchecked conversion.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.fightingPower = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index fightingPower on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase heroMaxCount, separate from the capitalised HeroMaxCount setter at the
	/// end of the class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_heroMaxCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The number is truncated toward zero before assignment, so 4.5 is stored as 4.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.heroMaxCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index heroMaxCount on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase trainingItem.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_trainingItem(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Unlike the getter, which uses the general Push, the setter requires slot 2 to pass
			// CheckObject<TrainingItem>.
			TrainingItem arg0 = (TrainingItem)LuaInterface.ToLua.CheckObject<TrainingItem>(L, 2);
			obj.trainingItem = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index trainingItem on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase nameText.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// CheckString reads slot 2 as a string and raises an error for values it does not
			// accept, so a failed check leaves nameText unchanged.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.nameText = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nameText on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase simpleNameText, checked with CheckString like nameText.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_simpleNameText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.simpleNameText = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index simpleNameText on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase descriptionText, checked with CheckString like the other text members.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_descriptionText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.descriptionText = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index descriptionText on a nil value");
		}
	}

	/// <summary>
	/// Setter for requiredResourceId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_requiredResourceId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Slot 2 must hold a List<ResourceId> userdata; the soldier then holds that object.
			System.Collections.Generic.List<ResourceId> arg0 = (System.Collections.Generic.List<ResourceId>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ResourceId>));
			obj.requiredResourceId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index requiredResourceId on a nil value");
		}
	}

	/// <summary>
	/// Setter for requiredResourceAmount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_requiredResourceAmount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The replacement must be a List<int> userdata, checked against typeof(List<int>).
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.requiredResourceAmount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index requiredResourceAmount on a nil value");
		}
	}

	/// <summary>
	/// Setter for simpleNameTextList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_simpleNameTextList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Slot 2 must be a List<string> userdata; the check uses typeof(List<string>).
			System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
			obj.simpleNameTextList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index simpleNameTextList on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase level.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_level(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The new level is truncated toward zero, so assigning 5.8 stores 5.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// This writes the lowercase member only; code that the capitalised Level setter runs
			// is not involved.
			obj.level = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase currentArmyTrainData, the only writable form since CurrentArmyTrainData
	/// has no setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_currentArmyTrainData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// CheckObject<ArmyTrainData> rejects values of other types before the assignment.
			ArmyTrainData arg0 = (ArmyTrainData)LuaInterface.ToLua.CheckObject<ArmyTrainData>(L, 2);
			obj.currentArmyTrainData = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index currentArmyTrainData on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase nextArmyTrainData, checked the same way as currentArmyTrainData.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nextArmyTrainData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			ArmyTrainData arg0 = (ArmyTrainData)LuaInterface.ToLua.CheckObject<ArmyTrainData>(L, 2);
			obj.nextArmyTrainData = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index nextArmyTrainData on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase eLevel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_eLevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The value is truncated toward zero, so 2.9 is stored as 2.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.eLevel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index eLevel on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase ownedSkillIdList; the capitalised OwnedSkillIdList has no setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ownedSkillIdList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Slot 2 must hold a List<int> userdata; a script that builds its list as a Lua table
			// has to convert it first to get past this check.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.ownedSkillIdList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ownedSkillIdList on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase usedSkillIdList, with the same List&lt;int&gt; check as
	/// ownedSkillIdList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_usedSkillIdList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.usedSkillIdList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index usedSkillIdList on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase researchList.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_researchList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The replacement must be a List<ArmyAcademyResearch> userdata; the check is against
			// that exact generic type.
			System.Collections.Generic.List<ArmyAcademyResearch> arg0 = (System.Collections.Generic.List<ArmyAcademyResearch>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ArmyAcademyResearch>));
			obj.researchList = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index researchList on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase isTraining.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_isTraining(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Slot 2 goes through ToLua's checking boolean read, which raises an error instead of
			// coercing a value it does not accept.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.isTraining = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isTraining on a nil value");
		}
	}

	/// <summary>
	/// Setter for mTrainEndTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mTrainEndTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The number is stored as a double with no truncation, so 1234.75 stays 1234.75.
			System.Double arg0 = LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mTrainEndTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTrainEndTime on a nil value");
		}
	}

	/// <summary>
	/// Setter for mResearchEntTime, storing the full double like mTrainEndTime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mResearchEntTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Double arg0 = LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mResearchEntTime = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mResearchEntTime on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase mTrainCD.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mTrainCD(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The number is truncated toward zero, so 30.6 is stored as 30.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mTrainCD = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mTrainCD on a nil value");
		}
	}

	/// <summary>
	/// Setter for stockedPopulationCount, truncating the Lua number toward zero.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_stockedPopulationCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.stockedPopulationCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stockedPopulationCount on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase maxSoldierCount, the writable form of the read-only MaxSoldierCount.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxSoldierCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Truncation toward zero applies here too, so 150.2 is stored as 150.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxSoldierCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxSoldierCount on a nil value");
		}
	}

	/// <summary>
	/// Setter for mIsTemp, taking a boolean from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mIsTemp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.mIsTemp = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mIsTemp on a nil value");
		}
	}

	/// <summary>
	/// Setter for mSpriteName.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mSpriteName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The string is checked with CheckString and then stored as received.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.mSpriteName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mSpriteName on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase transferId, truncating the Lua number toward zero.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_transferId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.transferId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index transferId on a nil value");
		}
	}

	/// <summary>
	/// Setter for lowercase unlocked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_unlocked(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// This writes the lowercase member only; any code in the capitalised Unlocked setter
			// is not run.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.unlocked = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unlocked on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_Level_Changed, replacing the stored Action like the other event setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_Level_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Level_Changed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Level_Changed on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_ELevel_Changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_ELevel_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_ELevel_Changed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_ELevel_Changed on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_Training_Started.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_Training_Started(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Training_Started = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Training_Started on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_Training_Finished.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_Training_Finished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Training_Finished = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Training_Finished on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_UsedSkill_Changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_UsedSkill_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_UsedSkill_Changed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_UsedSkill_Changed on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_OwnedSkill_Changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_OwnedSkill_Changed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_OwnedSkill_Changed = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_OwnedSkill_Changed on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_Research_Started.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_Research_Started(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Research_Started = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Research_Started on a nil value");
		}
	}

	/// <summary>
	/// Setter for Event_Research_Finished, the last event setter; like the others it overwrites
	/// rather than appends.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Event_Research_Finished(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.Event_Research_Finished = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_Research_Finished on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised Id.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Assignment goes through the Soldier member Id, unlike set_id above, which writes the
			// lowercase member.
			SoldierId arg0 = (SoldierId)LuaInterface.ToLua.CheckObject(L, 2, typeof(SoldierId));
			obj.Id = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised NameText.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_NameText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The checked string is handed to the NameText member, which may apply its own logic
			// beyond what the lowercase nameText setter does.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.NameText = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index NameText on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised SimpleNameText, checked with CheckString.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SimpleNameText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SimpleNameText = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SimpleNameText on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised TrainCD.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TrainCD(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The Lua number is truncated toward zero before it reaches the TrainCD member, so
			// 10.5 becomes 10.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TrainCD = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainCD on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised DescriptionText, checked with CheckString.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_DescriptionText(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.DescriptionText = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DescriptionText on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised Level.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Level(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Truncation happens here, before Level sees the value, so assigning 3.7 hands 3 to
			// the member.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised ELevel, truncating toward zero before assignment.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ELevel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ELevel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ELevel on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised IsTraining, taking a checked boolean from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsTraining(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsTraining = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsTraining on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised Unlocked.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Unlocked(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// A value that fails the boolean check stops the setter before Unlocked is assigned,
			// so the member keeps its previous value.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Unlocked = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Unlocked on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised TrainingItem.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_TrainingItem(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// Slot 2 must pass CheckObject<TrainingItem>, the same check as the lowercase
			// trainingItem setter.
			TrainingItem arg0 = (TrainingItem)LuaInterface.ToLua.CheckObject<TrainingItem>(L, 2);
			obj.TrainingItem = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TrainingItem on a nil value");
		}
	}

	/// <summary>
	/// Setter for capitalised HeroMaxCount, the last writable member in the class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_HeroMaxCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Soldier obj = (Soldier)o;
			// The number is truncated toward zero before assignment, so 4.9 reaches HeroMaxCount
			// as 4.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.HeroMaxCount = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// Like every accessor here, the catch reports a nil soldier with this member's name
			// instead of letting the exception leave the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroMaxCount on a nil value");
		}
	}
}
