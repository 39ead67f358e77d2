/*
 * Only holds inspector-set references (three labels, a prefab, a prefab array and a scale tween)
 * and has no logic.
 */
using UnityEngine;

public class ActivityAccumulateRechargeItemUICtrl : MakeLuaPanel {
	public UILabel titleLable; 
	public GameObject prefab;
	public UILabel timeLabel;
	public UILabel stateLabel;
	public GameObject[] prefabArray ;

	public TweenScale tweenScale;
}
