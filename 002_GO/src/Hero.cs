/*
 * Models one hero: Init loads its table rows by id, builds its card and skills, then sets Star and
 * Level, and the Level setter recomputes base and final attributes and from them attack, defence
 * and HP. Upgrade, Evolve, UpStar and Train check costs locally, send a request through
 * GONetworkManager, and only in the reply, when the code is CODE_OK, deduct resources locally and
 * apply the new value. Init, Gain and the Level setter hand their whole body to a Lua patch when
 * one exists. Training tables and the current training row are static, shared by every hero, and
 * most setters raise a per-hero event for listeners.
 */
using System;
using System.Collections.Generic;
using SimpleJson;

/// <summary>
/// 武将：数据表按 id 与等级取得，属性 = 基础属性 + 资质 * (等级 - 1) + 培养加成.
/// </summary>
public class Hero : Population
{
    /// <summary>
    /// Built on first read of UnknownHero and reused after that.
    /// </summary>
    public static Hero unknownHero;
    /// <summary>
    /// Shared by all heroes: UpdateHeroTrainData writes it for whichever hero called it last, and
    /// HeroTrainCallback reads it to price training.
    /// </summary>
    public static HeroTrainData currentHeroTrainData;
    /// <summary>
    /// HeroLevel to training row; rows sharing a HeroLevel overwrite each other, the last one read
    /// wins.
    /// </summary>
    public static Dictionary<int, HeroTrainData> levelToHeroTrainDataDict = new Dictionary<int, HeroTrainData>();
    /// <summary>
    /// Training limit to training Level; TranslatePropertyToLimit searches its keys.
    /// </summary>
    public static Dictionary<int, int> maxPropertyToLevelDict = new Dictionary<int, int>();
    /// <summary>
    /// Quality to the card count CanGain requires; a quality with no entry can never be gained.
    /// </summary>
    public static Dictionary<int, int> qualityNumberDict = new Dictionary<int, int>();
    public static Action Event_CurrentHeroTrainData_Changed;
    public static int heroIndex;

    public Action<Hero> Event_Gain;
    public Action<Hero> Event_Lose;
    public Action<Hero> Event_LevelChanged;
    public Action<Hero> Event_ELevelChanged;
    public Action<Hero> Event_StateChanged;
    public Action<Hero> Event_HasNotifyChanged;
    public Action<Hero> Event_OfficeLevelChanged;
    public Action<Hero> Event_FinalPropertyChanged;
    /// <summary>
    /// Carries whether attributes rose: the five-attribute sum versus before in RenewProperty, or
    /// studyValue &gt; 0 after training.
    /// </summary>
    public Action<bool> Event_FinalPropertyUpgraded;
    public Action<Hero> Event_HeroCardCountChanged;
    public Action<Hero> Event_HeroStarChanged;
    public Action<Hero> Event_Hero_Dead;
    public Action<Hero> Event_Hero_Rank;

