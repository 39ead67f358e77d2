/*
 * Holds the soldier button references: normal, gray and lock sprites, a Spine skeleton, a
 * HeroPKActor, a name label, a trigger and a texiao object.
 */
using UnityEngine;

public class RSoldierButonUI : MakeLuaPanel
{
	public UISprite soldierSprite;

	public UISprite graySoldierSprite;

	public UISprite lockSprite;

	public Spine.Unity.SkeletonAnimation skeletonAnimation;

	public HeroPKActor heroPKActor;

	public UILabel soldierNameLabel;

	public UIEventTrigger tirgger;

     public GameObject texiao;
}
