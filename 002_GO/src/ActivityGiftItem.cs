/*
 * Only exposes inspector-set references: a box sprite, title and count labels, a root transform,
 * an annotated effect object and an event trigger.
 */
using UnityEngine;

public class ActivityGiftItem : MakeLuaPanel
{
	public  UISprite boxSprite;
	public  UILabel titleLabel;
	public  UILabel countLabel;

	public  Transform root;

	[MLPAnnotation("流光", MLPAnnotation.AddTypeEnum.Above)]
	public  GameObject fxLG;

	public  UIEventTrigger m_Trigger;
}
