/*
 * Holds the head icon entry references: its trigger, scaled head icon and chosen-state object.
 */
using UnityEngine;

public class HeadIconForPlayerInfo : MakeLuaPanel
{
	public UIEventTrigger self_Trigger;

	public HeadIconForScaleItem headIcon;

	public GameObject chooseStateObject;
}