    public HeroId id;
    public int level;
    public int eLevel;
    public int officeLevel;
    public int star;
    public int displayStar;
    public HeroCard heroCard;
    public HeroData heroData;
    public HeroUpgradeData heroUpgradeData;
    public HeroAttributeData heroAttributeData;
    public HeroEquipmentData heroEquipmentData;
    public HeroSkillData heroSkillData;
    public HeroTransferData heroTransferData;
    public HeroState state = HeroState.Free;
    public bool gained;
    public bool hasNotifty;
    /// <summary>
    /// Cost of the next single level, loaded from the current level's HeroUpgradeData row; kept
    /// unchanged when that level has no row.
    /// </summary>
    public ResourceId upgradeConsumeResourceId;
    public int upgradeConsumeResourceCount;
    public bool canWear;
    public int hp;
    public int attack;
    public int defence;
    public string nameText;
    public string nameTextE0;
    public string nameTextE1;
    public string nameTextE2;
    public string headSpriteNameText;
    public string bodySpriteNameText;
    public string qualitySpriteNameText;
    public string storyText;
    public string stateText;
    /// <summary>
    /// Final attribute = base + training bonus; the Changed* properties recover the bonus as final
    /// minus base.
    /// </summary>
    public int mFinalForce;
    public int mFinalWisdom;
    public int mFinalLeadership;
    public int mFinalFortune;
    public int mFinalPolitice;
    public int mFinalConstitution;
    public int mBaseForce;
    public int mBaseWisdom;
    public int mBaseLeadership;
    public int mBaseFortune;
    public int mBasePolitice;
    public int mBaseConstitution;
    public string owner;
    public int rank;
    public int slotIndex = -1;
    public int tempSlotIndex = -1;
    public bool tempSlotIndexValid;
    /// <summary>
    /// heroSkillList2 maps each skill's index to the same HeroSkill object that heroSkillList
    /// holds.
    /// </summary>
    public List<HeroSkill> heroSkillList = new List<HeroSkill>(4);
    public Dictionary<int, HeroSkill> heroSkillList2 = new Dictionary<int, HeroSkill>();
    /// <summary>
    /// skillImpacted* hold ids from unlocked skills only; allSkill* hold ids from every skill with
    /// data, so each is a subset of its all-list.
    /// </summary>
    public List<int> skillImpactedBuildingIdList = new List<int>();
    public List<int> allSkillImpactBuildingIdList = new List<int>();
    public List<int> skillImpactedSoldierIdList = new List<int>();
    public List<int> allSkillImpactedSoldierIdList = new List<int>();
    public List<Equip> heroEquipList = new List<Equip>();
    /// <summary>
    /// Keyed by equipment position, the same pos used by GetEquipID.
    /// </summary>
    public Dictionary<int, Equip> heroWearedEquipList = new Dictionary<int, Equip>();
    public HeroChoosingIntermediate heroChoosingIntermediate;
    public IHeroStorage iHeroStorage;

    public Hero(HeroId whichId, int whichLevel = 0, bool isGained = false)
    {
        Init(whichId, whichLevel, isGained);
    }

    /// <summary>
    /// Order matters: heroData must be loaded before UpdateNameText reads its image, attribute data
    /// before Level runs RenewProperty, and skills last so lock checks see ELevel.
    /// </summary>
    public void Init(HeroId whichId, int whichLevel, bool isGained)
    {
        // A registered Lua patch replaces the whole body, so none of the fields below are set
        // here.
        if (LuaInject.HasPatch("Hero", "Init"))
        {
            LuaInject.CallPatch("Hero", "Init", this, whichId, whichLevel, isGained);
            return;
        }
        id = whichId;
        heroData = DataManager.GetHeroData((int)id);
        heroAttributeData = DataManager.GetHeroAttributeData((int)id);
        heroSkillData = DataManager.GetHeroSkillData((int)id);
        gained = isGained;
        UpdateNameText();
        heroCard = new HeroCard(this, 0);
        // Forwards card count changes as this hero's Event_HeroCardCountChanged.
        heroCard.Event_Count_Changed += card => { if (Event_HeroCardCountChanged != null) Event_HeroCardCountChanged(this); };
        // Reassigning the current star loads heroTransferData for it and raises
        // Event_HeroStarChanged.
        Star = star;
        Level = whichLevel;
        UpdateHeroEquipmentData();
        InitHeroSkills();
    }

    public void UpdateNameText()
    {
        // For id 101 the keys are hero_name_101, hero_name_101_1 and hero_name_101_2; SetNameTexts
        // then picks one by eLevel.
        string key = string.Format("hero_name_{0}", (int)id);
        nameText = TextManager.GetText(key);
        nameTextE0 = nameText;
        nameTextE1 = TextManager.GetText(key + "_1");
        nameTextE2 = TextManager.GetText(key + "_2");
        SetNameTexts();
        storyText = TextManager.GetText(string.Format("hero_story_{0}", (int)id));
        // Without heroData the sprites fall back to image 9999 and quality 0.
        string image = heroData != null ? heroData.Image : "9999";
        headSpriteNameText = string.Format("hero_head_{0}", image);
        bodySpriteNameText = string.Format("hero_body_{0}", image);
        qualitySpriteNameText = string.Format("hero_quality_{0}", heroData != null ? heroData.Quality : 0);
    }

    public void SetNameTexts()
    {
        // Any eLevel other than 1 or 2, such as 3 or -1, shows the base name.
        nameText = eLevel == 2 ? nameTextE2 : eLevel == 1 ? nameTextE1 : nameTextE0;
    }

