/*
 * Keeps one Spine hero animation per hero of a troop and shows only the current leader's.
 * InitHerosAnim runs three steps in order. InitHeroIds fills heroIds and four leader slots and
 * picks the leader. InitHeroAnimAvatar rebuilds hidden animation objects and chooses currentAnim,
 * and RefreshHeroAnimAvatar activates the leader's object with an animation matching the troop
 * state. EventHeroDead empties a slot and refreshes when the leader died, and once every slot is
 * empty the troop is told all heroes died; each method defers to LuaInject when a patch is
 * registered.
 */
using System;
using Spine.Unity;
using System.Collections.Generic;

/// <summary>
/// hasSelfAvatar is passed to GetHeroAnimName to choose the animation name used on anim.
/// </summary>
public class HeroAnim
{
	public bool hasSelfAvatar;
	public ActorAnim anim;
}

public class HeroActor : SoldierActor
{
	/// <summary>
	/// First positive entry of leaderHeroIds; 0 means no living slotted hero.
	/// </summary>
	public int leaderHeroId;
	/// <summary>
	/// Target of play and direction calls. It may be a hidden placeholder that is not in heroAnims.
	/// </summary>
	public HeroAnim currentAnim;
	public const int heroCountMax = 4;
	public Dictionary<int, HeroAnim> heroAnims = new Dictionary<int, HeroAnim>(heroCountMax);
	public Dictionary<int, bool> heroHasSelfAvatar = new Dictionary<int, bool>();
	public List<int> heroIds = new List<int>(heroCountMax);
	/// <summary>
	/// Holds exactly four entries after InitHeroIds, with 0 marking an empty slot.
	/// </summary>
	public List<int> leaderHeroIds = new List<int>(heroCountMax);

	public int LeaderHeroId
	{
		get { return leaderHeroId; }
	}

	public ActorAnim HeroAnim
	{
		get { return currentAnim.anim; }
	}

	public void InitHerosAnim (ArmyGroup armyGroup)
    {
        if (LuaInject.HasPatch("HeroActor", "InitHerosAnim"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "InitHerosAnim", new object[2] { this, armyGroup });
            return ;
        }
        InitHeroIds(armyGroup);

		InitHeroAnimAvatar ();
		RefreshHeroAnimAvatar ();
	}

    public int InitHeroIds(ArmyGroup armyGroup)
    {
        if (LuaInject.HasPatch("HeroActor", "InitHeroIds"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "InitHeroIds", new object[2] { this, armyGroup });
            return System.Convert.ToInt32(__ruRet);
        }
        leaderHeroId = 0;
		heroIds.Clear ();
		leaderHeroIds.Clear ();
		for (int i = 0; i < heroCountMax; i++)
		{
			leaderHeroIds.Add (0);
		}

		if (!armyGroup.IsEmpty)
		{
			for (int i = 0; i < armyGroup.Heros.Count; i++)
			{
				heroIds.Add ((int)armyGroup.Heros [i].Id);
				// Only living heroes with a SlotIndex above 0 fill a slot, with SlotIndex 1 to 4
				// mapping to index 0 to 3. A higher SlotIndex throws ArgumentOutOfRangeException.
				if (armyGroup.Heros [i].HP > 0 && armyGroup.Heros [i].SlotIndex > 0)
				{
					int index = armyGroup.Heros [i].SlotIndex;
					int heroId = (int)armyGroup.Heros [i].Id;
					leaderHeroIds [index - 1] = heroId;
				}
			}
		}

		// Swapping the first two slots makes RefreshLeaderHeroId check SlotIndex 2 before
		// SlotIndex 1. For example, slot 1 holding hero 10 and slot 2 holding hero 20 give [20,
		// 10, 0, 0] and leader 20.
		int temp = leaderHeroIds[0];
		leaderHeroIds[0] = leaderHeroIds[1];
		leaderHeroIds[1] = temp;

		RefreshLeaderHeroId ();

		return leaderHeroId;
	}

