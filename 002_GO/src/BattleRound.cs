/*
 * Plays back one round of precomputed fight and skill entries, with fightSkillIndex as the cursor
 * that every method shares. ShowRoundStartSkill goes first and shows the opening skill run and the
 * events for time point 0. RoundStart then arms a 0.5 s timer, and Fighting advances one fight or
 * one skill run each time the timer runs out, until the array ends. The two quick methods show all
 * their entries at once. Each method hands the call to LuaInject instead when a patch is
 * registered for it.
 */
using UnityEngine;
using System.Collections.Generic;

//一回合
public class BattleRound
{
	/// <summary>
	/// Shared by every BattleRound. CollectHeroPKParam rebuilds it, and ShowRoundStartSkill empties
	/// it from round index 8 onward.
	/// </summary>
	public static List<HeroPKParam> heroPKParams = new List<HeroPKParam>();
	public IdWithPos ASID = new IdWithPos();
	public IdWithPos DSID = new IdWithPos();
	public IdWithPos AEMT = new IdWithPos();
	public IdWithPos DEMT = new IdWithPos();

	public RoundState roundState;
	public FightType firstFightType;
	/// <summary>
	/// After a skill run is shown, this rests on the run's last skill. It equals the array length
	/// once the round is fully played.
	/// </summary>
	public int fightSkillIndex;
	/// <summary>
	/// A negative value means no countdown is running, because Fighting only subtracts time while
	/// this is at least 0.
	/// </summary>
	public float fightTimer = -1f;
	/// <summary>
	/// Time point handed to ShowEvents. It is 0 for the opening skills and rises by one for each
	/// fight shown.
	/// </summary>
	public int fightTimePoint;
	public bool skipATime;
	public FightSkillData[] fightSkillDatas;
	/// <summary>
	/// aEvents are shown on the side given by leftIsAtk, and dEvents on the other side.
	/// </summary>
	public BattleEvents aEvents = new BattleEvents();
	public BattleEvents dEvents = new BattleEvents();

    public BattleRound() { }

	/// <summary>
	/// True when the cursor is on the last entry or beyond it. With 5 entries, index 4 already
	/// counts as finished, and an empty array always does because 0 &gt;= -1.
	/// </summary>
	public bool RoundFinished()
    {
        if (LuaInject.HasPatch("BattleRound", "RoundFinished"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "RoundFinished", new object[1] { this });
            return System.Convert.ToBoolean(__ruRet);
        }
        return fightSkillIndex >= fightSkillDatas.Length - 1;
	}

	public void RoundStart()
    {
        if (LuaInject.HasPatch("BattleRound", "RoundStart"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "RoundStart", new object[1] { this });
            return ;
        }
        fightTimer = 0.5f;
    }