    /// <summary>
    /// Builds one HeroSkill per SkillList entry, index i matching the list position; with no skill
    /// data both collections stay empty.
    /// </summary>
    public void InitHeroSkills()
    {
        heroSkillList.Clear();
        heroSkillList2.Clear();
        if (heroSkillData == null)
            return;
        for (int i = 0; i < heroSkillData.SkillList.Count; i++)
        {
            heroSkillList.Add(new HeroSkill(this, i, heroSkillData.SkillList[i]));
            heroSkillList2[i] = heroSkillList[i];
        }
        // Lock state is settled first so IsLocked is current when the impacted lists are rebuilt.
        CheckSkillLockState();
        InitSkillInspactedSoldierList();
    }

    public void CheckSkillLockState()
    {
        for (int i = 0; i < heroSkillList.Count; i++)
        {
            // Each skill is checked against the evolution level, with OnSkillUnLocked passed as
            // its callback.
            heroSkillList[i].CheckLockingForLevel(ELevel, OnSkillUnLocked);
        }
    }

    public void CheckSkillChanged()
    {
        CheckSkillLockState();
        InitSkillInspactedSoldierList();
    }

    /// <summary>
    /// Merges an unlocked skill's soldier and building ids into the unlocked lists, skipping ids
    /// already present.
    /// </summary>
    public void OnSkillUnLocked(SkillData whichSkill)
    {
        foreach (int sid in whichSkill.SoldierRestrictionArray)
        {
            if (!skillImpactedSoldierIdList.Contains(sid))
                skillImpactedSoldierIdList.Add(sid);
        }
        foreach (int bid in whichSkill.BuildingRestrictionArray)
        {
            if (!skillImpactedBuildingIdList.Contains(bid))
                skillImpactedBuildingIdList.Add(bid);
        }
    }

    /// <summary>
    /// Rebuilds all four lists from scratch. Skill A limits soldiers [1,2] and is unlocked, skill B
    /// limits [2,3] and is locked: all-soldiers becomes [1,2,3] and impacted becomes [1,2]. Skills
    /// without skillData add nothing.
    /// </summary>
    public void InitSkillInspactedSoldierList()
    {
        skillImpactedSoldierIdList.Clear();
        allSkillImpactedSoldierIdList.Clear();
        skillImpactedBuildingIdList.Clear();
        allSkillImpactBuildingIdList.Clear();
        for (int i = 0; i < heroSkillList.Count; i++)
        {
            SkillData data = heroSkillList[i].skillData;
            if (data == null)
                continue;
            foreach (int sid in data.SoldierRestrictionArray)
                if (!allSkillImpactedSoldierIdList.Contains(sid))
                    allSkillImpactedSoldierIdList.Add(sid);
            foreach (int bid in data.BuildingRestrictionArray)
                if (!allSkillImpactBuildingIdList.Contains(bid))
                    allSkillImpactBuildingIdList.Add(bid);
            if (!heroSkillList[i].IsLocked)
                OnSkillUnLocked(data);
        }
    }

    /// <summary>
    /// A ResObject that is not an Equip arrives as null and only canWear is recomputed.
    /// </summary>
    public void RefreshEquipList(ResObject whichRes)
    {
        RefreshEquipList(whichRes as Equip);
    }

    /// <summary>
    /// Adds the equip once, then rescans every position for anything wearable.
    /// </summary>
    public void RefreshEquipList(Equip whichEquip)
    {
        if (whichEquip != null && !heroEquipList.Contains(whichEquip))
            heroEquipList.Add(whichEquip);
        canWear = ExistCanWear();
    }

    /// <summary>
    /// Level is set before Gained, so Event_Gain listeners already see the new level; Event_Gain
    /// fires only on a false-to-true change.
    /// </summary>
    public void Gain(int whichLevel, bool notify)
    {
        if (LuaInject.HasPatch("Hero", "Gain"))
        {
            LuaInject.CallPatch("Hero", "Gain", this, whichLevel, notify);
            return;
        }
        Level = whichLevel;
        Gained = true;
        HasNofity = notify;
    }

