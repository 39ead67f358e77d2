/*
 * Models one city building: its encrypted level, worker limit and build state, its lookup tables,
 * the heroes assigned to it, and the server round trips for timed upgrades. Almost every member
 * first asks LuaInject for a patch under the class and member name; if one exists, the Lua code
 * runs instead and the C# body is skipped. An upgrade runs in this order: BuildStart checks
 * requirements and asks the server; HandleBuildStartFinish starts a timer on GameSystem's update
 * event. When the timer expires, BuildFinish asks the server again, and HandleBuildFinishCDFinish
 * applies the new level or restarts the timer. Hero membership is kept consistent with each hero's
 * IHeroStorage back-reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LuaFramework;
using SimpleJson;
using BeltaVel.Tool;
using BeltaVel.ExtendType;

/// <summary>
/// Building implements IHeroStorage, so heroes can be moved between a building and any other hero
/// storage through the same AddHero and RemoveHero calls.
/// </summary>
public class Building : IHeroStorage
{
    /// <summary>
    /// Events are plain delegate fields, so each subscriber must be added with += and removed by
    /// its own code; every raise in this class checks for null except the two in RemoveHero and
    /// SetHerosToList.
    /// </summary>
    public System.Action<Building> Event_LevelChanged;
    public System.Action<Building> Event_WorkerLimitChanged;
    public System.Action<Building> Event_BuildStart;
    public System.Action<Building> Event_BuildFinish;
    public System.Action<Building> Event_NewBuilt;          // 解锁新建筑 
    public System.Action<Building> Event_Destroy;
    /// <summary>
    /// Raised with the hero that was added or removed, or by SetHerosToList with the last hero
    /// after sorting (null when the list ends up empty).
    /// </summary>
    public System.Action<Hero> Event_Heros_Changed;
    public System.Action Event_ProduceImpact_Changed;

    /// <summary>
    /// The public fields below back the properties of the same name; those marked with EncryptInt
    /// must only be read and written through their properties.
    /// </summary>
    public BuildingId id;
    public BuildingData buildingData;
    public BuildingLevelData buildingLevelData;
    public WorkerId workerId;
    public ResourceId resId;
    /// <summary>
    /// Holds the value returned by SecurityTool.EncryptInt, not the plain level; read and write it
    /// through Level so the value is decoded and level data, worker limit and events stay in step.
    /// </summary>
    public int level = SecurityTool.EncryptInt(0);
    /// <summary>
    /// Starts as the encoded form of Built, cast back to the enum type; the BuildState property
    /// decodes it, so comparing this field directly against enum values gives the wrong answer.
    /// </summary>
    public BuildState buildState = (BuildState)SecurityTool.EncryptInt((int)BuildState.Built);
    public List<Worker> workers = new List<Worker>();
    /// <summary>
    /// Also stored encoded; the WorkerLimit property decodes it and raises Event_WorkerLimitChanged
    /// on every write.
    /// </summary>
    public int workerLimit = SecurityTool.EncryptInt(0);
    public List<Resource> resources = new List<Resource>();
    public string nameText;
    public string descriptionText;
    public int heroImpact;
    /// <summary>
    /// Default slot count until RenewHeroMaxCount replaces it with the city's deploy limit on the
    /// next city level change.
    /// </summary>
    public int heroMaxCount = 4;
    public List<Hero> heros = new List<Hero>();
    /// <summary>
    /// Snapshot copy of the hero list, rebuilt by OnHeroChanged each time the hero list changes.
    /// </summary>
    public List<Hero> heroListForImpactChangedEvent = new List<Hero>();

    public const int HERO_UPPERLIMITS = 4;//武将替换上限

    #region 软升级变量
    public Vector3 mLocalPosition = Vector3.zero;
    /// <summary>
    /// Server time in milliseconds at which the current upgrade ends; set to 0 once an upgrade is
    /// applied.
    /// </summary>
    public long mBuildEndTime;
    public int mBuildCD;
    public bool built;
    #endregion

    #region 效果类型
    public const int BUILDING_EFFECT_INCREASE_STORAGE_MAX = 1;  //仓库容量上限
    public const int BUILDING_EFFECT_INCREASE_POPULATION_MAX = 2;   //  所有人口容纳上限
    public const int BUILDING_EFFECT_INCREASE_DEFENSER_DEFENCE = 3; //  闲置百姓 - 守备兵 - 防御
    public const int BUILDING_EFFECT_INCREASE_DEFENSER_ATTACK = 4;  //  闲置百姓 - 守备兵 - 攻击
    public const int BUILDING_EFFECT_SOLDIER_RECOVER = 5;           // 士兵恢复
    public const int BUILDING_EFFECT_RECOVER_POPULATION = 5;        // 人口恢复
    public const int BUILDING_EFFECT_ACCERLATE_ARMY = 6;            // 军队加速
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="Building"/> class.
    /// 建筑构造函数
    /// </summary>
    /// <param name="_id">Identifier.</param>
    /// <param name="_level">Level.</param>
    public Building(BuildingId _id, int _level)
    {
        // When the constructor is patched, Init is not called here, so the patch itself must set
        // up ids, level and event subscriptions.
        if (LuaInject.HasPatch("Building", "Building"))
        {
            var pResult = LuaInject.CallPatch("Building", "Building", new object[] { this, _id, _level });
            return;
        }
        Init(_id, _level);
    }

    #region 属性

    public Vector3 LocalPosition
    {
        get { return mLocalPosition; }
        set { mLocalPosition = value; }
    }
    /// <summary>
    /// 建筑模型缩放
    /// </summary>
    /// <value>The size of the local.</value>
    public float LocalScale { get; set; }
    /// <summary>
    /// 未解锁建筑的开建顺序
    /// </summary>
    /// <value>The index of the local.</value>
    public int LocalIndex { get; set; }
    public int BuildCD
    {
        get { return mBuildCD; }
        set { mBuildCD = value; }
    }
    /// <summary>
    /// Example: with a level CD of 100 and a realm tech reduction ratio of 0.15, this returns
    /// floor(100 - 15) = 85.
    /// </summary>
    public int BuildRealmTechCD
    {
        get
        {
            if (LuaInject.HasPatch("Building", "BuildRealmTechCD"))
            {
                var pResult = LuaInject.CallPatch("Building", "BuildRealmTechCD", new object[] { this });
                return Convert.ToInt32(pResult);
            }
            // 修建时间 = 原CD时间 - 境界科技提升值
            float ratio = Convert.ToSingle((LuaFramework.Util.CallMethod("PlayerLua", "GetRealmTachEffectValue", new object[] { "build_CD_reduce" })[0]));
            return Mathf.FloorToInt(BuildingLevelData.CD - BuildingLevelData.CD * ratio);
        }
    }
    public BuildingId Id
    {
        get { return id; }
        set { id = value; }
    }
    public int Level
    {
        get
        {
            return SecurityTool.DecryptInt(level);
        }
        set
        {
            // A patched setter skips encoding, level data lookup and every event below.
            if (LuaInject.HasPatch("Building", "Level"))
            {
                var pResult = LuaInject.CallPatch("Building", "Level", new object[] { this, value });
                return;
            }
            if ((int)id > 1402)
                return;

            // The level is stored before the lookup, because the next line reads it back through
            // the decoding getter.
            level = SecurityTool.EncryptInt(value);
            // Level data must be refreshed before WorkerLimit and the events below, since handlers
            // read BuildingLevelData.
            buildingLevelData = DataManager.GetBuildingLevelDatas((int)id).dict[this.Level];
            descriptionText = LocalizationTool.GetText(string.Format("building_description_{0}", (int)id));

            // Assigning through the property raises Event_WorkerLimitChanged as part of every
            // level change.
            WorkerLimit = buildingLevelData.WorkerLimit;

            LuaFramework.Util.CallMethod("ConversationUICtrl", "CheckPlot", new object[] { 5, (int)id, value });
            if (Event_LevelChanged != null)
                Event_LevelChanged(this);
            // A level of zero or below is treated as the building being removed, after the
            // level-changed event has run.
            if (this.Level <= 0 && Event_Destroy != null)
                Event_Destroy(this);
        }
    }
    /// <summary>
    /// 是否解锁
    /// </summary>
    /// <value><c>true</c> if unlocked; otherwise, <c>false</c>.</value>
    public bool Unlocked
    {
        // Returns false for any building missing from the unlock table; otherwise true once the
        // city level reaches the required level.
        get
        {
            if (GameSystem.buildingUnlockTable.ContainsKey(id))
            {
                return GameSystem.buildingUnlockTable[id] <= City.CityLevel;
            }
            return false;
        }
    }
    public bool Built
    {
        get { return built; }
        set { built = value; }
    }
    public int WorkerLimit
    {
        get
        {
            return SecurityTool.DecryptInt(this.workerLimit);
        }
        set
        {
            if (LuaInject.HasPatch("Building", "WorkerLimit"))
            {
                var pResult = LuaInject.CallPatch("Building", "WorkerLimit", new object[] { this, value });
                return;
            }
            this.workerLimit = SecurityTool.EncryptInt(value);
            if (Event_WorkerLimitChanged != null)
                Event_WorkerLimitChanged(this);
        }
    }
    public BuildState BuildState
    {
        get
        {
            // Decodes the stored enum; the setter encodes, so both directions must go through this
            // property.
            return (BuildState)SecurityTool.DecryptInt((int)this.buildState);
        }
        set
        {
            this.buildState = (BuildState)SecurityTool.EncryptInt((int)value);
        }
    }
    public BuildingData BuildingData
    {
        get
        {
            return this.buildingData;
        }
    }
    public BuildingLevelData BuildingLevelData
    {
        get
        {
            return this.buildingLevelData;
        }
    }
    public WorkerId WorkerId
    {
        get
        {
            return workerId;
        }
        set
        {
            workerId = value;
        }
    }
    public ResourceId ResId
    {
        get
        {
            return resId;
        }
        set
        {
            resId = value;
        }
    }
    public List<Worker> Workers
    {
        get
        {
            return workers;
        }
        set
        {
            workers = value;
        }
    }
    public List<Resource> Resources
    {
        get
        {
            return resources;
        }
        set
        {
            resources = value;
        }
    }
    /// <summary>
    /// Reading this getter can have a side effect: if the remaining time exceeds the level CD, the
    /// end time is clamped and a finish request is sent. Example: CD 60, end time 90 s away gives
    /// 90 &gt; 60, so mBuildEndTime becomes now + 60000 and BuildFinish(false) runs, yet 90 is
    /// still returned because the value was computed first.
    /// </summary>
    public float BuildingRemainingTime
    {
        get
        {
            if (LuaInject.HasPatch("Building", "BuildingRemainingTime"))
            {
                var pResult = LuaInject.CallPatch("Building", "BuildingRemainingTime", new object[] { this });
                return Convert.ToSingle(pResult);
            }
            // mBuildEndTime and the server time are both in milliseconds, so dividing the
            // difference by 1000 gives whole seconds.
            long seconds = Convert.ToInt64(this.mBuildEndTime - GameSystem.GetCurrentServerTimeLong()) / 1000;

            // A CD of 0 disables the clamp, so a level without a CD never triggers the finish
            // request here.
            if (seconds > this.buildingLevelData.CD && this.buildingLevelData.CD != 0)
            {
                mBuildEndTime = GameSystem.GetCurrentServerTimeLong() + this.buildingLevelData.CD * 1000;
                BuildFinish(false);
            }

            // Past end times return 0 rather than a negative count.
            return seconds > 0 ? seconds : 0;
        }
    }
    public float BuildingCompleteRate
    {
        get
        {
            if (BuildState == BuildState.Building)
            {
                // Example: BuildRealmTechCD 80 and 20000 ms left gives 1 - 20000 / 80000 = 0.75;
                // outside the Building state the rate is always 1.
                return 1 - Convert.ToSingle(this.mBuildEndTime - GameSystem.GetCurrentServerTimeLong()) * 1f / (BuildRealmTechCD * 1000 * 1f);
            }
            else
                return 1;
        }
    }
    public int SpeedUpDiamondCost
    {
        get
        {
            // Goes through BuildingRemainingTime, so it shares that getter's clamp and finish
            // request.
            return Constant.TimeToDiamondCost(BuildingRemainingTime);
        }
    }
    /// <summary>
    /// 武将
    /// </summary>
    /// <value>The heros.</value>
    public IList<Hero> Heros
    {
        get
        {
            // Callers get a read-only wrapper; membership must change through AddHero, RemoveHero
            // or SetHerosToList so each hero's storage and state stay matched.
            return this.heros.AsReadOnly();
        }
    }
    /// <summary>
    /// 血笔拉最大武将数
    /// </summary>
    /// <value>The hero max count.</value>
    public int HeroMaxCount
    {
        get
        {
            return this.heroMaxCount;
        }
        set
        {
            this.heroMaxCount = value;
        }
    }
    public string NameText
    {
        get
        {
            return this.nameText;
        }
    }
    public string DescriptionText
    {
        get
        {
            return this.descriptionText;
        }
    }
    /// <summary>
    /// 武将生产加成
    /// </summary>
    /// <value>The hero impact.</value>
    public int HeroImpact
    {
        get
        {
            return this.heroImpact;
        }
        set
        {
            // A patched setter skips both the event and the produce rate recomputation.
            if (LuaInject.HasPatch("Building", "HeroImpact"))
            {
                var pResult = LuaInject.CallPatch("Building", "HeroImpact", new object[] { this, value });
                return;
            }
            this.heroImpact = value;
            if (Event_ProduceImpact_Changed != null)
                Event_ProduceImpact_Changed();
            // Any change to the hero bonus forces GameSystem to recompute the real produce rate.
            GameSystem.Instance.ComputeRealProduceRate();
        }
    }

    /// <summary>
    /// Sum of the hero bonus, the institute bonus and, only for buildings that map to a resource,
    /// the ancestor buffer for this building's ResId.
    /// </summary>
    public int AllInpact
    {
        get
        {
            int ancestor = 0;
            if (GameSystem.buildingToResource.ContainsKey(this.Id))
            {
                ancestor = Convert.ToInt32((LuaFramework.Util.CallMethod("AncestorUICtrl", "GetAncestorBuffer", new object[] { (int)ResId })[0]));
            }

            return HeroImpact + InstituteImpact + ancestor;
        }
    }
    public int InstituteImpact
    {
        get
        {
            // Type 1 buildings are looked up by their produced resource id; all other buildings by
            // their data ID. When the Lua function is missing, the bonus is 0.
            if (buildingData.Type == 1)
            {//资源生产建筑
                bool hasFunction = LuaFramework.Util.CheckFunction("TianGongInstituteModel", "GetEffectResValue");
                if (hasFunction)
                {
                    return Convert.ToInt32(LuaFramework.Util.CallMethod("TianGongInstituteModel", "GetEffectResValue", new object[] { (int)resId })[0]);
                }
                return 0;
            }
            else
            {
                //其他建筑
                bool hasFunction = LuaFramework.Util.CheckFunction("TianGongInstituteModel", "GetEffectValueByBuidling");
                if (hasFunction)
                {
                    return Convert.ToInt32(LuaFramework.Util.CallMethod("TianGongInstituteModel", "GetEffectValueByBuidling", new object[] { buildingData.ID })[0]);
                }
                return 0;
            }
        }
        // The assigned value is ignored; assigning only raises Event_ProduceImpact_Changed so
        // listeners recompute.
        set
        {
            if (Event_ProduceImpact_Changed != null)
                Event_ProduceImpact_Changed();
        }
    }
    #endregion

    #region 公开方法
    /// <summary>
    /// 建筑初始化方法
    /// </summary>
    /// <param name="_id">Identifier.</param>
    /// <param name="_level">Level.</param>
    public void Init(BuildingId _id, int _level)
    {
        if (LuaInject.HasPatch("Building", "Init"))
        {
            var pResult = LuaInject.CallPatch("Building", "Init", new object[] { this, _id, _level });
            return;
        }
        // Id must be set before Level, because the Level setter uses id for its level data and
        // text lookups.
        Id = _id;
        Level = _level;

        buildingData = DataManager.GetBuildingData((int)Id);
        nameText = LocalizationTool.GetText(string.Format("building_name_{0}", (int)_id));
        // For buildings listed in buildingToWorker, WorkerId keeps whatever value it already had;
        // only the other buildings are forced to None.
        if (GameSystem.buildingToWorker.ContainsKey(this.Id))
        {
            if (_id == BuildingId.StoreHouse)
            {
                Debug.Log("此处为编译通过注释。。。 此处if多余！");
            }
        }
        else
        {
            WorkerId = WorkerId.None;
        }

        if (GameSystem.buildingToResource.ContainsKey(id))
        {
            // Only the first resource mapped to the building is used as its ResId.
            ResId = GameSystem.buildingToResource[id][0];
        }
        else
        {
            ResId = ResourceId.None;
        }



        // Each call to Init adds another subscription, since neither handler is removed first.
        City.Instance.Event_LevelChanged += RenewHeroMaxCount;
        this.Event_Heros_Changed += OnHeroChanged;
        // Fills the hero snapshot once at startup, before any hero change event has fired.
        OnHeroChanged(null);
    }

    public void Update()
    {
        // Apart from an optional patch, a per-frame update does nothing for a building.
        if (LuaInject.HasPatch("Building", "Update"))
        {
            var pResult = LuaInject.CallPatch("Building", "Update", new object[] { this });
            return;
        }
    }


    /// <summary>
    /// 开始修建
    /// Start Build.timer
    /// </summary>
    /// <param name="pBuildEndTime">P build end time.</param>
    public void StartBuildingTimer(long pBuildEndTime)
    {
        if (LuaInject.HasPatch("Building", "StartBuildingTimer"))
        {
            var pResult = LuaInject.CallPatch("Building", "StartBuildingTimer", new object[] { this, pBuildEndTime });
            return;
        }
        // The end time is stored before BuildingRemainingTime is read, so the countdown shown on
        // the button uses the new value.
        mBuildEndTime = pBuildEndTime;
        UISystem.Instance.mainUI.buildingBtnStateCtrl.InitCtrl(BuildingRemainingTime, CountDownState.CountDown, BuildCD);
        UISystem.Instance.cityUI.RefreshUnlockBuildingItemName();
        // Removing before adding keeps at most one UpdateBuildingTimer subscription, however often
        // a timer is started.
        GameSystem.Instance.Event_Update -= UpdateBuildingTimer;
        GameSystem.Instance.Event_Update += UpdateBuildingTimer;
    }
    /// <summary>
    /// 更新建造时间
    /// </summary>
    public void UpdateBuildingTimer()
    {
        if (LuaInject.HasPatch("Building", "UpdateBuildingTimer"))
        {
            var pResult = LuaInject.CallPatch("Building", "UpdateBuildingTimer", new object[] { this });
            return;
        }
        // Despite the name this difference is in milliseconds; only its sign is used.
        long leftSeconds = this.mBuildEndTime - GameSystem.GetCurrentServerTimeLong();

        if (leftSeconds < 0)
        {
            // The handler unsubscribes itself before acting, so an expired timer fires once.
            GameSystem.Instance.Event_Update -= UpdateBuildingTimer;
            //玩家时间修改后请求建造结束避开
            if (BuildState == BuildState.Building)
                FinishBuildingTimer();
            else
            {
                if (Event_BuildFinish != null)
                    Event_BuildFinish(this);
            }
        }
    }
    /// <summary>
    /// Finishs the building.
    /// </summary>
    public void FinishBuildingTimer()
    {
        if (LuaInject.HasPatch("Building", "FinishBuildingTimer"))
        {
            var pResult = LuaInject.CallPatch("Building", "FinishBuildingTimer", new object[] { this });
            return;
        }
        // Sends a non-instant finish request; the result arrives in HandleBuildFinishCDFinish.
        BuildFinish(false);
    }
    /// <summary>
    /// 当升级取消后,继续升级
    /// </summary>
    /// <param name="pBuildEndTime">P build end time.</param>
    public void ContinueTraining(long pBuildEndTime)
    {
        if (LuaInject.HasPatch("Building", "ContinueTraining"))
        {
            var pResult = LuaInject.CallPatch("Building", "ContinueTraining", new object[] { this, pBuildEndTime });
            return;
        }
        // Setting Building first means the next expiry of the timer sends a finish request rather
        // than just raising the event.
        this.BuildState = BuildState.Building;
        StartBuildingTimer(pBuildEndTime);
        // Repeats the remove and add already done by StartBuildingTimer, so there is still one
        // subscription.
        GameSystem.Instance.Event_Update -= UpdateBuildingTimer;
        GameSystem.Instance.Event_Update += UpdateBuildingTimer;
    }
    /// <summary>
    /// Builds the start.
    /// 请求开始修建
    /// </summary>
    /// <returns><c>true</c>, if start was builded, <c>false</c> otherwise.</returns>
    public bool BuildStart()
    {
        if (LuaInject.HasPatch("Building", "BuildStart"))
        {
            var pResult = LuaInject.CallPatch("Building", "BuildStart", new object[] { this });
            return Convert.ToBoolean(pResult);
        }
        // Returning true only means the request was sent; state, resources and the timer change
        // later in HandleBuildStartFinish when the server answers.
        if (this.CheckBuildRequire())
        {
            GONetworkManager.BuildingUpgrade(this.Id, HandleBuildStartFinish);
            return true;
        }
        else
            return false;
    }
    /// <summary>
    /// 请求结束训练（建筑升级）
    /// </summary>
    /// <param name="instant">If set to <c>true</c> instant.</param>
    public void BuildFinish(bool instant)
    {
        if (LuaInject.HasPatch("Building", "BuildFinish"))
        {
            var pResult = LuaInject.CallPatch("Building", "BuildFinish", new object[] { this, instant });
            return;
        }
        // The instant flag is passed to the server; the reply, instant or not, is handled by
        // HandleBuildFinishCDFinish.
        GONetworkManager.BuildingFinishCD(Id, instant, HandleBuildFinishCDFinish);
    }
    #endregion

    #region   私有方法

    public void HandleBuildStartFinish(JsonObject data)
    {
        if (LuaInject.HasPatch("Building", "HandleBuildStartFinish"))
        {
            var pResult = LuaInject.CallPatch("Building", "HandleBuildStartFinish", new object[] { this, data });
            return;
        }
        // Any code other than CODE_OK is only logged; nothing in the building changes.
        int code = Convert.ToInt32(data["code"]);

        Debug.Log(string.Format("HandleBuildingCreate/StartFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            var building = data["building"] as JsonObject;
            // The reply is ignored unless it names this building's id, so one building's handler
            // cannot alter another.
            if (Convert.ToInt32(building["bid"]) == (int)Id)
            {
                var cddata = data["cddata"] as JsonObject;
                long tUpgradeEnd = Convert.ToInt64(cddata["tUpgradeEnd"]);
                // When tTotalCD is missing from the reply, the total CD falls back to 0.
                mBuildCD = cddata.ContainsKey("tTotalCD") ? Convert.ToInt32(cddata["tTotalCD"]) : 0;
                StartBuildingTimer(tUpgradeEnd);
                UISystem.Instance.mainUI.buildingBtnStateCtrl.InitCtrl(BuildingRemainingTime, CountDownState.CountDown, mBuildCD);

                JsonObject res = data["res"] as JsonObject;
                JsonArray rids = res["rids"] as JsonArray;
                JsonArray nums = res["nums"] as JsonArray;
                JsonArray newNums = res["newNums"] as JsonArray;
                // rids, nums and newNums are parallel arrays read by the same index: newNums gives
                // the new stock to store, and nums the amount spent, shown as a negative change.
                for (int i = 0; i < rids.Count; i++)
                {
                    GameSystem.SetResourceCount((ResourceId)Convert.ToInt32(rids[i]), Convert.ToInt32(newNums[i]));
                    UISystem.DisplayResourceChanged(ItemType.Resource, Convert.ToInt32(rids[i]), -Convert.ToInt32(nums[i]));
                }
                SoundSystem.Instance.PlayUISFX("sfx_building", false);
                // The state switches to Building only after the timer has started, so that timer's
                // first tick already sees Building.
                this.BuildState = BuildState.Building;
                if (Event_BuildStart != null)
                    Event_BuildStart(this);
            }
        }
    }

    public void HandleBuildFinishCDFinish(JsonObject data)
    {
        if (LuaInject.HasPatch("Building", "HandleBuildFinishCDFinish"))
        {
            var pResult = LuaInject.CallPatch("Building", "HandleBuildFinishCDFinish", new object[] { this, data });
            return;
        }
        int code = Convert.ToInt32(data["code"]);

        Debug.Log(string.Format("HandleBuildFinishCDFinish --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // A leftTime of 0 or less means the server accepted completion; a positive value means
            // the server still has time left.
            if (Convert.ToInt32(data["leftTime"]) <= 0)
            {
                JsonObject res = data["building"] as JsonObject;

                if (Convert.ToInt32(res["bid"]) == (int)this.Id)
                {
                    SoundSystem.Instance.PlayUISFX("sfx_levelup", false);
                    // Built is set before Level so level-changed and destroy handlers already see
                    // the finished state.
                    this.BuildState = BuildState.Built;
                    this.Level = Convert.ToInt32(res["Level"]);
                    mBuildEndTime = 0;
                    UISystem.Instance.mainUI.buildingBtnStateCtrl.TimeState = CountDownState.Finish;
                    // Stops the per-frame timer so an expired end time cannot send another finish
                    // request.
                    GameSystem.Instance.Event_Update -= UpdateBuildingTimer;
                    UISystem.Instance.cityUI.CheckCityUpgrade();
                    UISystem.Instance.cityUI.RefreshUnlockBuildingItemName();
                    // 刷新编制数量等
                    WorkerLimit = this.BuildingLevelData.WorkerLimit;
                    GameSystem.ComputeTotalWorker();
                    GameSystem.ComputeTotalPopulation();
                    GameSystem.ComputeCivilianCount();
                    if (id == BuildingId.House)
                    {
                        UISystem.Instance.cityUI.RefreshLevy();
                    }
                    else if (id == BuildingId.Barracks)
                    {
                        UISystem.Instance.mainUI.CheckFloatButtonUnlock();
                    }
                    //  第一次升级完成检测建筑隶属关系
                    if (Level == 1 && Event_NewBuilt != null)
                        Event_NewBuilt(this);
                    if (Event_BuildFinish != null)
                        Event_BuildFinish(this);
                }

                // Instant finishes report the player's new diamond balance, which replaces the
                // local YuanBao value.
                if (Convert.ToInt32(data["isInstant"]) == 1)
                {
                    Player.YuanBao = Convert.ToInt32(data["userdiamond"]);
                }
            }
            else
            {
                // The server's leftTime is in seconds; it is turned into an end time in
                // milliseconds and the countdown restarts.
                StartBuildingTimer(GameSystem.GetCurrentServerTimeLong() + Convert.ToInt64(data["leftTime"]) * 1000);
            }
        }
    }
    /// <summary>
    /// 关连建筑的检查
    /// 都要求修建后的等级大于需求等级
    /// </summary>
    /// <returns><c>true</c>, if build require was checked, <c>false</c> otherwise.</returns>
    public bool CheckBuildRequire(bool showDialog = true)
    {
        if (LuaInject.HasPatch("Building", "CheckBuildRequire"))
        {
            var pResult = LuaInject.CallPatch("Building", "CheckBuildRequire", new object[] { this, showDialog });
            return Convert.ToBoolean(pResult);
        }
        // The prerequisite check is skipped while an upgrade is running or when the level needs no
        // other building (NeedBuilding 0).
        if (this.BuildState != BuildState.Building && buildingLevelData.NeedBuilding != 0)
        {
            // Fails when the required building is at level 0 or below the required level; a
            // missing dictionary key throws instead of failing.
            if (GameSystem.Buildings[(BuildingId)buildingLevelData.NeedBuilding].Level == 0 || GameSystem.Buildings[(BuildingId)buildingLevelData.NeedBuilding].Level < buildingLevelData.NeedBuildingLevel)
            {
                if (showDialog)
                {
                    bool flag = false;
                    // flag becomes true only if the required building is unlocked, which decides
                    // between a jump dialog and a plain notice.
                    foreach (var building in GameSystem.Buildings)
                    {
                        if (building.Value.Unlocked && (int)(building.Key) == buildingLevelData.NeedBuilding)
                        {
                            flag = true;
                            break;
                        }
                    }

                    string content;
                    string confirmLabel;

                    if (flag)
                    {
                        // The two branches build the same message from the same text keys in a
                        // different word order.
                        if (BaseNetworkManager.IsKoreaBuild())
                            content = string.Format("{0}{1}{2}", string.Format("{0}{1}", LocalizationTool.GetText("level"), buildingLevelData.NeedBuildingLevel), LocalizationTool.GetText("building_name_" + buildingLevelData.NeedBuilding), LocalizationTool.GetText("need"));
                        else
                            content = string.Format("{0}{1}{2}", LocalizationTool.GetText("need"), string.Format(LocalizationTool.GetText("level_"), buildingLevelData.NeedBuildingLevel), LocalizationTool.GetText("building_name_" + buildingLevelData.NeedBuilding));
                        confirmLabel = LocalizationTool.GetText("jump_to");
                    }
                    else
                    {
                        if (GameSystem.Buildings[(BuildingId)buildingLevelData.NeedBuilding].Level <= 0)
                            content = LocalizationTool.GetText("building_dependent_building_unlock");
                        else
                            content = string.Empty;
                        confirmLabel = LocalizationTool.GetText("confirm");
                    }

                    // A jump offer gets Yes and No buttons; a plain notice gets Yes only. Both
                    // route the answer to ConfirmJumpToReqiredBuilding.
                    ConfirmStyle confirmStyle = flag ? ConfirmStyle.YesNo : ConfirmStyle.Yes;

                    UISystem.ShowDialog(content, null, confirmStyle, XiaoChanStyle.normal, ConfirmJumpToReqiredBuilding, null, confirmLabel, string.Empty);
                }
                return false;
            }
        }

        // Resource costs are only checked once every building prerequisite passes.
        return CheckUpgradeRequire(showDialog);
    }
    /// <summary>
    /// 确认跳转到需要解锁的建筑面板
    /// </summary>
    /// <param name="result">If set to <c>true</c> result.</param>
    public void ConfirmJumpToReqiredBuilding(bool result)
    {
        if (LuaInject.HasPatch("Building", "ConfirmJumpToReqiredBuilding"))
        {
            var pResult = LuaInject.CallPatch("Building", "ConfirmJumpToReqiredBuilding", new object[] { this, result });
            return;
        }
        if (result)
            LuaFramework.Util.CallMethod("BuildingUICtrl", "JumpToBuildingItem", new object[] { buildingLevelData.NeedBuilding });
    }

    public bool CheckCanBuild()
    {
        if (LuaInject.HasPatch("Building", "CheckCanBuild"))
        {
            var pResult = LuaInject.CallPatch("Building", "CheckCanBuild", new object[] { this });
            return Convert.ToBoolean(pResult);
        }
        // Quiet check, with no dialogs, that is true only for a level 1 building whose
        // requirements are all met.
        return Level == 1 && CheckBuildRequire(false);
    }

    /// <summary>
    /// 资源修建的检查
    /// </summary>
    /// <returns><c>true</c>, if upgrade require was checked, <c>false</c> otherwise.</returns>
    public bool CheckUpgradeRequire(bool showDialog = true)
    {

        if (LuaInject.HasPatch("Building", "CheckUpgradeRequire"))
        {
            var pResult = LuaInject.CallPatch("Building", "CheckUpgradeRequire", new object[] { this, showDialog });
            return Convert.ToBoolean(pResult);
        }
        // One realm tech ratio scales every resource cost of the level.
        float ratio = Convert.ToSingle((LuaFramework.Util.CallMethod("PlayerLua", "GetRealmTachEffectValue", new object[] { "reduce_resource" })[0]));

        foreach (Pair<int, int> resource in buildingLevelData.ConsumeResourceList)
        {
            //  消耗资源 - 境界科技减免
            if (GameSystem.GetResourceCount((ResourceId)resource.d1) < (resource.d2 - resource.d2 * ratio))
            {
                if (showDialog)
                {
                    Resource r = GameSystem.Resources[(ResourceId)resource.d1];
                    string desc = string.Format(LocalizationTool.GetText("resource_not_enough"), r.NameText);

                    // 除新手任务期间 & 神秘客来了
                    if (TutorialManager.TutorialFinish)
                    {
                        // The shop jump is offered only after the tutorial, with at least one
                        // trader and a city level of 4 or more; otherwise a plain notice is shown.
                        if (Player.TraderCount >= 1 && City.CityLevel >= 4)
                        {
                            desc = string.Format(TextManager.GetText("resource_not_enough_2"), r.NameText);
                            UISystem.ShowDialog(desc, null, ConfirmStyle.YesNo, XiaoChanStyle.normal, JumpToSecretShop, null, LocalizationTool.GetText("jump_to"), string.Empty);

                        }
                        else
                        {
                            UISystem.ShowDialog(desc);
                        }
                    }
                    else
                    {
                        UISystem.ShowDialog(desc);
                    }
                }
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// 神秘商人（资源不足跳转）
    /// </summary>
    /// <param name="jump">If set to <c>true</c> jump.</param>
    public void JumpToSecretShop(bool jump)
    {
        if (LuaInject.HasPatch("Building", "JumpToSecretShop"))
        {
            var pResult = LuaInject.CallPatch("Building", "JumpToSecretShop", new object[] { this, jump });
            return;
        }
        if (jump)
        {
            UISystem.Instance.cityUI.TraderOnClick();
        }
    }
    /// <summary>
    /// instant
    /// </summary>
    public void UpgradeImmediately()
    {
        if (LuaInject.HasPatch("Building", "UpgradeImmediately"))
        {
            var pResult = LuaInject.CallPatch("Building", "UpgradeImmediately", new object[] { this });
            return;
        }
        // Same request as a normal finish but with the instant flag set, so the server's reply
        // also carries the updated diamond balance.
        BuildFinish(true);
    }

    public virtual void Produce(int workerCount)
    {
        if (LuaInject.HasPatch("Building", "Produce"))
        {
            var pResult = LuaInject.CallPatch("Building", "Produce", new object[] { this, workerCount });
            return;
        }
        // Buildings with no mapped resource produce nothing; the count returned by
        // ConsumeResourceAndProduce is not used here.
        if (ResId != ResourceId.None)
        {
            ConsumeResourceAndProduce(workerCount);
        }
    }

    /// <summary>
    /// Spends inputs for up to workerCount units and returns how many units were paid for; this
    /// method does not add the produced resource itself.
    /// </summary>
    public virtual int ConsumeResourceAndProduce(int workerCount)
    {
        if (LuaInject.HasPatch("Building", "ConsumeResourceAndProduce"))
        {
            var pResult = LuaInject.CallPatch("Building", "ConsumeResourceAndProduce", new object[] { this, workerCount });
            return Convert.ToInt32(pResult);
        }
        // Nothing is consumed while the output resource is at or above its limit.
        if (GameSystem.GetResourceCount(ResId) >= GameSystem.GetResourceLimit(ResId))
            return 0;
        int maxCount = int.MaxValue;
        // maxCount becomes the number of units the scarcest input can pay for. Example: wood 9 at
        // 2 each allows 4 and stone 20 at 3 each allows 6, so maxCount is 4; with 5 workers, 4
        // units are made, costing 8 wood and 12 stone.
        foreach (Pair<int, int> resource in GameSystem.resourceDatas.dict[(int)ResId].ConsumeResourceList)
        {
            int have = GameSystem.GetResourceCount((ResourceId)resource.d1);
            int count = have / resource.d2;
            if (count < maxCount)
                maxCount = count;
        }
        int produceCount = 0;
        // A resource with an empty consume list leaves maxCount at int.MaxValue, so the worker
        // count alone sets the output.
        if (maxCount < workerCount)
            produceCount = maxCount;
        else
            produceCount = workerCount;
        if (produceCount > 0)
        {
            foreach (Pair<int, int> resource in GameSystem.resourceDatas.dict[(int)ResId].ConsumeResourceList)
            {
                GameSystem.ChangeResourceCount((ResourceId)resource.d1, -resource.d2 * produceCount);
            }
            return produceCount;
        }
        return 0;
    }

    /// <summary>
    /// 武将相关
    /// </summary>
    /// <param name="whichId">Which identifier.</param>
    public void AddHero(HeroId whichId)
    {
        if (LuaInject.HasPatch("Building", "AddHero"))
        {
            var pResult = LuaInject.CallPatch("Building", "AddHero", new object[] { this, whichId });
            return;
        }
        // The dictionary lookup throws for an unknown id instead of passing null on.
        AddHero(GameSystem.Heros[whichId]);
    }
    public void AddHero(Hero whichHero)
    {
        if (LuaInject.HasPatch("Building", "AddHero"))
        {
            var pResult = LuaInject.CallPatch("Building", "AddHero", new object[] { this, whichHero });
            return;
        }
        // The hero is added only when a slot is free and the hero is not null; otherwise nothing
        // happens and no event is raised.
        if (heros.Count < heroMaxCount && whichHero != null)
        {
            heros.Add(whichHero);
            // The hero is taken from its previous storage before its back-reference points here,
            // so it is listed in one storage at a time.
            if (whichHero.IHeroStorage != null)
            {
                whichHero.IHeroStorage.RemoveHero(whichHero);
            }
            whichHero.IHeroStorage = this;
            whichHero.State = HeroState.InBuilding;

            // The list is kept sorted by ascending hero id after every change.
            heros.Sort(SortById);
            if (Event_Heros_Changed != null)
                Event_Heros_Changed(whichHero);
        }
    }
    public void RemoveHero(HeroId whichId)
    {
        if (LuaInject.HasPatch("Building", "RemoveHero"))
        {
            var pResult = LuaInject.CallPatch("Building", "RemoveHero", new object[] { this, whichId });
            return;
        }
        RemoveHero(GameSystem.Heros[whichId]);
    }
    public void RemoveHero(Hero whichHero)
    {
        if (LuaInject.HasPatch("Building", "RemoveHero"))
        {
            var pResult = LuaInject.CallPatch("Building", "RemoveHero", new object[] { this, whichHero });
            return;
        }
        // Storage and state are reset only if the hero was actually in this building.
        if (heros.Remove(whichHero))
        {
            whichHero.IHeroStorage = null;
            whichHero.State = HeroState.Free;

            heros.Sort(SortById);
            Event_Heros_Changed(whichHero);
        }
    }
    /// <summary>
    /// Sets the heros to list.
    /// 重新赋值Heors，用于更换武将
    /// </summary>
    /// <param name="whichList">Which list.</param>
    public void SetHerosToList(List<Hero> whichList)
    {
        if (LuaInject.HasPatch("Building", "SetHerosToList"))
        {
            var pResult = LuaInject.CallPatch("Building", "SetHerosToList", new object[] { this, whichList });
            return;
        }
        // A null list, or one longer than HeroMaxCount, leaves the current heroes untouched.
        if (null == whichList)
            return;

        if (whichList.Count > HeroMaxCount)
        {
            Debug.Log("SetHerosToList : The current count of ‘whichList’ Exceeded ((‵□′)) ");
            return;
        }

        // The old and new members are copied so their states can be set after the list is rebuilt.
        List<Hero> removeList = new List<Hero>();
        removeList.AddRange(this.heros);
        List<Hero> addtList = new List<Hero>();
        if (null != whichList && whichList.Count > 0)
        {
            addtList.AddRange(whichList);
        }
        // Back-references are cleared before the new heroes are processed, so no hero below is
        // sent back to this building's own RemoveHero.
        foreach (Hero heroInBuilding in this.heros)
        {
            if (heroInBuilding.IHeroStorage != null)
                heroInBuilding.IHeroStorage = null;
        }

        this.heros.Clear();
        foreach (Hero hero in whichList)
        {
            // A new hero still in another storage is removed from it first.
            if (hero.IHeroStorage != null)
            {
                hero.IHeroStorage.RemoveHero(hero);
                hero.IHeroStorage = null;
            }
            heros.Add(hero);
            hero.IHeroStorage = this;
        }

        heros.Sort(SortById);
        // Old members are freed before new members are marked, so a hero in both lists ends up
        // InBuilding.
        for (int i = 0; i < removeList.Count; ++i)
        {
            removeList[i].State = HeroState.Free;
        }
        for (int i = 0; i < addtList.Count; ++i)
        {
            addtList[i].State = HeroState.InBuilding;
        }
        removeList.Clear();
        addtList.Clear();
        removeList = null;
        addtList = null;
        // After sorting, the last entry is the hero with the highest id, and that hero is passed
        // to listeners.
        if (heros.Count > 0)
            Event_Heros_Changed(heros[heros.Count - 1]);
        else
        {
            Event_Heros_Changed(null);
        }
    }

    /// <summary>
    /// 更换武将上线的计算(与城市等级挂钩)
    /// </summary>
    public void RenewHeroMaxCount()
    {
        if (LuaInject.HasPatch("Building", "RenewHeroMaxCount"))
        {
            var pResult = LuaInject.CallPatch("Building", "RenewHeroMaxCount", new object[] { this });
            return;
        }
        // Hero slots follow the city's deploy limit; heroes already beyond a lowered limit are not
        // removed.
        this.HeroMaxCount = City.CityLevelData.DeployLimit;
    }

    public void OnHeroChanged(Hero whichHero)
    {
        if (LuaInject.HasPatch("Building", "OnHeroChanged"))
        {
            var pResult = LuaInject.CallPatch("Building", "OnHeroChanged", new object[] { this, whichHero });
            return;
        }
        // Copies from the read-only Heros view; the whichHero argument is not used.
        heroListForImpactChangedEvent.Clear();
        for (int i = 0; i < this.Heros.Count; ++i)
        {
            heroListForImpactChangedEvent.Add(this.Heros[i]);
        }
    }

    /// <summary>
    /// 武将排序
    /// </summary>
    /// <returns>The by identifier.</returns>
    /// <param name="a">The first hero.</param>
    /// <param name="b">The second hero.</param>
    public static int SortById(Hero a, Hero b)
    {
        if (LuaInject.HasPatch("Building", "SortById"))
        {
            var pResult = LuaInject.CallPatch("Building", "SortById", new object[] { a, b });
            return Convert.ToInt32(pResult);
        }
        // Negative when a has the lower id, so List.Sort orders heroes by ascending id.
        return Convert.ToInt32(a.Id) - Convert.ToInt32(b.Id);
    }


    #endregion

    #region  IHeroStorage impl
    /// <summary>
    /// The explicit interface members below forward to the public ones, so code holding an
    /// IHeroStorage gets the same checks and events.
    /// </summary>
    int IHeroStorage.MaxHeroCount
    {
        get
        {
            return HeroMaxCount;
        }
    }

    IList<Hero> IHeroStorage.Heros
    {
        get
        {
            return Heros;
        }
    }

    HeroStorageType IHeroStorage.HeroStorageType
    {
        get
        {
            return HeroStorageType.building;
        }
    }

    int IHeroStorage.Id
    {
        get
        {
            return Convert.ToInt32(Id);
        }
    }

    void IHeroStorage.AddHero(Hero whichHero)
    {
        // Uses the same patch key as the public AddHero, so a patch runs at most once per call
        // through either path.
        if (LuaInject.HasPatch("Building", "AddHero"))
        {
            var pResult = LuaInject.CallPatch("Building", "AddHero", new object[] { this, whichHero });
            return;
        }
        AddHero(whichHero);
    }

    void IHeroStorage.RemoveHero(Hero whichHero)
    {
        if (LuaInject.HasPatch("Building", "RemoveHero"))
        {
            var pResult = LuaInject.CallPatch("Building", "RemoveHero", new object[] { this, whichHero });
            return;
        }
        RemoveHero(whichHero);
    }

    void IHeroStorage.SetHerosToList(List<Hero> whichList)
    {
        if (LuaInject.HasPatch("Building", "SetHerosToList"))
        {
            var pResult = LuaInject.CallPatch("Building", "SetHerosToList", new object[] { this, whichList });
            return;
        }
        SetHerosToList(whichList);
    }

    int IHeroStorage.Sort(Hero a, Hero b)
    {
        // Patched under its own key, Sort, which is passed this building as well as both heroes.
        if (LuaInject.HasPatch("Building", "Sort"))
        {
            var pResult = LuaInject.CallPatch("Building", "Sort", new object[] { this, a, b });
            return Convert.ToInt32(pResult);
        }
        return SortById(a, b);
    }
    #endregion
}

/// <summary>
/// Holds a name, level, player id and tbid as public fields, with no behaviour of its own.
/// </summary>
public class SubCity
{
    public string name;
    public int level;
    public int playerId;
    public int tbid;

}
