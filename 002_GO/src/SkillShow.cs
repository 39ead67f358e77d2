/*
 * Plays one skill banner for a troop. ShowSkillInfo sets the hero icon and skill name, then
 * StartSkillObjEffect fades the children of skillObj in over 0.3s while its TweenPosition plays.
 * When that position tween ends, TweenPosFinish fades them out, and the end of that fade calls
 * TweenAlphaFinish, which returns this component to its SkillShowSet pool and hides it. Init must
 * run before ShowSkillInfo, which reads skillShowSet. Each method first asks LuaInject for a patch
 * and, if one exists, passes the call to it and skips the C# body.
 */
using UnityEngine;

public class SkillShow : MonoBehaviour {
	public const float Skill_Obj_Offset = 100f;
	public GameObject skillObj;
	public HeadIconForScaleItem skillHeroIcon;
	public UILabel skillName;

	public SkillShowSet skillShowSet;
	public void Init(SkillShowSet _skillShowSet){
		if(LuaInject.HasPatch("SkillShow", "Init")){
			object retval__ = LuaInject.CallPatch("SkillShow", "Init", new object[] {this, _skillShowSet});
			return;
		}
		this.skillShowSet = _skillShowSet;
	}

	public void ShowSkillInfo(SkillInfo skillInfo){
		if(LuaInject.HasPatch("SkillShow", "ShowSkillInfo")){
			object retval__ = LuaInject.CallPatch("SkillShow", "ShowSkillInfo", new object[] {this, skillInfo});
			return;
		}
		// The icon id is offset by 20000, so heroId 15 gives 20015.
		skillHeroIcon.HeadIconId = 20000 + skillInfo.heroId;
		// A left-army troop gets a right-pivoted label at x = -100, so the text grows leftward. A
		// right-army troop gets the mirror case: left pivot at x = +100. Y is always 40.
		if(!skillShowSet.myTroop.IsRightArmy){
			Vector3 skillNamePos = skillName.transform.localPosition;
			skillNamePos.x = Mathf.Abs(skillNamePos.x);
			skillName.text = skillInfo.skillName;
			skillName.pivot = UIWidget.Pivot.Right;
			skillName.transform.localPosition = new Vector3(-Skill_Obj_Offset , 40, 0);
		}else{
			Vector3 skillNamePos = skillName.transform.localPosition;
			skillNamePos.x = -Mathf.Abs(skillNamePos.x);
			skillName.text = skillInfo.skillName;
			skillName.pivot = UIWidget.Pivot.Left;
			skillName.transform.localPosition = new Vector3(Skill_Obj_Offset , 40, 0);
		}
		StartSkillObjEffect();
	}

	public void StartSkillObjEffect(){
		if(LuaInject.HasPatch("SkillShow", "StartSkillObjEffect")){
			object retval__ = LuaInject.CallPatch("SkillShow", "StartSkillObjEffect", new object[] {this});
			return;
		}
		this.gameObject.SetActive(true);
		TweenAlpha[] tAlphas = skillObj.GetComponentsInChildren<TweenAlpha>();
		// Handlers are cleared first so that a TweenAlphaFinish added by an earlier fade-out
		// cannot fire during this fade-in.
		foreach(TweenAlpha tA in tAlphas){
			tA.onFinished.Clear();
			tA.ResetToBeginning();
			tA.value = 0;
			tA.from = 0;
			tA.to = 1;
			tA.duration = 0.3f;
			tA.delay = 0;
			tA.PlayForward();
		}
		TweenPosition posTween = skillObj.GetComponent<TweenPosition>();
		posTween.onFinished.Clear();
		posTween.ResetToBeginning();
		posTween.PlayForward();
		// The handler is added after the clear above, so each show registers exactly one
		// TweenPosFinish.
		EventDelegate.Add(posTween.onFinished, new EventDelegate.Callback(TweenPosFinish));
		this.gameObject.SetActive(true);
	}

	public void TweenPosFinish(){
		if(LuaInject.HasPatch("SkillShow", "TweenPosFinish")){
			object retval__ = LuaInject.CallPatch("SkillShow", "TweenPosFinish", new object[] {this});
			return;
		}
		TweenAlpha[] tAlphas = skillObj.GetComponentsInChildren<TweenAlpha>();
		TweenAlpha tweenNumOne = null;
		// Every alpha tween waits 0.5s and then fades from 1 to 0 over 0.5s, so all of them end
		// together about 1s later.
		foreach(TweenAlpha tA in tAlphas){
			tA.onFinished.Clear();
			tA.ResetToBeginning();
			tA.value = 1;
			tA.from = 1;
			tA.to = 0;
			tA.duration = 0.5f;
			tA.delay = 0.5f;
			tA.PlayForward();
			tweenNumOne = tA;
		}
		// Only the last tween in the array gets the finish handler. This way TweenAlphaFinish runs
		// once rather than once per tween.
		EventDelegate.Add(tweenNumOne.onFinished, new EventDelegate.Callback(TweenAlphaFinish));
	}

	public void TweenAlphaFinish(){
		if(LuaInject.HasPatch("SkillShow", "TweenAlphaFinish")){
			object retval__ = LuaInject.CallPatch("SkillShow", "TweenAlphaFinish", new object[] {this});
			return;
		}
		// Re-enqueuing makes this component available to the set's next ShowNextSkill.
		skillShowSet.CollectSkillShow(this);
		skillObj.transform.localPosition = new Vector3(0,130,0);
		this.gameObject.SetActive(false);
	}

	public void Clear(){
		if(LuaInject.HasPatch("SkillShow", "Clear")){
			object retval__ = LuaInject.CallPatch("SkillShow", "Clear", new object[] {this});
			return;
		}
		// Removing pending handlers stops an in-flight tween from later calling TweenAlphaFinish.
		// That call would re-enqueue this component after SkillShowSet.Clear has emptied the pool.
		TweenAlpha[] tAlphas = skillObj.GetComponentsInChildren<TweenAlpha>();
		foreach(TweenAlpha tA in tAlphas){
			tA.onFinished.Clear();
		}
		TweenPosition posTween = skillObj.GetComponent<TweenPosition>();
		posTween.onFinished.Clear();
	}
}