    // 升级：与建筑 BuildStart 相同，先查条件再请求，回包里改等级
    public bool Upgrade()
    {
        // A true result means the request went out; the level changes only in
        // HandleHeroUpgradeFinish.
        if (!CanUpgrade())
            return false;
        GONetworkManager.HeroUpgrade(id, HandleHeroUpgradeFinish);
        return true;
    }

    public bool Upgrade(int lvNum)
    {
        // Uses the same single-level cost check as Upgrade(); the reply's herolv sets the final
        // level.
        if (!CanUpgrade())
            return false;
        GONetworkManager.HeroLevelUp(id, lvNum, HandleHeroLevelUpFinish);
        return true;
    }

    public bool CanUpgrade()
    {
        // Level 5 below the maximum, cost 500 and 600 held: true; with 400 held: false.
        return !IsLevelMax && GameSystem.GetResourceCount(upgradeConsumeResourceId) >= upgradeConsumeResourceCount;
    }

    /// <summary>
    /// Any non-OK code leaves everything unchanged; on success the current level's cost is deducted
    /// before Level advances and loads the next cost.
    /// </summary>
    public void HandleHeroUpgradeFinish(JsonObject data)
    {
        if (BaseNetworkManager.CODE_OK != Convert.ToInt32(data["code"]))
            return;
        ConsumeResource(upgradeConsumeResourceId, upgradeConsumeResourceCount);
        Level = level + 1;
    }

    public void HandleHeroLevelUpFinish(JsonObject data)
    {
        if (BaseNetworkManager.CODE_OK != Convert.ToInt32(data["code"]))
            return;
        // Deducts every level passed: level 5 and herolv 8 deduct rows 5, 6 and 7; a level with no
        // row costs nothing.
        int newLevel = Convert.ToInt32(data["herolv"]);
        for (int lv = level; lv < newLevel; lv++)
        {
            HeroUpgradeData d = DataManager.GetHeroUpgradeData(lv);
            if (d != null)
                ConsumeResource((ResourceId)d.ConsumeResource, d.ConsumeResourceCount);
        }
        Level = newLevel;
    }

    // 进化：星级每满 HERO_STAR2_TRANSFER 进化一次（同 GameSystem 同步武将时 ELevel = Star / HERO_STAR2_TRANSFER）
    public bool Evolve()
    {
        if (!CanEvolve())
            return false;
        GONetworkManager.HeroEvolve(id, HandleHeroEvolveFinish);
        return true;
    }

    public bool CanEvolve()
    {
        // With eLevel 0 the star must reach HERO_STAR2_TRANSFER, with eLevel 1 twice that; eLevel
        // 2 is the cap.
        return !IsELevelMax && star >= (eLevel + 1) * Constant.HERO_STAR2_TRANSFER;
    }

    public void HandleHeroEvolveFinish(JsonObject data)
    {
        if (BaseNetworkManager.CODE_OK == Convert.ToInt32(data["code"]))
            ELevel = eLevel + 1;
    }

    // 升星：消耗将魂与金币（HeroTransferData 下一星）
    public bool UpStar()
    {
        if (!CanUpStar())
            return false;
        GONetworkManager.HeroStar(id, HandleHeroStarFinish);
        return true;
    }

    /// <summary>
    /// The next star's row cannot be null past the IsStarMax check, which tests the same lookup.
    /// </summary>
    public bool CanUpStar()
    {
        if (IsStarMax)
            return false;
        HeroTransferData next = DataManager.GetHeroTransferData(star + 1);
        return heroCard.Count >= next.CardNum && GameSystem.GetResourceCount(ResourceId.Gold) >= next.QualityGold;
    }

    public void HandleHeroStarFinish(JsonObject data)
    {
        if (BaseNetworkManager.CODE_OK != Convert.ToInt32(data["code"]))
            return;
        // Read before Star increments, so it is the row for the star just reached, the same one
        // CanUpStar checked.
        HeroTransferData next = DataManager.GetHeroTransferData(star + 1);
        heroCard.Count -= next.CardNum;
        ConsumeResource(ResourceId.Gold, next.QualityGold);
        Star = star + 1;
        // Integer division keeps ELevel in step with stars, so crossing a multiple of
        // HERO_STAR2_TRANSFER evolves the hero here too.
        if (star / Constant.HERO_STAR2_TRANSFER != eLevel)
            ELevel = star / Constant.HERO_STAR2_TRANSFER;
    }

