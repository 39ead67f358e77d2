/*
 * Pools SkillShow banners for one troop. Init binds each component to this set and enqueues it as
 * free. ShowNextSkill takes the oldest free one and plays the given SkillInfo. A SkillShow puts
 * itself back through CollectSkillShow when its fade-out ends.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SkillShowSet : MonoBehaviour {
	public SkillShow[] skillComponents;
	public Troop myTroop;
	public Queue<SkillShow> skillComponentQueues = new Queue<SkillShow>();

	public void Init(Troop troop){
		if(LuaInject.HasPatch("SkillShowSet", "Init")){
			object retval__ = LuaInject.CallPatch("SkillShowSet", "Init", new object[] {this, troop});
			return;
		}
		myTroop = troop;
		foreach(SkillShow skillShow in skillComponents){
			// Binding happens before enqueueing, so ShowSkillInfo can read myTroop through
			// skillShowSet.
			skillShow.Init(this);
			skillComponentQueues.Enqueue(skillShow);
		}
	}

	public void Clear(){
		if(LuaInject.HasPatch("SkillShowSet", "Clear")){
			object retval__ = LuaInject.CallPatch("SkillShowSet", "Clear", new object[] {this});
			return;
		}
		foreach(SkillShow skillShow in skillComponents){
			skillShow.Clear();
		}
		// After this the pool is empty, and ShowNextSkill does nothing until Init refills it.
		skillComponentQueues.Clear();
	}

	public void ShowSkillObj(bool show){
		if(LuaInject.HasPatch("SkillShowSet", "ShowSkillObj")){
			object retval__ = LuaInject.CallPatch("SkillShowSet", "ShowSkillObj", new object[] {this, show});
			return;
		}
		foreach(SkillShow skillShow in skillComponents){
			// Only visibility changes; the pool is untouched.
			skillShow.gameObject.SetActive(show);
		}
	}

	public void ShowNextSkill(SkillInfo skillInfo){
		if(LuaInject.HasPatch("SkillShowSet", "ShowNextSkill")){
			object retval__ = LuaInject.CallPatch("SkillShowSet", "ShowNextSkill", new object[] {this, skillInfo});
			return;
		}
		// If every component is busy, the SkillInfo the manager already dequeued is dropped
		// without being shown.
		if(skillComponentQueues.Count > 0){
			SkillShow skillShow = skillComponentQueues.Dequeue();
			skillShow.ShowSkillInfo(skillInfo);
		}
	}

	public void CollectSkillShow(SkillShow skillShow){
		if(LuaInject.HasPatch("SkillShowSet", "CollectSkillShow")){
			object retval__ = LuaInject.CallPatch("SkillShowSet", "CollectSkillShow", new object[] {this, skillShow});
			return;
		}
		skillComponentQueues.Enqueue(skillShow);
	}

}
