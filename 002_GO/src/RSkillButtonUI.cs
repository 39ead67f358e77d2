/*
 * Holds the skill button references: lock and skill sprites, name and level labels, a trigger and
 * a texiao object.
 */
using UnityEngine;

public class RSkillButtonUI : MakeLuaPanel
{
	public UISprite lockSprite;

	public UISprite skillSprite;

	public UILabel skillNameLabel;

	public UILabel skillElvelLabel;

	public UIEventTrigger button;

    public GameObject texiao;
}