	//回合战斗计时，返回 true-回合结束，false-回合继续
	public bool Fighting()
    {
        // Called once per frame, since it subtracts Time.deltaTime. When the timer runs out it
        // shows the current entry or skill run, shows events only after a fight, advances the
        // cursor and re-arms 0.5 s. For [fight, fight, fight] after RoundStart, steps fire at 0.5,
        // 1.0 and 1.5 s, and the third step returns true. A negative timer keeps it returning
        // false.
        if (LuaInject.HasPatch("BattleRound", "Fighting"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "Fighting", new object[1] { this });
            return System.Convert.ToBoolean(__ruRet);
        }
        if (!BattleManager.pauseRound)
		{
			if (fightSkillIndex >= fightSkillDatas.Length)
				return true;


			if (fightTimer >= 0)
			{
				fightTimer -= Time.deltaTime;
				if (fightTimer <= 0)
				{
					// A fight raises fightTimePoint before ShowEvents reads it, so the first fight
					// shows the events for point 1.
					bool showEvent = RoundFightMsgShow();
					
					if (showEvent)
					{
						ShowEvents(fightTimePoint);
					}

					fightSkillIndex++;

					if (fightSkillIndex < fightSkillDatas.Length)
						fightTimer = 0.5f;
					else
						return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Shows every entry from the cursor onward with the last argument set to true, grouping each
	/// skill run in the inner loop. It leaves the cursor at the array length, so Fighting returns
	/// true on its next call. A negative cursor is clamped to 0 first.
	/// </summary>
	public void FinishCurrentRoundQuickly()
    {
        if (LuaInject.HasPatch("BattleRound", "FinishCurrentRoundQuickly"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "FinishCurrentRoundQuickly", new object[1] { this });
            return ;
        }
        if (fightSkillIndex < 0)
		{
			fightSkillIndex = 0;
		}
		
		while (fightSkillIndex < fightSkillDatas.Length)
		{
			if (fightSkillDatas[fightSkillIndex].dataType == FightDataType.skill)
			{
				while (true)
				{
					BattleManager.SkillMsg (fightSkillDatas[fightSkillIndex], false, true);

					if (fightSkillIndex >= fightSkillDatas.Length - 1)
					{
						BattleManager.CheckArmyEmpty (this);
					}

					if (fightSkillIndex < fightSkillDatas.Length - 1)
					{
						if (fightSkillDatas [fightSkillIndex + 1].dataType == FightDataType.fight)
							break;
						else
							fightSkillIndex++;
					}
					else
					{
						break;
					}
				}
			}
			else if (fightSkillDatas[fightSkillIndex].dataType == FightDataType.fight)
			{
				BattleManager.FightMsg (this, fightSkillIndex, fightSkillDatas[fightSkillIndex], true);

				if (fightSkillIndex >= fightSkillDatas.Length - 1)
				{
					BattleManager.CheckArmyEmpty (this);
				}
			}

			fightSkillIndex++;
		}
	}

	/// <summary>
	/// Unlike FinishCurrentRoundQuickly, this restarts at entry 0 whatever the cursor is, shows
	/// each entry on its own, and sets the timer to -1.
	/// </summary>
	public void RoundMsgShowQuickly()
    {
        if (LuaInject.HasPatch("BattleRound", "RoundMsgShowQuickly"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "RoundMsgShowQuickly", new object[1] { this });
            return ;
        }
		fightTimer = -1;
		fightSkillIndex = 0;
		while (fightSkillIndex < fightSkillDatas.Length)
		{
			if (fightSkillDatas[fightSkillIndex].dataType == FightDataType.fight)
			{
				BattleManager.FightMsg(this, fightSkillIndex, fightSkillDatas[fightSkillIndex], true);
				if (fightSkillIndex >= fightSkillDatas.Length - 1)
				{
					BattleManager.CheckArmyEmpty(this);
				}
			}
			else if (fightSkillDatas[fightSkillIndex].dataType == FightDataType.skill)
			{
				BattleManager.SkillMsg(fightSkillDatas[fightSkillIndex], false, true);
				if (fightSkillIndex >= fightSkillDatas.Length - 1)
				{
					BattleManager.CheckArmyEmpty(this);
				}
			}
			fightSkillIndex++;
		}
	}

	//显示战斗信息、技能表现，无时间点剔除
	public bool RoundFightMsgShow(bool showFirstSkill = false)
    {
        // With showFirstSkill false and a fight under the cursor, shows that one fight and returns
        // true. Otherwise it shows the skill run that starts at the cursor and returns false. The
        // cursor stops on the run's last skill, or on the entry after it when showFirstSkill is
        // true; [skill, skill, fight] ends at 1 or 2. A run that reaches the array's end stops on
        // the last index in either mode.
        if (LuaInject.HasPatch("BattleRound", "RoundFightMsgShow"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "RoundFightMsgShow", new object[2] { this, showFirstSkill });
            return System.Convert.ToBoolean(__ruRet);
        }
        bool fightBegin = false;
		if (fightSkillIndex < fightSkillDatas.Length)
		{
			if (!showFirstSkill && fightSkillDatas[fightSkillIndex].dataType == FightDataType.fight)
			{
				BattleManager.FightMsg(this, fightSkillIndex, fightSkillDatas[fightSkillIndex], false);
				
				if (fightSkillIndex >= fightSkillDatas.Length - 1)
				{
					BattleManager.CheckArmyEmpty(this);
				}

				fightTimePoint++;

				fightBegin = true;
			}
			else
			{
				while (fightSkillDatas[fightSkillIndex].dataType == FightDataType.skill)
				{
					BattleManager.SkillMsg(fightSkillDatas[fightSkillIndex], true, false);

					if (fightSkillIndex >= fightSkillDatas.Length - 1)
					{
						BattleManager.CheckArmyEmpty(this);
					}

					fightBegin = false;

					if (fightSkillIndex + 1 < fightSkillDatas.Length)
					{
						if (fightSkillDatas[fightSkillIndex + 1].dataType != FightDataType.skill)
						{
							if (showFirstSkill)
							{
								fightSkillIndex++;
							}

							break;
						}
					}
					else
						break;
					
					fightSkillIndex++;
				}
			}

			BattleUI.Instance.RefreshBattleMessage();
		}

		return fightBegin;
	}

	//显示回合开始的技能，只显示技能，剔除战斗信息、技能表现
	public bool ShowRoundStartSkill()
    {
        // Duel data, which also resets hero HP, is gathered only below round index 8.
        // FindFirstFightType must run after the opening skills so it searches from where they left
        // the cursor. Returns true only if the cursor moved off entry 0; a lone skill or a leading
        // fight leaves it there.
        if (LuaInject.HasPatch("BattleRound", "ShowRoundStartSkill"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "ShowRoundStartSkill", new object[1] { this });
            return System.Convert.ToBoolean(__ruRet);
        }
        if (BattleManager.roundIndex < 8)
        {
            CollectHeroPKParam();
        }
        else
        {
            heroPKParams.Clear();
        }
		
		fightSkillIndex = 0;
		fightTimePoint = 0;

		{
			RoundFightMsgShow(true);
		}

		//判断本轮第一个战斗的对象类型
		FindFirstFightType ();

		ShowEvents (fightTimePoint);

		return fightSkillIndex > 0;
	}

	//开场技能演出结束
	public bool StartSkillFinished()
    {
        if (LuaInject.HasPatch("BattleRound", "StartSkillFinished"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "StartSkillFinished", new object[1] { this });
            return System.Convert.ToBoolean(__ruRet);
        }
        return !SkillShowManager.HasSkillShow();
    }

	/// <summary>
	/// Takes the type of the first fight at or after the cursor, swapping HeroToSoldier and
	/// SoldierToHero when leftIsAtk is false. The result is stored only while firstFightType still
	/// equals SoldierToSoldier.
	/// </summary>
	public void FindFirstFightType()
    {
        if (LuaInject.HasPatch("BattleRound", "FindFirstFightType"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "FindFirstFightType", new object[1] { this });
            return ;
        }
        for (int j = fightSkillIndex; j < fightSkillDatas.Length; j++)
		{
			if (fightSkillDatas[j].dataType == FightDataType.fight)
			{
				FightType f = fightSkillDatas[j].fightType;
				
				if (!BattleManager.leftIsAtk)
				{
					if (f == FightType.HeroToSoldier)
						f = FightType.SoldierToHero;
					else if (f == FightType.SoldierToHero)
						f = FightType.HeroToSoldier;
				}
				if (firstFightType == FightType.SoldierToSoldier)
					firstFightType = f;
				
				break;
			}
		}
	}

	public void ShowEvents(int timePoint)
    {
        if (LuaInject.HasPatch("BattleRound", "ShowEvents"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "ShowEvents", new object[2] { this, timePoint });
            return ;
        }
		BattleManager.ShowEvent(BattleManager.leftIsAtk, aEvents, timePoint);
		BattleManager.ShowEvent(!BattleManager.leftIsAtk, dEvents, timePoint);
	}

//收集英雄PK的伤害等信息
	public void CollectHeroPKParam()
    {
        // Maps attack and defence fields to left and right through leftIsAtk. Only the list's last
        // record is compared, so repeat exchanges by the same pair merge even when other entries
        // sit between them. Start HP is new plus loss, the value before the hit: new 600 and loss
        // 150 give 750.
        if (LuaInject.HasPatch("BattleRound", "CollectHeroPKParam"))
        {
            object __ruRet = LuaInject.CallPatch("BattleRound", "CollectHeroPKParam", new object[1] { this });
            return ;
        }
        heroPKParams.Clear();
        
		for (int i = 0; i < fightSkillDatas.Length; i++)
		{
			FightData data = fightSkillDatas [i];
			if (data.dataType == FightDataType.fight && data.fightType == FightType.HeroToHero)
			{
				int h1 = (BattleManager.leftIsAtk ? data.attackId.id : data.defenceId.id);
				int h2 = (BattleManager.leftIsAtk ? data.defenceId.id : data.attackId.id);

				int hLevel1 = BattleManager.GetLeftHeroLevel(BattleManager.leftIsAtk ? ASID : DSID, (HeroId)h1);
				int hLevel2 = BattleManager.GetRightHeroLevel(BattleManager.leftIsAtk ? DSID : ASID, (HeroId)h2);

				int l1 = BattleManager.leftIsAtk ? data.aLossNum : data.dLossNum;
				int l2 = BattleManager.leftIsAtk ? data.dLossNum : data.aLossNum;

				bool c1 = BattleManager.leftIsAtk ? data.aIsCrit : data.dIsCrit;
				bool c2 = BattleManager.leftIsAtk ? data.dIsCrit : data.aIsCrit;

				int n1 = BattleManager.leftIsAtk ? data.aNewNum : data.dNewNum;
				int n2 = BattleManager.leftIsAtk ? data.dNewNum : data.aNewNum;

				int f1 = BattleManager.leftIsAtk ? data.aFullNum : data.dFullNum;
				int f2 = BattleManager.leftIsAtk ? data.dFullNum : data.aFullNum;

				// Both dictionaries are indexed directly below, so a missing h1 or h2 throws
				// KeyNotFoundException.
				Dictionary<HeroId, Hero> heroL = BattleManager.LeftBattleHero;
				Dictionary<HeroId, Hero> heroR = BattleManager.RightBattleHero;

				if (heroPKParams.Count > 0 && heroPKParams [heroPKParams.Count - 1].heroIdLeft == h1
				    && heroPKParams [heroPKParams.Count - 1].heroIdRight == h2)
				{
					heroPKParams [heroPKParams.Count - 1].pkCount += 1;
					heroPKParams [heroPKParams.Count - 1].heroHPEndLeft.Add (n1);
					heroPKParams [heroPKParams.Count - 1].heroCritLeft.Add (c1);
					heroPKParams [heroPKParams.Count - 1].heroHPEndRight.Add (n2);
					heroPKParams [heroPKParams.Count - 1].heroCritRight.Add (c2);
				}
				else
				{
					HeroPKParam heroPKParam = new HeroPKParam (h1, h2, hLevel1, hLevel2, 
						f1, f2,
						n1 + l1, n2 + l2, n1, n2, c1, c2);
                    heroPKParam.startFightIndex = i;
					heroPKParam.pkCount = 1;
					
					//在演示技能时不显示伤害，所以先把HP还原
					heroL [(HeroId)h1].HP = f1;
					heroR [(HeroId)h2].HP = f2;
					heroPKParams.Add (heroPKParam);
				}
			}
		}
       
	}
}
