/*
 * Holds the client-side state of one soldier type: its table data, level and ELevel, derived
 * stats, localized names, skills, research items and training timer. The constructor loads table
 * data for the id, then hooks the Renew* methods to the ELevel-change event so that names,
 * description, sprite and research state follow each ELevel change. Non-temporary instances also
 * follow city level changes. Setting Level pulls the current and next train data from DataManager.
 * Setting ELevel reloads soldierData and resources and re-runs the Level setter. Training is a
 * request and callback pair through GONetworkManager: StartTraining, FinishTrainingTimer or
 * InstantFinishTraining send a request, and the callbacks update resources, end time and level
 * from the server reply. Most methods first check LuaInject for a patch registered under "Soldier"
 * and the member name; if one exists, the call is handed to it and the C# body is skipped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;
using SimpleJson;

/**
 * @brief soldier item class
 */
public class Soldier
{
    //Events
    public const int HERO_UPPERLIMITS = 4;//武将上阵上限
    /// <summary>
    /// Raised by the HeroMaxCount setter on every assignment, including the one made by
    /// RenewHeroMaxCount.
    /// </summary>
    public Action Event_HeroMaxCount_Changed;
    /// <summary>
    /// Raised by RenewMaxSoldierCount only when the stored count actually changes.
    /// </summary>
    public Action Event_MaxSoldierCount_Changed;
    /// <summary>
    /// Raised by the Unlocked setter only on a false-to-true change; the constructor subscribes
    /// InitSoldierLevel to it.
    /// </summary>
    public Action Event_Unlock;

    /// <summary>
    /// Invoked at the end of the Level setter, after the current and next train data have been
    /// refreshed.
    /// </summary>
    public virtual Action Event_Level_Changed { get; set; }

    /// <summary>
    /// Invoked at the end of the ELevel setter, after soldierData has been reloaded, so the
    /// subscribed Renew* handlers see the new data.
    /// </summary>
    public virtual Action Event_ELevel_Changed { get; set; }

    /// <summary>
    /// Raised only when the start-training reply carries CODE_OK, after resources and the end time
    /// have been applied.
    /// </summary>
    public virtual Action Event_Training_Started { get; set; }

    /// <summary>
    /// Raised by the finish callback after the level-up, or by UpdateTrainingTimer when the timer
    /// runs out while isTraining is false.
    /// </summary>
    public virtual Action Event_Training_Finished { get; set; }

    /// <summary>
    /// Raised each time CheckSoldierSkill rebuilds the used list, even when the list did not
    /// change.
    /// </summary>
    public virtual Action Event_UsedSkill_Changed { get; set; }

    /// <summary>
    /// Raised by both SetOwnedSkill overloads and by AddOwnedSkill, including when the added id was
    /// already owned; non-temporary instances re-check research state on it.
    /// </summary>
    public virtual Action Event_OwnedSkill_Changed { get; set; }

    public virtual Action Event_Research_Started { get; set; }

    public virtual Action Event_Research_Finished { get; set; }

    public SoldierId id;			//兵种ID
    /// <summary>
    /// Replaced in the ELevel setter with the data for the new eLevel; the base stats, growth
    /// values, resource list and image name all come from here.
    /// </summary>
    public SoldierData soldierData;	//兵种作战属性
    public SoldierAttributeData soldierAttributeData;	//兵种作战属性
    public int fightingPower;	//兵种战力
    public TrainingItem trainingItem;	//train items
    public string nameText;
    public string simpleNameText; //兵种短名
    public string descriptionText;

    public int level;

    /// <summary>
    /// Set by the Level setter; it is null when id is 1000 or Level is 0. Its CD feeds
    /// TrainingCompleteRate and the main UI countdown.
    /// </summary>
    public ArmyTrainData currentArmyTrainData;
    public ArmyTrainData nextArmyTrainData;

    /// <summary>
    /// Parallel to requiredResourceAmount: entry i of one list pairs with entry i of the other, and
    /// both are rebuilt together from soldierData.ResourceList.
    /// </summary>
    public List<ResourceId> requiredResourceId = new List<ResourceId>();
    public List<int> requiredResourceAmount = new List<int>();

    public List<string> simpleNameTextList = new List<string>();//兵种短名

    /// <summary>
    /// Used as the second key when loading soldierData and as the suffix of the localization keys
    /// for names and description.
    /// </summary>
    public int eLevel;
    public bool isTraining = false;
    /// <summary>
    /// Compared directly against GameSystem.GetCurrentServerTime(); StopTraining resets it to 0.
    /// </summary>
    public double mTrainEndTime = 0;
    public double mResearchEntTime = 0;