    // 将魂数量达到该品质所需数量即可招募
    public bool CanGain()
    {
        int need;
        // False when already gained, when the quality has no entry, or when cards fall short.
        return !gained && qualityNumberDict.TryGetValue(heroData.Quality, out need) && heroCard.Count >= need;
    }

    // 官职：武将所属境界 RealmData 的三个官职（Officer、Commander、Governor）
    public bool CanUpOffice()
    {
        return officeLevel < 3;
    }

    public void UpOffice()
    {
        // At office level 3 this does nothing and raises no event.
        if (CanUpOffice())
            OfficeLevel = officeLevel + 1;
    }

    /// <summary>
    /// Null when heroData is missing.
    /// </summary>
    public RealmData OfficeData { get { return heroData != null ? DataManager.GetRealmData(heroData.Realm) : null; } }

    // 装备：HeroEquipmentData 按品质给出各部位的装备
    List<int> EquipIdList()
    {
        List<int> list = null;
        if (heroEquipmentData != null && heroData != null)
            heroEquipmentData.EquipmentList.TryGetValue(heroData.Quality - 1, out list);
        return list ?? new List<int>();
    }

    public EquipID GetEquipID(int pos)
    {
        // A pos outside the list throws ArgumentOutOfRangeException.
        return (EquipID)EquipIdList()[pos];
    }

    public Equip GetEquip(int pos)
    {
        return GameSystem.Equips[GetEquipID(pos)];
    }

    public bool Weared(int pos)
    {
        return heroWearedEquipList.ContainsKey(pos);
    }

    public bool CanWear(int pos)
    {
        // A worn position short-circuits before its equip is looked up.
        return !Weared(pos) && GetEquip(pos).EquipCanWear(this);
    }

    public bool ExistCanWear()
    {
        for (int pos = 0; pos < EquipIdList().Count; pos++)
            if (CanWear(pos))
                return true;
        return false;
    }

    /// <summary>
    /// Reloads the row and empties heroEquipList; canWear is left as it was.
    /// </summary>
    public void UpdateHeroEquipmentData()
    {
        heroEquipmentData = DataManager.GetHeroEquipmentData((int)id);
        heroEquipList.Clear();
    }

    // 培养：HeroTrainData 按武将等级开放，属性培养加成不超过 limit
    public static void InitHeroTrainDatas()
    {
        levelToHeroTrainDataDict.Clear();
        maxPropertyToLevelDict.Clear();
        foreach (HeroTrainData d in DataManager.GetHeroTrainDatas().dict.Values)
        {
            levelToHeroTrainDataDict[d.HeroLevel] = d;
            maxPropertyToLevelDict[d.limit] = d.Level;
        }
    }

    /// <summary>
    /// Returns the smallest limit at or above property, else the largest limit. With limits {100,
    /// 200, 300}: 150 gives 200, 100 gives 100, 350 gives 300; an empty map gives -1.
    /// </summary>
    public static int TranslatePropertyToLimit(int property)
    {
        int limit = -1, max = -1;
        foreach (int l in maxPropertyToLevelDict.Keys)
        {
            if (l >= property && (limit < 0 || l < limit))
                limit = l;
            max = Math.Max(max, l);
        }
        return limit < 0 ? max : limit;
    }

    public static HeroTrainData GetHeroTrainDataForAdditiveProperty(int additiveProperty)
    {
        int limit = TranslatePropertyToLimit(additiveProperty);
        // Maps the limit back to its training Level and fetches that row; null when no training
        // rows are loaded.
        return limit < 0 ? null : DataManager.GetHeroTrainData(maxPropertyToLevelDict[limit]);
    }

    public void UpdateHeroTrainData()
    {
        // Loads the static tables on first use.
        if (levelToHeroTrainDataDict.Count == 0)
            InitHeroTrainDatas();
        // Picks the row with the highest HeroLevel not above this hero's level: HeroLevels {1, 10,
        // 20} and level 15 pick 10; if every HeroLevel is higher it stays null.
        HeroTrainData current = null;
        foreach (KeyValuePair<int, HeroTrainData> p in levelToHeroTrainDataDict)
            if (p.Key <= level && (current == null || p.Key > current.HeroLevel))
                current = p.Value;
        currentHeroTrainData = current;
        if (Event_CurrentHeroTrainData_Changed != null)
            Event_CurrentHeroTrainData_Changed();
    }

