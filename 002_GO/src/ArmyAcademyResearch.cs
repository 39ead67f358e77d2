/*
 * Tracks one academy research for one soldier. It loads the research config row for an academy
 * level, builds a localized display name, asks the server to start or finish the research, and
 * counts down to the end time on the per-frame update event. StartResearch's callback updates
 * resources and starts the timer from the server's end time. Once that time passes,
 * UpdateResearchTimer calls FinishResearch, whose callback either restarts the timer with the
 * server's remaining time or marks the research finished, applies its effect to the soldier and
 * raises events. Most methods first check for a Lua patch of the same name and, if there is one,
 * hand the whole call to it and return.
 */
using UnityEngine;
using System;
using SimpleJson;

/// <summary>
/// 兵种研究数据
/// </summary>
public class ArmyAcademyResearch
{
    /// <summary>
    /// Raised by the State setter on every assignment, with this instance as argument, even when
    /// the value does not change.
    /// </summary>
    public Action<ArmyAcademyResearch> Event_StateChanged;
    /// <summary>
    /// Raised only after the server answers a start request with the OK code.
    /// </summary>
    public Action Event_ResearchStarted;
    /// <summary>
    /// Raised after a successful finish, or when the timer expires while IsResearching is false.
    /// </summary>
    public Action Event_ResearchFinished;

    /// <summary>
    /// Supplies the Id sent with every request, the name list used for the display name, and the
    /// ELevel and skill list that ApplyResearch changes.
    /// </summary>
    public Soldier mSoldier;

    //数据信息
    public AcademyData mAcademyData;
    //状态
    public ArmyAcademyResearchType mState;

    //研究的结束时间
    public long mResearchEndTime;
    //是否正在研究
    public bool mIsResearching;

    //研究名字
    public string mResearchName;

    /// <summary>
    /// 数据构造函数
    /// </summary>
    /// <param name="academyLevel"></param>
    /// <param name="pSoldier"></param>
    public ArmyAcademyResearch(int academyLevel, Soldier pSoldier)
    {
        // When patched, none of the body runs, so the config, the soldier and the name stay unset
        // unless the patch sets them.
        if (LuaInject.HasPatch("ArmyAcademyResearch", "ArmyAcademyResearch")) { LuaInject.CallPatch("ArmyAcademyResearch", "ArmyAcademyResearch", new object[] { this, academyLevel,pSoldier }); return; }
        //data
        mAcademyData = DataManager.GetAcademyData(academyLevel);
        // An academy level with no config row falls back to the level 1 row.
        if (mAcademyData == null)
            mAcademyData = DataManager.GetAcademyData((int)AcademyTypeId.AcademyLevel_1);
        mSoldier = pSoldier;

        // Runs last because it reads both the config row and the soldier set above.
        RenewResearchName();
    }

    #region 属性
    /// <summary>
    /// 所属的兵种
    /// </summary>
    public Soldier Soldier
    {
        get
        {
            return mSoldier;
        }
    }

    /// <summary>
    /// 是否正在研究
    /// </summary>
    public bool IsResearching { get { return mIsResearching; } set { mIsResearching = value; } }
    /// <summary>
    /// 研究的类型
    /// </summary>
    public int ResearchType { get { return mAcademyData.ResearchType; } }
    /// <summary>
    /// 学院的等级要求
    /// </summary>
    public int RequiredLevel { get { return mAcademyData.MaxLevel; } }
    /// <summary>
    /// 研究的目标精英等级
    /// </summary>
    public int TargetELevel { get { return mAcademyData.ResearchValue; } }
    /// <summary>
    /// 研究的目标士兵技能id
    /// </summary>
    public int TargetSoldierSkillId { get { return mAcademyData.ResearchValue; } }
    /// <summary>
    /// 兵种转职
    /// </summary>
    public int SoldierTransfer { get { return mAcademyData.SoldierTransfer; } }
    /// <summary>
    /// 研究需要的时间
    /// </summary>
    public int ResearchTime { get { return mAcademyData.ResearchTime; } }