	public void InitHeroAnimAvatar()
    {
        if (LuaInject.HasPatch("HeroActor", "InitHeroAnimAvatar"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "InitHeroAnimAvatar", new object[1] { this });
            return ;
        }
        // Tears down objects from an earlier init. A placeholder currentAnim that is not in
        // heroAnims is destroyed separately.
        foreach (HeroAnim oldAnim in heroAnims.Values)
        {
            NGUITools.Destroy(oldAnim.anim);
        }

		if (currentAnim != null && currentAnim.anim != null && !heroAnims.ContainsValue (currentAnim))
			NGUITools.Destroy (currentAnim.anim.gameObject);
		heroAnims.Clear ();
		currentAnim = null;



		UnityEngine.GameObject heroAnimPrefab = BattleField.Instance.PrefabHeroAnim ();

		for (int i = 0; i < heroIds.Count; i++)
		{
			int heroId = heroIds [i];

			if (heroId == 0)
				continue;

			HeroAnim heroAnim = new HeroAnim ();
			// Each hero gets a child object from the shared prefab, set up by hero id, weapon type
			// and side skin, and looping idle. The object stays hidden until RefreshHeroAnimAvatar
			// shows the leader's.
			ActorAnim animObj = NGUITools.AddChild (this.gameObject, heroAnimPrefab).GetComponent<ActorAnim> ();
			heroAnim.anim = animObj;
			heroAnim.hasSelfAvatar = HeroAnimManager.Instance.HeroHasSelfAvatar (heroId);
			// Add throws ArgumentException if heroIds holds the same id twice.
			heroAnims.Add(heroId, heroAnim);
                animObj.GetComponent<SkeletonAnimation>().skeletonDataAsset = HeroAnimManager.Instance.GetHeroActorAnimData(heroId, System.Convert.ToInt32(MyTroop.HeroAnimWeaponType));
                animObj.GetComponent<SkeletonAnimation>().Initialize(true);
                animObj.InitAnim(true);
                animObj.SkeletonAnimation.AnimationState.TimeScale = 1.0f;
			animObj.SetSkin (MyTroop.IsRightArmy ? "Red" : "Blue");
			string animName = ActorAnim.GetHeroAnimName (ActorAnim.anim_name_idle, heroAnim.hasSelfAvatar, MyTroop.HeroAnimWeaponType);
            animObj.PlayAnim(animName, true, 0);
			animObj.ApplyDirection (MyTroop.Direction);
			animObj.Action_On_Attack += OnAttack;


			animObj.gameObject.SetActive(false);

		}

		// The leader came from heroIds, so its entry exists here. Without a leader, the first hero
		// that has an object is used.
		if (LeaderHeroId != 0)
			currentAnim = heroAnims [LeaderHeroId];
		else
		{
			for (int i = 0; i < heroIds.Count; i++)
			{
				if (heroAnims.ContainsKey (heroIds [i]) && heroAnims [heroIds [i]] != null)
				{
					currentAnim = heroAnims [heroIds [i]];
					break;
				}
			}
		}

		// Makes sure currentAnim is non-null after this method, using a hidden object that gets no
		// skeleton data here.
		if (currentAnim == null)
		{
			currentAnim = new HeroAnim ();

			ActorAnim animObj = NGUITools.AddChild (this.gameObject, heroAnimPrefab).GetComponent<ActorAnim> ();
			animObj.gameObject.SetActive(false);
				
			currentAnim.anim = animObj;
		}

	}

	//刷新当前动作、技能，Leader、英雄血量、局部范围技能变动时刷新
	public void RefreshHeroAnimAvatar()
    {
        if (LuaInject.HasPatch("HeroActor", "RefreshHeroAnimAvatar"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "RefreshHeroAnimAvatar", new object[1] { this });
            return ;
        }
        if (heroAnims.Count > 0)
        {

            // Slots may have been cleared since the last call, so the leader is recomputed first.
            RefreshLeaderHeroId();

            if (LeaderHeroId != 0)
            {
                if (heroAnims.ContainsKey(LeaderHeroId))
                {
                    foreach (HeroAnim anim in heroAnims.Values)
                    {
                        if (anim.anim != null)
                        {
                            anim.anim.gameObject.SetActive(false);
                        }
                    }

                    ActorAnim actorObj = heroAnims[LeaderHeroId].anim;
                    if (actorObj != null)
                    {
                        actorObj.gameObject.SetActive(true);
                        string animName = ActorAnim.GetHeroAnimName(GetAnimNameByState(), heroAnims[LeaderHeroId].hasSelfAvatar, MyTroop.HeroAnimWeaponType);
                        actorObj.PlayAnim(animName, true, 0);
                        actorObj.ApplyDirection(MyTroop.Direction);
                        currentAnim = heroAnims[LeaderHeroId];
                    }
                    hasSelfAvatar = heroAnims[LeaderHeroId].hasSelfAvatar;
                }
            }
            else
            {
                // Reached only when every slot is empty.
                MyTroop.AllHeroDie();
            }
        }
    }

//按角色状态选取动作
public string GetAnimNameByState()
    {
        // Movement states map to the run animation. Every other state, attack and death included,
        // maps to idle.
        if (LuaInject.HasPatch("HeroActor", "GetAnimNameByState"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "GetAnimNameByState", new object[1] { this });
            return __ruRet.ToString();
        }
        switch (myTroop.heros.CurrentState)
		{
		case SoldierActor.State.Idle:
			return ActorAnim.anim_name_idle;
		case SoldierActor.State.DoFormation:
		case SoldierActor.State.Move:
		case SoldierActor.State.MoveToPos:
		case SoldierActor.State.InOrder:
		case SoldierActor.State.BackQueue:
		case SoldierActor.State.BackQueueInOrder:
			return ActorAnim.anim_name_run;
		case SoldierActor.State.Attack:
			return ActorAnim.anim_name_idle;
		case SoldierActor.State.Dead:
		case SoldierActor.State.HitBackDead:
		case SoldierActor.State.HitFlyDead:
			return ActorAnim.anim_name_idle;
		case SoldierActor.State.Respawn:
			return ActorAnim.anim_name_idle;
		default:
			return ActorAnim.anim_name_idle;
		}
	}