    public void Train(string whichProperty, int trainCount)
    {
        // Sends without any local cost check; costs are deducted in HeroTrainCallback.
        GONetworkManager.HeroTrain(id, whichProperty, trainCount, HeroTrainCallback);
    }

    // 回包：studyParam 为培养的属性，studyValue 为该属性的培养加成
    public void HeroTrainCallback(JsonObject data)
    {
        if (BaseNetworkManager.CODE_OK != Convert.ToInt32(data["code"]))
            return;
        int count = Convert.ToInt32(data["studyCount"]);
        // The cost per train is multiplied by studyCount: a pair (r.d1, 50) with studyCount 3
        // deducts 150 of that resource.
        if (currentHeroTrainData != null)
            foreach (BeltaVel.ExtendType.Pair<int, int> r in currentHeroTrainData.ConsumeResourceList)
                ConsumeResource((ResourceId)r.d1, r.d2 * count);
        int value = Convert.ToInt32(data["studyValue"]);
        // studyValue replaces the bonus rather than adding to it: final becomes base + value. Any
        // other param, constitution included, changes nothing but still raises both events.
        switch (Convert.ToString(data["studyParam"]))
        {
            case "force": mFinalForce = mBaseForce + value; break;
            case "wisdom": mFinalWisdom = mBaseWisdom + value; break;
            case "leadership": mFinalLeadership = mBaseLeadership + value; break;
            case "fortune": mFinalFortune = mBaseFortune + value; break;
            case "polity": mFinalPolitice = mBasePolitice + value; break;
        }
        RenewHeroAttackAndDefenceAndHP();
        if (Event_FinalPropertyChanged != null)
            Event_FinalPropertyChanged(this);
        if (Event_FinalPropertyUpgraded != null)
            Event_FinalPropertyUpgraded(value > 0);
    }

    // 战斗数值：武力为攻击，智力为防御，统率为兵力
    public void RenewHeroAttackAndDefenceAndHP()
    {
        attack = mFinalForce;
        defence = mFinalWisdom;
        // The HP setter clamps at 0, so a leadership of 0 or less raises Event_Hero_Dead.
        HP = mFinalLeadership;
    }

    static void ConsumeResource(ResourceId rid, int count)
    {
        // Writes current minus count with no lower bound here, then shows -count to the UI.
        GameSystem.SetResourceCount(rid, GameSystem.GetResourceCount(rid) - count);
        UISystem.DisplayResourceChanged(ItemType.Resource, (int)rid, -count);
    }

    // 属性计算
    void RenewProperty()
    {
        // Level 0 and level 1 both give grow 0.
        int grow = Math.Max(level - 1, 0);
        HeroAttributeData a = heroAttributeData;
        int oldSum = mFinalForce + mFinalWisdom + mFinalLeadership + mFinalFortune + mFinalPolitice;
        // Training bonuses are captured before the bases change so they survive a level change:
        // Force 50, Aptitude_Force 3, level 5 gives base 62; a previous final 70 over base 58
        // keeps bonus 12, so final becomes 74.
        int dForce = ChangedForce, dWisdom = ChangedWisdom, dLeadership = ChangedLeadership, dFortune = ChangedFortune, dPolitice = ChangedPolitice;
        // Without attribute data the bases keep their old values, so finals are unchanged.
        if (a != null)
        {
            mBaseForce = a.Force + a.Aptitude_Force * grow;
            mBaseWisdom = a.Wisdom + a.Aptitude_Wisdom * grow;
            mBaseLeadership = a.Leadership + a.Aptitude_Leadership * grow;
            mBaseFortune = a.Fortune + a.Aptitude_Fortune * grow;
            mBasePolitice = a.Politics + a.Aptitude_Politics * grow;
        }
        mFinalForce = mBaseForce + dForce;
        mFinalWisdom = mBaseWisdom + dWisdom;
        mFinalLeadership = mBaseLeadership + dLeadership;
        mFinalFortune = mBaseFortune + dFortune;
        mFinalPolitice = mBasePolitice + dPolitice;
        // Constitution carries no training bonus.
        mFinalConstitution = mBaseConstitution;
        RenewHeroAttackAndDefenceAndHP();
        if (Event_FinalPropertyChanged != null)
            Event_FinalPropertyChanged(this);
        if (Event_FinalPropertyUpgraded != null)
            Event_FinalPropertyUpgraded(mFinalForce + mFinalWisdom + mFinalLeadership + mFinalFortune + mFinalPolitice > oldSum);
    }