    /// <summary>
    /// 研究配置数据
    /// </summary>
    public AcademyData AcademyData { get { return mAcademyData; } }
    /// <summary>
    /// 状态
    /// </summary>
    public ArmyAcademyResearchType State
    {
        get { return mState; }
        set
        {
            // A patch replaces the whole setter, so the StateChanged event is not raised here in
            // that case.
            if (LuaInject.HasPatch("ArmyAcademyResearch", "State")) { LuaInject.CallPatch("ArmyAcademyResearch", "State", new object[] { this, value }); return; }
            mState = value;

            if (Event_StateChanged != null)
            {
                Event_StateChanged(this);
            }
        }
    }

    /// <summary>
    /// 研究完成进度
    /// </summary>
    public float ResearchCompleteRate
    {
        get
        {
            if (mIsResearching)
            {
                // Remaining milliseconds are divided with integer division by ResearchTime*60 and
                // then by 1000f. With ResearchTime 10 and 300000 ms left: 300000/600 = 500,
                // 500/1000 = 0.5, so the rate is 0.5. Once the end time has passed, the remaining
                // time is negative and the rate goes above 1.
                return 1f - System.Convert.ToSingle(((mResearchEndTime - GameSystem.GetCurrentServerTimeLong()) / (ResearchTime * 60)) / 1000f);
            }
            else
            {
                return 1f;
            }
        }
    }
    /// <summary>
    /// 研究剩余时间   秒
    /// </summary>
    public int ResearchRemainingTime
    {
        get
        {
            if (LuaInject.HasPatch("ArmyAcademyResearch", "ResearchRemainingTime")) { object getobjbaf1 = LuaInject.CallPatch("ArmyAcademyResearch", "ResearchRemainingTime", new object[] { this }); return System.Convert.ToInt32(getobjbaf1); }
            // Milliseconds become whole seconds by truncation, so 2500 ms gives 2. A past end time
            // gives 0.
            int t = System.Convert.ToInt32((mResearchEndTime - GameSystem.GetCurrentServerTimeLong()) / 1000);
            return t > 0 ? t : 0;
        }
    }
    /// <summary>
    /// 即时完成研究需要的金龙币数量
    /// </summary>
    public int InstantFinishDiamondCost
    {
        get
        {
            // The remaining seconds are passed as a float and are not clamped, so the value can be
            // negative after the end time.
            return Constant.TimeToDiamondCost(Convert.ToSingle((mResearchEndTime - GameSystem.GetCurrentServerTimeLong()) / 1000f));
        }
    }

    /// <summary>
    /// 研究名称
    /// </summary>
    public string ResearchName { get { return mResearchName; } }
    #endregion

