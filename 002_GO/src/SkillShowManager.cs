/*
 * Queues skill announcements per side and releases them on a timer. AddSkillInfo builds a
 * SkillInfo and enqueues it on the left or right static queue. Update counts down
 * skillIntervalTimer while BattleField reports battling; once the timer reaches zero, it dequeues
 * at most one entry from each queue and passes it to that entry's SkillShowSet.ShowNextSkill. The
 * queues and the timer are static, so every instance shares them and they persist until Clear.
 * ShowSkillVFX separately plays the buff effects listed on a SkillInfo.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One buff effect request: effect id, owning troop, show flag and side.
/// </summary>
public class SkillVFXParam{
	public int vfxId;
	public Troop ownTroop;
    public bool show;
    public bool atLeft;                              //troop who use the buffVFX is at which side

	public SkillVFXParam(int _vfxId, Troop _ownTroop, bool _show, bool _atLeft){
		if(LuaInject.HasPatch("SkillVFXParam", "SkillVFXParam")){
			object retval__ = LuaInject.CallPatch("SkillVFXParam", "SkillVFXParam", new object[] {this, _vfxId, _ownTroop, _show, _atLeft});
			return;
		}
		this.vfxId = _vfxId;
		this.ownTroop = _ownTroop;
        this.show = _show;
        this.atLeft = _atLeft;
	}
}

public class SkillInfo{
	public int heroId;
	public string skillName;
	/// <summary>
	/// Starts empty; ShowSkillVFX iterates it.
	/// </summary>
	public List<SkillVFXParam> skillVFXParam = new List<SkillVFXParam>();
	/// <summary>
	/// The set whose ShowNextSkill is called when Update dequeues this entry.
	/// </summary>
	public SkillShowSet skillCompSet;
	public SkillInfo(int _heroId, string _skillName, SkillShowSet _skillCompSet){
		if(LuaInject.HasPatch("SkillInfo", "SkillInfo")){
			object retval__ = LuaInject.CallPatch("SkillInfo", "SkillInfo", new object[] {this, _heroId, _skillName, _skillCompSet});
			return;
		}
		this.heroId = _heroId;
		this.skillName = _skillName;
		this.skillCompSet = _skillCompSet;
	}
}

public class SkillShowManager : MonoBehaviour {
	public const float Skill_Interval_Time = 0.3f;
	/// <summary>
	/// The capacity of 10 is only initial; the queue grows as needed.
	/// </summary>
	public static Queue<SkillInfo> skillInfosLeft = new Queue<SkillInfo>(10);
	public static Queue<SkillInfo> skillInfosRight = new Queue<SkillInfo>(10);
	/// <summary>
	/// Starts at the full interval, so the first entry waits 0.3s of battle time.
	/// </summary>
	public static float skillIntervalTimer = Skill_Interval_Time;

	public void Update(){
		if(LuaInject.HasPatch("SkillShowManager", "Update")){
			object retval__ = LuaInject.CallPatch("SkillShowManager", "Update", new object[] {this});
			return;
		}
		if (BattleField.Instance.IsBattlling ()) {
			// With both queues empty, the timer stays at or below zero, so a newly queued entry
			// shows on the next battling frame.
			if(skillIntervalTimer > 0){
				skillIntervalTimer -= Time.deltaTime;
			}
			if(skillIntervalTimer <= 0){
				// Left and right share one timer and can both show in the same frame. For example,
				// with two entries per side, one of each shows now and the second of each 0.3s
				// later.
				if(skillInfosLeft.Count > 0){
					SkillInfo skillInfo = skillInfosLeft.Dequeue();
					skillInfo.skillCompSet.ShowNextSkill(skillInfo);
					skillIntervalTimer = Skill_Interval_Time;
				}
				if(skillInfosRight.Count > 0){
					SkillInfo skillInfo = skillInfosRight.Dequeue();
					skillInfo.skillCompSet.ShowNextSkill(skillInfo);
					skillIntervalTimer = Skill_Interval_Time;
				}
			}
		}
	}

    // Add the skillInfo into the queue, but don't show skillObj
	public static SkillInfo AddSkillInfo(int heroId, string skillName, SkillShowSet sCompSet, bool isLeft){
		// The returned object is the same instance held in the queue. Changes made to it, such as
		// adding to skillVFXParam, are seen when it is dequeued.
		if(LuaInject.HasPatch("SkillShowManager", "AddSkillInfo")){
			object retLuaValue__ = LuaInject.CallPatch("SkillShowManager", "AddSkillInfo", new object[] {heroId, skillName, sCompSet, isLeft});
			return (SkillInfo)retLuaValue__;
		}
		SkillInfo skillInfo = new SkillInfo(heroId, skillName, sCompSet);
		if(isLeft)
			skillInfosLeft.Enqueue(skillInfo);
		else
			skillInfosRight.Enqueue(skillInfo);
        return skillInfo;
	}

    // This will show skillVFX
	public static void ShowSkillVFX(SkillInfo skillInfo){
		if(LuaInject.HasPatch("SkillShowManager", "ShowSkillVFX")){
			object retval__ = LuaInject.CallPatch("SkillShowManager", "ShowSkillVFX", new object[] {skillInfo});
			return;
		}
		// Entries whose troop is null or no longer alive are skipped. The int id is cast to VFXID.
		foreach(SkillVFXParam param in skillInfo.skillVFXParam){
            if (param.ownTroop != null && param.ownTroop.IsAlive())
                BattleField.Instance.ShowBuffVFX((VFXID)param.vfxId, param.ownTroop, param.show, param.atLeft);
		}
	}

	public static void Clear(){
		if(LuaInject.HasPatch("SkillShowManager", "Clear")){
			object retval__ = LuaInject.CallPatch("SkillShowManager", "Clear", new object[] {});
			return;
		}
		// Only the queues are emptied; skillIntervalTimer keeps its value.
		skillInfosLeft.Clear();
		skillInfosRight.Clear();
	}

	public static bool HasSkillShow(){
		if(LuaInject.HasPatch("SkillShowManager", "HasSkillShow")){
			object retval__ = LuaInject.CallPatch("SkillShowManager", "HasSkillShow", new object[] {});
			return System.Convert.ToBoolean(retval__);
		}
		return skillInfosLeft.Count > 0 || skillInfosRight.Count > 0;
	}
}
