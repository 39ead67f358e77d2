/*
 * Holds the soldier button references: state button, trigger, name label and sprite.
 */
using UnityEngine;

public class LSoldierButtonUI : MakeLuaPanel
{
	public UIButtonStateEx stateButton;

	public UIEventTrigger trigger;

	public UILabel nameLabel;

	public UISprite sprite;
}
