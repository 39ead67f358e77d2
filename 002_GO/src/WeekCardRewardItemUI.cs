/*
 * Declares a MakeLuaPanel subclass that only holds public references to game objects, transforms,
 * labels, a sprite and an event trigger; it has no behaviour of its own.
 */
using UnityEngine;

public class WeekCardRewardItemUI : MakeLuaPanel {
	public GameObject gou;
	public GameObject bg;
	public UISprite box_Sprite; 
	public Transform root;
	public Transform down_Root;
	public GameObject max_Sprite;
	public UILabel reward1CountLabel;
	public UILabel reward2CountLabel;
	public UIEventTrigger trigger;
	public UILabel showDayLabel;
}