    public static Hero UnknownHero
    {
        get
        {
            if (unknownHero == null)
                unknownHero = new Hero(HeroId.Unknow, 0, false);
            return unknownHero;
        }
    }

    /// <summary>
    /// Raises Event_Gain only on false-to-true and Event_Lose only on true-to-false; setting the
    /// same value raises nothing.
    /// </summary>
    public bool Gained
    {
        get { return gained; }
        set
        {
            bool before = gained;
            gained = value;
            if (!before && gained && Event_Gain != null)
                Event_Gain(this);
            else if (before && !gained && Event_Lose != null)
                Event_Lose(this);
        }
    }

    public HeroId Id { get { return id; } set { id = value; } }

    public int Level
    {
        get { return level; }
        set
        {
            // A Lua patch replaces the whole setter, so neither level, the upgrade cost nor the
            // attributes change here.
            if (LuaInject.HasPatch("Hero", "Level"))
            {
                LuaInject.CallPatch("Hero", "Level", this, value);
                return;
            }
            level = value;
            heroUpgradeData = DataManager.GetHeroUpgradeData(level);
            if (heroUpgradeData != null)
            {
                upgradeConsumeResourceId = (ResourceId)heroUpgradeData.ConsumeResource;
                upgradeConsumeResourceCount = heroUpgradeData.ConsumeResourceCount;
            }
            RenewProperty();
            if (Event_LevelChanged != null)
                Event_LevelChanged(this);
        }
    }

    public int ELevel
    {
        get { return eLevel; }
        // No range check; a new evolution level renames the hero, re-runs skill lock checks and
        // rebuilds impacted lists before the event fires.
        set
        {
            eLevel = value;
            UpdateNameText();
            CheckSkillChanged();
            if (Event_ELevelChanged != null)
                Event_ELevelChanged(this);
        }
    }

    public int Star
    {
        get { return star; }
        set
        {
            // displayStar follows every set; heroTransferData is null when the star has no row.
            star = value;
            displayStar = value;
            heroTransferData = DataManager.GetHeroTransferData(star);
            if (Event_HeroStarChanged != null)
                Event_HeroStarChanged(this);
        }
    }

    public int DisPlayStar { get { return displayStar; } }

    public int Rank
    {
        get { return rank; }
        set
        {
            rank = value;
            if (Event_Hero_Rank != null)
                Event_Hero_Rank(this);
        }
    }

    /// <summary>
    /// Same value as UpgradeConsumeResourceCount.
    /// </summary>
    public int UpgradeNeedResourceCount { get { return UpgradeConsumeResourceCount; } }
    public HeroCard HeroCard { get { return heroCard; } set { heroCard = value; } }
    public HeroData HeroData { get { return heroData; } }
    public HeroUpgradeData HeroUpGradeData { get { return heroUpgradeData; } }
    public HeroEquipmentData HeroEquipmentData { get { return heroEquipmentData; } set { heroEquipmentData = value; } }
    public HeroSkillData HeroSkillData { get { return heroSkillData; } set { heroSkillData = value; } }
    public HeroTransferData HeroTransferData { get { return heroTransferData; } set { heroTransferData = value; } }

    public HeroState State
    {
        get { return state; }
        set
        {
            state = value;
            // The key uses the enum's name, so Free gives hero_state_Free.
            stateText = TextManager.GetText(string.Format("hero_state_{0}", state));
            if (Event_StateChanged != null)
                Event_StateChanged(this);
        }
    }

    /// <summary>
    /// Raises its event on every set, even when the value is unchanged.
    /// </summary>
    public bool HasNofity
    {
        get { return hasNotifty; }
        set
        {
            hasNotifty = value;
            if (Event_HasNotifyChanged != null)
                Event_HasNotifyChanged(this);
        }
    }