    /// <summary>
    /// Does nothing unless a Lua patch exists.
    /// </summary>
    public void CheckState()
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "CheckState")) { LuaInject.CallPatch("ArmyAcademyResearch", "CheckState", new object[] { this }); return; }
    }
    /// <summary>
    /// 启动研究计时器
    /// </summary>
    /// <param name="pTrainEndTime">研究结束的时间</param>
    public virtual void StartResearchTimer(long pTrainEndTime)
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "StartResearchTimer")) { LuaInject.CallPatch("ArmyAcademyResearch", "StartResearchTimer", new object[] { this, pTrainEndTime }); return; }

        // State is assigned before the new end time is stored, so StateChanged listeners still see
        // the previous mResearchEndTime.
        State = ArmyAcademyResearchType.process;
        mResearchEndTime = pTrainEndTime;

        // Removing before adding keeps a single subscription when this is called again, for
        // example on resume or when the server reports time left.
        GameSystem.Instance.Event_Update -= UpdateResearchTimer;
        GameSystem.Instance.Event_Update += UpdateResearchTimer;
    }
    /// <summary>
    /// 更新研究计时器
    /// </summary>
    public virtual void UpdateResearchTimer()
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "UpdateResearchTimer")) { LuaInject.CallPatch("ArmyAcademyResearch", "UpdateResearchTimer", new object[] { this }); return; }

        // Runs every frame and does nothing until the server time passes the end time.
        long remainTime = mResearchEndTime - GameSystem.GetCurrentServerTimeLong();
        if (remainTime < 0)
        {
            // Unsubscribes before anything else, so the finish request is not sent again on each
            // frame while its response is pending.
            GameSystem.Instance.Event_Update -= UpdateResearchTimer;
            // During an active research, the server is asked to finish it. Otherwise only the
            // finished event is raised locally, and nothing is applied to the soldier.
            if (IsResearching)
                FinishResearch();
            else
            {
                if (Event_ResearchFinished != null)
                    Event_ResearchFinished();
            }
            return;
        }
    }

    /// <summary>
    /// 开始研究
    /// </summary>
    public void StartResearch()
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "StartResearch")) { LuaInject.CallPatch("ArmyAcademyResearch", "StartResearch", new object[] { this }); return; }
        // Nothing changes locally here; the timer, the resources and the events all wait for
        // ArmyStartResearchCallback.
        GONetworkManager.ArmyStartResearch(mSoldier.Id, ResearchType, AcademyData.ResearchValue,
            ArmyStartResearchCallback);
    }

    /// <summary>
    /// 立即完成研究
    /// </summary>
    public void InstantResearch()
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "InstantResearch")) { LuaInject.CallPatch("ArmyAcademyResearch", "InstantResearch", new object[] { this }); return; }
        // The true flag marks an instant finish, and the callback then reads isInstant and diamond
        // from the response.
        GONetworkManager.ArmyFinishResearch(mSoldier.Id, ResearchType, AcademyData.ResearchValue, true,
            ArmyFinishResearchCallback);
    }

    /// <summary>
    /// 恢复研究任务（装备指定已存在的CD时间）
    /// </summary>
    /// <param name="endTime"></param>
    public void ContinueResearch(long endTime)
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "ContinueResearch")) { LuaInject.CallPatch("ArmyAcademyResearch", "ContinueResearch", new object[] { this, endTime }); return; }
        // Resumes a research whose end time is already known. Setting IsResearching first makes
        // the timer call FinishResearch when it expires.
        IsResearching = true;
        StartResearchTimer(endTime);
    }

    /// <summary>
    /// 完成研究
    /// </summary>
    public void FinishResearch()
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "FinishResearch")) { LuaInject.CallPatch("ArmyAcademyResearch", "FinishResearch", new object[] { this }); return; }
        // The false flag marks a normal finish, sent when the timer expires.
        GONetworkManager.ArmyFinishResearch(mSoldier.Id, ResearchType, AcademyData.ResearchValue, false,
            ArmyFinishResearchCallback);
    }

    /// <summary>
    /// 停止研究
    /// </summary>
    public void StopResearch()
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "StopResearch")) { LuaInject.CallPatch("ArmyAcademyResearch", "StopResearch", new object[] { this }); return; }
        // Clears the end time, the flag and the frame subscription, but leaves State unchanged.
        mResearchEndTime = 0;
        IsResearching = false;
        GameSystem.Instance.Event_Update -= UpdateResearchTimer;
    }

    /// <summary>
    /// 研究开始
    /// </summary>
    public void ArmyStartResearchCallback(JsonObject data, JsonObject msg)
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "ArmyStartResearchCallback")) { LuaInject.CallPatch("ArmyAcademyResearch", "ArmyStartResearchCallback", new object[] { this, data, msg }); return; }

        // Responses with any other code are only logged and change nothing.
        int code = System.Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("ArmyStartResearchCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // newNums and cutRids are read as parallel arrays: entry i of newNums becomes the new
            // count of the resource with id cutRids[i], and the loop runs over the length of
            // newNums.
            JsonArray newValues = data["newNums"] as JsonArray;
            JsonArray newKeys = data["cutRids"] as JsonArray;

            for (int i = 0; i < newValues.Count; i++)
            {
                GameSystem.SetResourceCount((ResourceId)System.Convert.ToInt32(newKeys[i]), System.Convert.ToInt32(newValues[i]));
            }

            //为了获取当前等级队列cd的结束时间，来进行计时
            long endTime = System.Convert.ToInt64(data["cdend"]);
            // IsResearching must be true before the timer starts, so that expiry sends a finish
            // request instead of only raising the event.
            IsResearching = true;
            StartResearchTimer(endTime);

            if (Event_ResearchStarted != null)
            {
                Event_ResearchStarted();
            }
        }
    }
    /// <summary>
    /// 研究完成
    /// </summary>
    public void ArmyFinishResearchCallback(JsonObject data, JsonObject msg)
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "ArmyFinishResearchCallback")) { LuaInject.CallPatch("ArmyAcademyResearch", "ArmyFinishResearchCallback", new object[] { this, data, msg }); return; }

        int code = System.Convert.ToInt32(data["code"]);
        Debug.Log(string.Format("ArmyFinishResearchCallback --------------- with code:{0} data:{1}", code, data));
        if (BaseNetworkManager.CODE_OK == code)
        {
            // leftTime is in seconds. A positive value means the server has not finished yet, so
            // leftTime 5 restarts the timer at now plus 5000 ms.
            long leftTime = System.Convert.ToInt64(data["leftTime"]);
            int isInstant = System.Convert.ToInt32(data["isInstant"]);
            int diamond = System.Convert.ToInt32(data["diamond"]);

            if (leftTime > 0)
            {
                StartResearchTimer(leftTime * 1000 + GameSystem.GetCurrentServerTimeLong());
            }
            else
            {
                // For instant finishes, the player's diamond balance is replaced by the value the
                // server sends.
                if (isInstant == 1)
                    Player.YuanBao = diamond;
                // The order is: set State (raises StateChanged), stop the timer, apply the effect,
                // then raise the finished event. Listeners of the last event therefore see the
                // soldier already updated.
                State = ArmyAcademyResearchType.finished;

                StopResearch();
                ApplyResearch();

                if (Event_ResearchFinished != null)
                {
                    Event_ResearchFinished();
                }
            }
        }
    }
    /// <summary>
    /// 应用研究影响
    /// </summary>
    public void ApplyResearch()
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "ApplyResearch")) { LuaInject.CallPatch("ArmyAcademyResearch", "ApplyResearch", new object[] { this }); return; }
        if (AcademyData != null)
        {
            // TargetELevel and TargetSoldierSkillId both read ResearchValue; ResearchType decides
            // which meaning applies.
            if (ResearchType == (int)ArmyAcademyResearchName.Research_SoldierTransfer)
            {
                //兵种转职
                int eLvl = TargetELevel;
                // Only raises the elite level and never lowers it.
                if (mSoldier.ELevel < eLvl)
                {
                    mSoldier.ELevel = eLvl;
                }
            }
            else if (ResearchType == (int)ArmyAcademyResearchName.Research_SoldierSkill)
            {
                //兵种技能
                int skillId = TargetSoldierSkillId;

                // The check keeps a skill id from being added twice.
                if (!mSoldier.OwnedSkillIdList.Contains(skillId))
                    mSoldier.AddOwnedSkill(skillId);
            }
        }
    }

    public void RenewResearchName()
    {
        if (LuaInject.HasPatch("ArmyAcademyResearch", "RenewResearchName")) { LuaInject.CallPatch("ArmyAcademyResearch", "RenewResearchName", new object[] { this }); return; }
        // For a transfer, the name uses list entries SoldierTransfer-1 and SoldierTransfer.
        // SoldierTransfer 2 uses indices 1 and 2, while SoldierTransfer 0 leaves the source name
        // empty and uses index 0.
        if (ResearchType == (int)ArmyAcademyResearchName.Research_SoldierTransfer)
        {
            //兵种转职
            int fromELvl = AcademyData.SoldierTransfer - 1;
            string fromSoldierName = string.Empty;
            if (fromELvl >= 0)
            {
                fromSoldierName = this.Soldier.simpleNameTextList[fromELvl];
            }

            int toSoldierLvl = AcademyData.SoldierTransfer;
            string ToSoldierName = string.Empty;
            ToSoldierName = this.Soldier.simpleNameTextList[toSoldierLvl];

            mResearchName = string.Format(LocalizationTool.GetText("research_soldier_transfer_"), fromSoldierName, ToSoldierName);
        }
        else if (ResearchType == (int)ArmyAcademyResearchName.Research_SoldierSkill)
        {
            //兵种技能
            string skillName = LocalizationTool.GetText(string.Format("soldier_skill_name_{0}", TargetSoldierSkillId));
            // The skill name key is built from the id, so skill 12 is looked up as
            // soldier_skill_name_12 and then placed into the research name template.
            mResearchName = string.Format(LocalizationTool.GetText("research_soldier_skill_"), skillName);
        }
        else
        {
            // Any other research type is shown as "-".
            mResearchName = "-";
        }
    }
}
