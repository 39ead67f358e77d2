/*
 * Only exposes inspector-set references: title and time labels, a prefab and a prefab array, a
 * scale tween, gain and no-gain buttons, and one more label.
 */
using UnityEngine;

public class NoviceRechargeItemUI : MakeLuaPanel {
	public UILabel titleLable; 
	public GameObject prefab;
	public UILabel timeLabel;
	public GameObject[] prefabArray ;
	
	public TweenScale tweenScale;

	public UIButton gainButton;
	public UIButton noGainButton;
	public UILabel gainEnoughLabel;
}