    public ResourceId UpgradeConsumeResourceId { get { return upgradeConsumeResourceId; } }
    public int UpgradeConsumeResourceCount { get { return upgradeConsumeResourceCount; } }

    /// <summary>
    /// Negative values clamp to 0, and each set that lands on 0 raises Event_Hero_Dead.
    /// </summary>
    public int HP
    {
        get { return hp; }
        set
        {
            hp = Math.Max(value, 0);
            if (hp == 0 && Event_Hero_Dead != null)
                Event_Hero_Dead(this);
        }
    }

    public int Attack { get { return attack; } }
    public int Defence { get { return defence; } }
    public string NameText { get { return nameText; } }
    public string NameTextE0 { get { return nameTextE0; } }
    public string NameTextE1 { get { return nameTextE1; } }
    public string NameTextE2 { get { return nameTextE2; } }
    public string HeadSpriteNameText { get { return headSpriteNameText; } }
    public string BodySpriteNameText { get { return bodySpriteNameText; } }
    public string QualitySpriteNameText { get { return qualitySpriteNameText; } }
    public string StoryText { get { return storyText; } }
    public string StateText { get { return stateText; } }

    public int FinalForce { get { return mFinalForce; } set { mFinalForce = value; } }
    public int FinalWisdom { get { return mFinalWisdom; } set { mFinalWisdom = value; } }
    public int FinalLeadership { get { return mFinalLeadership; } set { mFinalLeadership = value; } }
    public int FinalFortune { get { return mFinalFortune; } set { mFinalFortune = value; } }
    public int FinalPolitice { get { return mFinalPolitice; } set { mFinalPolitice = value; } }
    public int FinalConstitution { get { return mFinalConstitution; } set { mFinalConstitution = value; } }

    /// <summary>
    /// Same source as HP, which RenewHeroAttackAndDefenceAndHP copies from final leadership.
    /// </summary>
    public int LeadingSoldierCount { get { return FinalLeadership; } }

    public int BaseForce { get { return mBaseForce; } }
    public int BaseWisdom { get { return mBaseWisdom; } }
    public int BaseLeadership { get { return mBaseLeadership; } }
    public int BaseConstitution { get { return mBaseConstitution; } }

    public int ChangedForce { get { return mFinalForce - mBaseForce; } }
    public int ChangedLeadership { get { return mFinalLeadership - mBaseLeadership; } }
    public int ChangedWisdom { get { return mFinalWisdom - mBaseWisdom; } }
    public int ChangedFortune { get { return mFinalFortune - mBaseFortune; } }
    public int ChangedPolitice { get { return mFinalPolitice - mBasePolitice; } }
    public int ChangedConstitution { get { return mFinalConstitution - mBaseConstitution; } }

    public IHeroStorage IHeroStorage { get { return iHeroStorage; } set { iHeroStorage = value; } }

    public int MaxLevel { get { return DataManager.GetHeroMaxLevel(); } }
    public bool IsLevelMax { get { return level >= MaxLevel; } }
    /// <summary>
    /// Max once the transfer table has no row for the next star.
    /// </summary>
    public bool IsStarMax { get { return DataManager.GetHeroTransferData(star + 1) == null; } }
    /// <summary>
    /// The cap of 2 matches the three name variants E0 to E2.
    /// </summary>
    public bool IsELevelMax { get { return eLevel >= 2; } }

    public string Owner { get { return owner; } set { owner = value; } }
    public int SlotIndex { get { return slotIndex; } set { slotIndex = value; } }
    public int TempSlotIndex { get { return tempSlotIndex; } set { tempSlotIndex = value; } }
    public bool TempSlotIndexValid { get { return tempSlotIndexValid; } set { tempSlotIndexValid = value; } }

    /// <summary>
    /// No range check here; UpOffice enforces the cap of 3, and every set raises the event.
    /// </summary>
    public int OfficeLevel
    {
        get { return officeLevel; }
        set
        {
            officeLevel = value;
            if (Event_OfficeLevelChanged != null)
                Event_OfficeLevelChanged(this);
        }
    }
}