    public int mTrainCD;
    /// <summary>
    /// Starts at HERO_UPPERLIMITS and is replaced by the city deploy limit in RenewHeroMaxCount;
    /// temporary instances always report HERO_UPPERLIMITS.
    /// </summary>
    public int heroMaxCount = HERO_UPPERLIMITS;
    public int stockedPopulationCount;
    public int maxSoldierCount;
    /// <summary>
    /// Temporary instances skip the city-level subscription and research tracking, and their max
    /// soldier count is set to Int32.MaxValue.
    /// </summary>
    public bool mIsTemp;

    /// <summary>
    /// SetOwnedSkill(List&lt;int&gt;) replaces this with the caller's list, so later changes the
    /// caller makes to that list show up here.
    /// </summary>
    public List<int> ownedSkillIdList = new List<int>(3);
    /// <summary>
    /// Rebuilt by CheckSoldierSkill as the owned skills targeted by type-2 research at the current
    /// ELevel.
    /// </summary>
    public List<int> usedSkillIdList = new List<int>(3);
    public List<ArmyAcademyResearch> researchList = new List<ArmyAcademyResearch>(6);//道场研究项
    public string mSpriteName;
    /// <summary>
    /// Parsed from soldierData.Image by RefreshTransferId and used to build mSpriteName.
    /// </summary>
    public int transferId;
    public bool unlocked = false;
    /// <summary>
    /// With SoldierId.NULL only mIsTemp is set; data, lists and event hooks stay at their defaults.
    /// </summary>
    public Soldier(SoldierId whichId, bool isTemp, int transfer = 0)
    {
#region HotFix
        if (LuaInject.HasPatch ("Soldier", "Soldier")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "Soldier", this, whichId, isTemp, transfer);
            return;
        }
#endregion
        mIsTemp = isTemp;
        if (whichId != SoldierId.NULL)
        {
            // The transfer argument selects the data variant here, in the same slot that the
            // ELevel setter later fills with eLevel.
            this.soldierData = DataManager.GetSoldierData(((int)whichId), transfer);
            // Must run after soldierData is loaded, because it parses soldierData.Image.
            RefreshTransferId();

            //Init Require Resource
            for (int i = 0; i < soldierData.ResourceList.Count; ++i)
            {
                requiredResourceId.Add((ResourceId)soldierData.ResourceList[i]);
                //Cost 1 Per Slot
                requiredResourceAmount.Add(1);
            }

            // Id is assigned before the Renew* calls because their localization keys are built
            // from it.
            Id = whichId;
            RenewDescription();

            if (!mIsTemp)
            {
                // Only non-temporary instances follow city level changes, to refresh the deploy
                // limit.
                City.Instance.Event_LevelChanged += RenewHeroMaxCount;
            }
            // These handlers fire only on later ELevel changes, so the constructor also calls each
            // Renew* method directly below.
            Event_ELevel_Changed += RenewNameText;
            Event_ELevel_Changed += RenewSimpleNameText;
            Event_ELevel_Changed += RenewDescription;
            Event_ELevel_Changed += RenewSpriteName;
            Event_Unlock += InitSoldierLevel;

            // Goes through the Level setter, which loads the level-1 train data and runs the Lua
            // plot check.
            Level = 1;

            RenewHeroMaxCount();
            RenewMaxSoldierCount();
            RenewNameText();
            RenewSimpleNameText();
            RenewDescription();
            RenewSpriteName();

            // Builds the three short names once; nothing below clears the list.
            InitSimpleNameTextList();
            // Research state is tracked only for non-temporary instances and is re-checked on
            // ELevel and owned-skill changes.
            if (!mIsTemp) {
                Event_ELevel_Changed += RenewResearchState;
                Event_OwnedSkill_Changed += RenewResearchState;
                RenewResearchState();
            }
            
        }
    }
    
    #region Properties

    public virtual SoldierId Id {
        get {
            return id;
        }
        set {
            id = value;
        }
    }
    public int SoldierTransferId {
        get {
            return transferId;
        }
    }
    public virtual string NameText {
        get {
            return nameText;
        }
        set {
            nameText = value;
        }
    }
    public virtual string SimpleNameText {
        get {
            return simpleNameText;
        }
        set {
            simpleNameText = value;
        }
    }
    public virtual string SpriteNameText {
        get {
            return mSpriteName;
        }
    }
    public int TrainCD {
        get {
            return mTrainCD;
        }
        set {
            mTrainCD = value;
        }
    }
    public virtual string DescriptionText {
        get {
            return descriptionText;
        }
        set {
            descriptionText = value;
        }
    }
    public virtual int MaxSoldierCount {
        get {
            #region HotFix
            if (LuaInject.HasPatch ("Soldier", "MaxSoldierCount")) {
				object r_obj = LuaInject.CallPatch ("Soldier", "MaxSoldierCount", this);
				return Convert.ToInt32(r_obj);
			}
			#endregion
            maxSoldierCount = 0;

            return maxSoldierCount;
        }
    }
    public virtual int Level {
        get {
            return level;
        }
        set {
            #region HotFix
            if (LuaInject.HasPatch ("Soldier", "Level")) {
				object r_obj = LuaInject.CallPatch ("Soldier", "Level", this, value);
				return;
			}
			#endregion
            level = value;

            // The clamp applies only when ELevel is above 1. For example, with 10 train entries,
            // level 12 at ELevel 1 stays 12, but at ELevel 2 it becomes 10.
            if (level > MaxSoldierLevel && ELevel > 1)
            {
                level = MaxSoldierLevel;
            }

            // Train data is keyed by level in the dictionary for this id; id 1000 or level 0 gets
            // no current data.
            if (Convert.ToInt32(id) != 1000 && Level != 0)
            {
                currentArmyTrainData = DataManager.GetArmyTrainDatas(Convert.ToInt32(id)).dict[Level];
            }
            else
            {
                currentArmyTrainData = null;
            }

            // Below the top level the next entry is loaded (max 10, level 9 reads dict[10]). At or
            // above it, only a warning is logged and nextArmyTrainData keeps whatever value it
            // already had.
            if (Level < MaxSoldierLevel)
            {
                if (Convert.ToInt32(id) != 1000 && Level != 0)
                {
                    nextArmyTrainData = DataManager.GetArmyTrainDatas(Convert.ToInt32(id)).dict[Level + 1];
                }
                else
                {
                    nextArmyTrainData = null;
                }
            }
            else
            {
                Debug.LogWarning("Soldier : soldier.level Using currentArmyTrainData as nextArmyTrainData");
            }
            // Tells the Lua ConversationUICtrl to run CheckPlot with 3, the soldier data ID and
            // the new level.
            LuaFramework.Util.CallMethod("ConversationUICtrl", "CheckPlot", 3, SoldierData.ID, Level);

            if (Event_Level_Changed != null)
            {
                Event_Level_Changed();
            }
        }
    }
    public virtual int ELevel {
        get {
            return eLevel;
        }
        set {
            #region HotFix
			if (LuaInject.HasPatch ("Soldier", "ELevel")) {
				object r_obj = LuaInject.CallPatch ("Soldier", "ELevel", this, value);
				return;
			}
			#endregion
            eLevel = value;
            // Re-runs the Level setter so the clamp sees the new eLevel and the level event fires.
            // It runs before soldierData is reloaded, so the CheckPlot call inside still gets the
            // previous SoldierData.ID.
            Level = Level;
            soldierData = DataManager.GetSoldierData ((int)id, eLevel);
            // Transfer id, resources and then the event follow the reload, because each of them
            // reads the new soldierData.
            RefreshTransferId ();
            RefreshRequireResId ();

            if (Event_ELevel_Changed != null) {
                Event_ELevel_Changed ();
			}
		}
	}
    //刷新资源需求
    public void RefreshRequireResId()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "RefreshRequireResId")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "RefreshRequireResId", this);
			return;
		}
		#endregion
        // Both lists are cleared and refilled in the same loop so they stay index-aligned.
        requiredResourceAmount.Clear();
        requiredResourceId.Clear();
        //Init Require Resource
        for (int i = 0; i < soldierData.ResourceList.Count; ++i)
        {
            requiredResourceId.Add((ResourceId)soldierData.ResourceList[i]);
            //Cost 1 Per Slot
            requiredResourceAmount.Add(1);
        }
    }
    /// <summary>
    /// The wrapper points at the list held at call time; after SetOwnedSkill swaps the list, an
    /// older wrapper still shows the old one.
    /// </summary>
    public virtual ReadOnlyCollection<int> OwnedSkillIdList {
        get {
            return ownedSkillIdList.AsReadOnly();
        }
    }
    public virtual ReadOnlyCollection<int> UsedSkillIdList {
        get {
            return usedSkillIdList.AsReadOnly();
        }
    }

    public virtual ArmyTrainData CurrentArmyTrainData {
        get {
            return currentArmyTrainData;
        }
    }

    public virtual ArmyTrainData NextArmyTrainData {
        get {
            return nextArmyTrainData;
        }
    }

    public virtual bool IsTraining {
        get {
            return isTraining;
        }
        set {
            isTraining = value;
        }
    }

    /// <summary>
    /// Base value plus growth for each level above 1, e.g. Attack 100, growth 5, Level 3 gives 100
    /// + 2 × 5 = 110; defence and HP below follow the same formula.
    /// </summary>
    public virtual int FinalAttack {
        get {
            return BaseAttack + (Level - 1) * soldierData.Attack_Growth;
        }
    }

    public virtual int FinalDefence {
        get {
            return BaseDefence + (Level - 1) * soldierData.Defense_Growth;
        }
    }

    public virtual int FinalHP {
        get {
            return BaseHP + (Level - 1) * soldierData.HP_Growth;
        }
    }

    public virtual int BaseAttack {
        get {
            #region HotFix
            if (LuaInject.HasPatch ("Soldier", "BaseAttack")) {
				object r_obj = LuaInject.CallPatch ("Soldier", "BaseAttack", this);
				return Convert.ToInt32(r_obj);
			}
			#endregion
            return soldierData.Attack;
        }
    }

    public virtual int BaseDefence {
        get {
            return soldierData.Defense;
        }
    }

    public virtual int BaseHP {
        get {
            return soldierData.HP;
        }
    }

    public virtual int DisplayLevel {
        get {
            return Level;
        }
    }
    /// <summary>
    /// Setting the same value again does nothing, so Event_Unlock fires once per false-to-true
    /// change.
    /// </summary>
    public bool Unlocked {
        get {
            return unlocked;
        }
        set {
            if(unlocked != value)
            {
                unlocked = value;
                if(unlocked)
                {
                    if (Event_Unlock != null)
                    {
                        Event_Unlock();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Visible only when unlocked and the city level meets any entry for this id in
    /// soldierUnlockTable; for example, a table value of 5 with CityLevel 4 hides it, and no entry
    /// means no level requirement.
    /// </summary>
    public bool EnableShow
        {
        get {
            return Unlocked && (!GameSystem.soldierUnlockTable.ContainsKey(Id) || GameSystem.soldierUnlockTable[Id] <= City.CityLevel);
        }
    }
    /// <summary>
    /// Remaining seconds divided by CD × 60, subtracted from 1; CD 10 with 300 s left gives 1 −
    /// 300/600 = 0.5. The result is not clamped, so it goes above 1 once the end time has passed.
    /// It needs CurrentArmyTrainData to be set while training.
    /// </summary>
    public virtual float TrainingCompleteRate {
        get {
            if (isTraining) {
                return 1 - Convert.ToSingle((mTrainEndTime - GameSystem.GetCurrentServerTime()) / CurrentArmyTrainData.CD / 60.0f);
            } else {
                return 1;
            }
        }
    }

    public virtual int TrainingRemainingTime {
        get {
            #region HotFix
            if (LuaInject.HasPatch ("Soldier", "TrainingRemainingTime")) {
				object r_obj = LuaInject.CallPatch ("Soldier", "TrainingRemainingTime", this);
				return Convert.ToInt32(r_obj);
			}
			#endregion
            // Negative remaining time, meaning the end time has passed, is reported as 0.
            int temp = Convert.ToInt32(mTrainEndTime - GameSystem.GetCurrentServerTime());
            return (temp > 0 ? temp : 0);
        }
    }

    public virtual int InstantFinishDiamondCost {
        get {
            // The raw difference is passed without the zero clamp used in TrainingRemainingTime.
            return Constant.TimeToDiamondCost(Convert.ToSingle(mTrainEndTime - GameSystem.GetCurrentServerTime()));
        }
    }

    public virtual SoldierData SoldierData {
        get {
            return soldierData;
        }
    }
    public TrainingItem TrainingItem {
        get {
            return trainingItem;
        }
        set {
            trainingItem = value;
        }
    }

    public virtual int HeroMaxCount {
        get {
            if (mIsTemp) {
                return HERO_UPPERLIMITS;
            }
            return heroMaxCount;
        }
        set {
            #region HotFix
            if (LuaInject.HasPatch ("Soldier", "HeroMaxCount")) {
				object r_obj = LuaInject.CallPatch ("Soldier", "HeroMaxCount", this, value);
				return;
			}
			#endregion
            heroMaxCount = value;
            if(Event_HeroMaxCount_Changed != null)
            {
                Event_HeroMaxCount_Changed();
            }
        }

	}

    /// <summary>
    /// The number of train entries for this id serves as the highest level, which the Level setter
    /// clamps to and compares against.
    /// </summary>
    public int MaxSoldierLevel {
		get {
			return DataManager.GetArmyTrainDatas ((int)id).dict.Count;
		}
	}

	public List<ArmyAcademyResearch> ResearchList {
		get {
			return researchList;
		}
	}

	#endregion

	/// <summary>
	/// MemberwiseClone is shallow: the clone shares the list instances, soldierData and train data
	/// with the original.
	/// </summary>
	public Soldier Clone()
	{
		#region HotFix
		if (LuaInject.HasPatch ("Soldier", "Clone")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "Clone", this);
			return (Soldier)r_obj;
		}
		#endregion
		return this.MemberwiseClone () as Soldier;
	}

    /// <summary>
    /// Hooked to Event_Unlock: it raises a level of 0 or below to 1 and leaves higher levels
    /// unchanged.
    /// </summary>
    public void InitSoldierLevel()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "InitSoldierLevel")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "InitSoldierLevel", this);
			return;
		}
		#endregion
        if (Level <= 1)
        {
            Level = 1;
        }
    }

    public void InitSimpleNameTextList()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "InitSimpleNameTextList")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "InitSimpleNameTextList", this);
			return;
		}
		#endregion
        // The id and the digit are concatenated as text, e.g. id 12 gives keys soldier_name_120,
        // soldier_name_121 and soldier_name_122; each call appends three more entries.
        simpleNameTextList.Add(LocalizationTool.GetText("soldier_name_" + Convert.ToInt32(Id) + 0.ToString()));
        simpleNameTextList.Add(LocalizationTool.GetText("soldier_name_" + Convert.ToInt32(Id) + 1.ToString()));
        simpleNameTextList.Add(LocalizationTool.GetText("soldier_name_" + Convert.ToInt32(Id) + 2.ToString()));
    }

    public virtual void RenewNameText()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "RenewNameText")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "RenewNameText", this);
			return;
		}
		#endregion
        // Same key scheme with ELevel as the suffix (id 12, ELevel 1 reads soldier_name_121),
        // followed by the localized "army" text.
        string sName = LocalizationTool.GetText("soldier_name_" + Convert.ToInt32(Id) + ELevel.ToString());

        nameText = string.Format("{0}{1}", sName, LocalizationTool.GetText("army"));
    }

    public virtual void RenewSimpleNameText()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "RenewSimpleNameText")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "RenewSimpleNameText", this);
			return;
		}
		#endregion
        simpleNameText = LocalizationTool.GetText("soldier_name_" + Convert.ToInt32(Id) + ELevel.ToString());
    }

    public virtual void RenewSpriteName()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "RenewSpriteName")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "RenewSpriteName", this);
			return;
		}
		#endregion
        // The transfer id is re-read first so the sprite matches the current soldierData; an Image
        // whose second part is 7 gives "soldier_7".
        RefreshTransferId();
        mSpriteName = string.Format("soldier_{0}", transferId);
    }

    public void RefreshTransferId()
    {
        // Image must contain a '_' followed by an integer; otherwise the index or the integer
        // conversion throws.
        string[] values = soldierData.Image.Split('_');
        transferId  = Convert.ToInt32(values[1]);
    }

    public virtual void RenewResearchState()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "RenewResearchState")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "RenewResearchState", this);
			return;
		}
		#endregion
        for (int i = 0; i < researchList.Count; i++)
        {
            researchList[i].CheckState();
        }
    }

    public virtual void CheckSoldierSkill()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "CheckSoldierSkill")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "CheckSoldierSkill", this);
			return;
		}
		#endregion
        // The used list is rebuilt from scratch: a skill is added when a type-2 research for the
        // current ELevel targets it and it is owned. Two such researches targeting one skill add
        // it twice.
        usedSkillIdList.Clear();
        for (int j = 0; j < researchList.Count; j++)
        {
            if (researchList[j].ResearchType == 2 && researchList[j].SoldierTransfer == ELevel)
            {
                if (ownedSkillIdList.Contains(researchList[j].TargetSoldierSkillId))
                {
                    usedSkillIdList.Add(researchList[j].TargetSoldierSkillId);
                }
            }
        }
        if (Event_UsedSkill_Changed != null)
        {
            Event_UsedSkill_Changed();
        }
    }

    public virtual void SetOwnedSkill(List<int> pList)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "SetOwnedSkill")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "SetOwnedSkill", this, pList);
			return;
		}
		#endregion
        // The caller's list is stored by reference. The owned event fires before
        // CheckSoldierSkill, so handlers see the new owned list with the old used list.
        ownedSkillIdList = pList;
        if (Event_OwnedSkill_Changed != null)
        {
            Event_OwnedSkill_Changed();
        }
        CheckSoldierSkill();
    }

    /// <summary>
    /// Shares the "SetOwnedSkill" patch name with the list overload; the patch receives the raw
    /// string.
    /// </summary>
    public virtual void SetOwnedSkill(string skillString)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "SetOwnedSkill")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "SetOwnedSkill", this, skillString);
			return;
		}
		#endregion
        // A null or empty string leaves the skills unchanged and raises no event.
        if (String.IsNullOrEmpty(skillString))
        {
            return;
        }
        List<int> skillIdList = new List<int>();
        // Empty pieces are skipped, so "3,,7" gives [3, 7]; a non-numeric piece makes
        // Convert.ToInt32 throw.
        string[] tempSkillList = skillString.Split(',');
        for(int i = 0; i < tempSkillList.Length; i++)
        {
            if(!String.IsNullOrEmpty(tempSkillList[i]))
            {
                skillIdList.Add(Convert.ToInt32(tempSkillList[i]));
            }
        }
        SetOwnedSkill(skillIdList);
    }

    public virtual void AddOwnedSkill(int skillId)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "AddOwnedSkill")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "AddOwnedSkill", this, skillId);
			return;
		}
		#endregion
        // Duplicates are ignored, but the event and the skill re-check below still run.
        if (!ownedSkillIdList.Contains(skillId))
        {
            ownedSkillIdList.Add(skillId);
        }
        
        if (Event_OwnedSkill_Changed != null)
        {
            Event_OwnedSkill_Changed();
        }
        CheckSoldierSkill();
    }

    public virtual void RenewDescription()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "RenewDescription")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "RenewDescription", this);
			return;
		}
		#endregion
        if (ELevel == 0)
        {
            descriptionText = LocalizationTool.GetText(string.Format("soldier_description_{0}{1}", (int)id, ELevel));
        }
        else
        {
            descriptionText = LocalizationTool.GetText(string.Format("soldier_description_{0}{1}", (int)id, ELevel));
        }
    }

    public virtual void RenewHeroMaxCount()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "RenewHeroMaxCount")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "RenewHeroMaxCount", this);
			return;
		}
		#endregion
        // Assigning through the property raises Event_HeroMaxCount_Changed.
        HeroMaxCount = City.CityLevelData.DeployLimit;
    }

    public void RenewMaxSoldierCount(Building building = null)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "RenewMaxSoldierCount")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "RenewMaxSoldierCount", this, building);
			return;
		}
		#endregion
        // Temporary instances get an effectively unlimited count and raise no event.
        if (mIsTemp)
        {
            maxSoldierCount = Int32.MaxValue;
            return;
        }

        // With no city level data yet, the current value is kept.
        if (City.CityLevelData == null)
        {
            return;
        }
        int OldMaxSoldierCount = maxSoldierCount;
        maxSoldierCount = 0;
        if(OldMaxSoldierCount != maxSoldierCount && Event_MaxSoldierCount_Changed != null)
        {
            Event_MaxSoldierCount_Changed();
        }

    }
    //新手引导过程中强制修改最大士兵数量
    public void ForceSetMaxSoldierCountForTutorialUsage()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "ForceSetMaxSoldierCountForTutorialUsage")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "ForceSetMaxSoldierCountForTutorialUsage", this);
			return;
		}
		#endregion
        // Set directly on the field, so Event_MaxSoldierCount_Changed is not raised.
        maxSoldierCount = 1500;
    }
    //恢复强制修改
    public void RestoreMaxSoldierCountForTutorialUsage()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "RestoreMaxSoldierCountForTutorialUsage")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "RestoreMaxSoldierCountForTutorialUsage", this);
			return;
		}
		#endregion
        // The normal recomputation replaces the forced value.
        RenewMaxSoldierCount();
    }

    public virtual void StartTrainingTimer(double pTrainEndTime)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "StartTrainingTimer")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "StartTrainingTimer", this, pTrainEndTime);
			return;
		}
		#endregion
        // Only stores the end time; it neither sets isTraining nor subscribes to updates.
        mTrainEndTime = pTrainEndTime;
    }

    public virtual void UpdateTrainingTimer()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "UpdateTrainingTimer")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "UpdateTrainingTimer", this);
			return;
		}
		#endregion
        // Written as a GameSystem Event_Update handler: once the end time has passed it removes
        // itself, then either asks the server to finish or, when not training, just raises the
        // finished event.
        double diff = mTrainEndTime - GameSystem.GetCurrentServerTime();
        if (diff < 0)
        {
            GameSystem.Instance.Event_Update -= UpdateTrainingTimer;
            if (IsTraining)
            {
                FinishTrainingTimer();
            }
            else
            {
                if(Event_Training_Finished != null)
                {
                    Event_Training_Finished();
                }
            }
        }
    }

    public virtual void FinishTrainingTimer()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "FinishTrainingTimer")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "FinishTrainingTimer", this);
			return;
		}
		#endregion
        // A normal, non-instant finish request; the reply is handled in
        // ArmyFinishTrainingCallback.
        GONetworkManager.ArmyFinishTraining(Id, false, ArmyFinishTrainingCallback);
    }

    // StartTrainingTimer with the help of server and network
    public virtual void StartTraining()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "StartTraining")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "StartTraining", this);
			return;
		}
		#endregion
        // Nothing changes locally until ArmyStartTrainingCallback receives the server reply.
        GONetworkManager.ArmyStartTraining(Id, ArmyStartTrainingCallback);//graceful Way, In contrast to StartTrainingTimer(pTrainEndTime)
    }
    // InstantFinishTrainingTimer with the help of server and network
    public virtual void InstantFinishTraining()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "InstantFinishTraining")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "InstantFinishTraining", this);
			return;
		}
		#endregion
        // unlike StartTraining, this one do instant finish
        GONetworkManager.ArmyFinishTraining(Id, true, ArmyFinishTrainingCallback);
    }

    public virtual void ContinueTraining(double pTrainEndTime)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "ContinueTraining")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "ContinueTraining", this, pTrainEndTime);
			return;
		}
		#endregion
        // Restores training from a known end time; currentArmyTrainData must be set because its CD
        // is passed to the countdown.
        isTraining = true;
        StartTrainingTimer(pTrainEndTime);
        LuaFramework.Util.CallMethod("ArmyTrainingUIPanel", "InTraining");
        // The countdown length is the whole-unit difference between the end time and
        // GetCurrentServerTimeLong, divided by 1000.
        UISystem.Instance.mainUI.trainStateCtrl.InitCtrl(((long)mTrainEndTime - GameSystem.GetCurrentServerTimeLong()) / 1000, CountDownState.CountDown, currentArmyTrainData.CD);
    }

    public virtual void StopTraining()
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "StopTraining")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "StopTraining", this);
			return;
		}
		#endregion
        mTrainEndTime = 0;
        IsTraining = false;
    }
    // kick off logic of training
    public virtual void ArmyStartTrainingCallback(string data)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "ArmyStartTrainingCallback")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "ArmyStartTrainingCallback", this, data);
			return;
		}
		#endregion
        // Parses the reply and forwards it to the JsonObject overload, which is checked for a
        // patch under the same name.
        ArmyStartTrainingCallback((JsonObject)SimpleJson.SimpleJson.DeserializeObject(data));
    }

    public virtual void ArmyStartTrainingCallback(JsonObject data)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "ArmyStartTrainingCallback")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "ArmyStartTrainingCallback", this, data);
			return;
		}
		#endregion
        // Only CODE_OK changes state; any other code is just logged.
        int code = Convert.ToInt32(data["code"]);
        Debug.Log(String.Format("ArmyStartTrainingCallback --------------- with code:{0} data:{1}", code, data));

        if (BaseNetworkManager.CODE_OK == code)
        {
            JsonArray newAmounts = data["newNums"] as JsonArray;
            JsonArray cutRids = data["cutRids"] as JsonArray;
            JsonArray cutAmounts = data["cutNums"] as JsonArray;

            // The three arrays are index-aligned. For example, cutRids [1], newNums [400] and
            // cutNums [100] set resource 1 to 400 and show a change of −100.
            for (int i = 0; i < cutRids.Count; i++)
            {
                GameSystem.SetResourceCount((ResourceId)Convert.ToInt32(cutRids[i]), Convert.ToInt32(newAmounts[i]));
                UISystem.DisplayResourceChanged(ItemType.Resource, Convert.ToInt32(cutRids[i]), -Convert.ToInt32(cutAmounts[i]));
            }

            // The server's end time replaces any local value.
            mTrainEndTime = double.Parse(data["tTrainEnd"].ToString());
            IsTraining = true;
            LuaFramework.Util.CallMethod("ArmyTrainingUIPanel", "InStartTrain");

            if (Event_Training_Started != null)
            {
                Event_Training_Started();
            }
        }
    }

    // kick in logic of train-finished, update local data
    public virtual void ArmyFinishTrainingCallback(string data)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "ArmyFinishTrainingCallback")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "ArmyFinishTrainingCallback", this, data);
			return;
		}
		#endregion
        ArmyFinishTrainingCallback((JsonObject)SimpleJson.SimpleJson.DeserializeObject(data));
    }

    public virtual void ArmyFinishTrainingCallback(JsonObject data)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "ArmyFinishTrainingCallback")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "ArmyFinishTrainingCallback", this, data);
			return;
		}
		#endregion
        int code = Convert.ToInt32(data["code"]);

        Debug.Log(String.Format("ArmyFinishTrainingCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            int isInstant = Convert.ToInt32(data["isInstant"]);
            int leftTime = Convert.ToInt32(data["leftTime"]);
			int finalDiamond = Convert.ToInt32(data["diamond"]);

            // A positive leftTime means the server did not finish the training, so the timer
            // restarts at now plus leftTime.
            if (leftTime > 0)
            {
                StartTrainingTimer(Convert.ToDouble(leftTime) + GameSystem.GetCurrentServerTime());//response from server must follow by reset training tick
            }
            else {

                // After an instant finish, YuanBao is set to the diamond total from the reply, not
                // reduced locally.
                if (isInstant == 1)
                {//resource CutDown
					Player.YuanBao = finalDiamond;
                }

				StopTraining();
                UISystem.Instance.mainUI.trainStateCtrl.TimeState = CountDownState.Finish;
                // Goes through the Level setter, so the clamp, the train data reload and
                // Event_Level_Changed all run before the finished event below.
                Level += 1;
                LuaFramework.Util.CallMethod("ArmyTrainingUIPanel", "InFinishTrain");
                if (Event_Training_Finished != null)
                {
                    Event_Training_Finished();
                }


            }
        }
    }

    public void ContinueResearch(int researchType, int researchValue, long cdEnd)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "ContinueResearch")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "ContinueResearch", this, researchType, researchValue, cdEnd);
			return;
		}
		#endregion
        // An entry matching both type and value must exist in researchList; GetResearch returns
        // null otherwise.
        ArmyAcademyResearch research = GetResearch(researchType, researchValue); 
		research.ContinueResearch(cdEnd);
    }

    public ArmyAcademyResearch GetResearch(int researchType, int researchValue)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "GetResearch")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "GetResearch", this, researchType, researchValue);
			return (ArmyAcademyResearch)r_obj;
		}
		#endregion
        // Returns the first entry whose type and academy value both match, or null if none does.
        for (int i = 0; i < ResearchList.Count; i++)
        {
            if (ResearchList[i].ResearchType == researchType && ResearchList[i].AcademyData.ResearchValue == researchValue)
            {
                return ResearchList[i];
            }
        }
        return null;
    }

    public static int SortById(Hero a, Hero b)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "SortById")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "SortById", a, b);
			return Convert.ToInt32(r_obj);
		}
		#endregion
        // Ascending order by numeric Hero id, suitable as a Comparison<Hero>.
        return Convert.ToInt32(a.Id) - Convert.ToInt32(b.Id);
    }

    public static int SortByLeadership(Hero a, Hero b)
    {
        #region HotFix
        if (LuaInject.HasPatch ("Soldier", "SortByLeadership")) {
			object r_obj = LuaInject.CallPatch ("Soldier", "SortByLeadership", a, b);
			return Convert.ToInt32(r_obj);
		}
		#endregion
        return 0;
    }
}