	public void EventHeroDead(Hero hero)
    {
        if (LuaInject.HasPatch("HeroActor", "EventHeroDead"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "EventHeroDead", new object[2] { this, hero });
            return ;
        }
        // Unity's overloaded equality makes a destroyed component compare equal to null, so a late
        // call on a destroyed actor returns here.
        if (this==null) return;
        
        for (int i = 0; i < heroCountMax; i++)
		{
			if (leaderHeroIds [i] == (int)hero.Id)
			{
				leaderHeroIds [i] = 0;
				break;
			}
		}
		// LeaderHeroId still holds the old leader at this point, so only the leader's death
		// triggers a refresh.
		if ((int)hero.Id == LeaderHeroId)
		{
			RefreshHeroAnimAvatar ();
		}
	}

	/// <summary>
	/// Scans the slots in order, which after the swap in InitHeroIds means SlotIndex 2, 1, 3, 4.
	/// </summary>
	public void RefreshLeaderHeroId()
    {
        if (LuaInject.HasPatch("HeroActor", "RefreshLeaderHeroId"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "RefreshLeaderHeroId", new object[1] { this });
            return ;
        }	
        leaderHeroId = 0;
		for (int i = 0; i < leaderHeroIds.Count; i++)
		{
			if (leaderHeroIds [i] > 0)
			{
				leaderHeroId = leaderHeroIds [i];
				break;
			}
		}
	}



	/// <summary>
	/// Does nothing before currentAnim is set. The name is resolved with the current hero's avatar
	/// flag and the troop's weapon type.
	/// </summary>
	public void PlayHeroAnim(string animName, bool loop, int trackIndex = 0, Spine.AnimationState.TrackEntryDelegate animFinishCB = null)
    {
        if (LuaInject.HasPatch("HeroActor", "PlayHeroAnim"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "PlayHeroAnim", new object[5] { this, animName, loop, trackIndex, animFinishCB });
            return ;
        }
		if (currentAnim != null)
		{
			string name = ActorAnim.GetHeroAnimName (animName, currentAnim.hasSelfAvatar, MyTroop.HeroAnimWeaponType);
			currentAnim.anim.PlayAnim (name, loop, trackIndex, animFinishCB);
		}
	}

	public void MixPlayHeroAnim(string animName, bool loop, int trackIndex)
    {
        if (LuaInject.HasPatch("HeroActor", "MixPlayHeroAnim"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "MixPlayHeroAnim", new object[4] { this, animName, loop, trackIndex });
            return ;
        }
        if (currentAnim != null)
		{
			string name = ActorAnim.GetHeroAnimName (animName, currentAnim.hasSelfAvatar, MyTroop.HeroAnimWeaponType);
			currentAnim.anim.MixPlayAnim (name, loop, trackIndex);
		}
	}

	public override void ApplyDirection (float dir)
    {
        if (LuaInject.HasPatch("HeroActor", "ApplyDirection"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "ApplyDirection", new object[2] { this, dir });
            return ;
        }
        // There is no null check here, so InitHeroAnimAvatar must have run first.
        currentAnim.anim.ApplyDirection (dir);
	}

	public void SetAnimTimeScale (float timeScale)
    {
        if (LuaInject.HasPatch("HeroActor", "SetAnimTimeScale"))
        {
            object __ruRet = LuaInject.CallPatch("HeroActor", "SetAnimTimeScale", new object[2] { this, timeScale });
            return ;
        }
        // The placeholder currentAnim is not in heroAnims, so it keeps its own time scale.
        foreach (HeroAnim anim in heroAnims.Values)
		{
			anim.anim.AnimState.TimeScale = timeScale;
		}
	}
}
