/*
 * Only exposes inspector-set references: a box sprite, a count label, a root transform and an
 * event trigger.
 */
using UnityEngine;

public class ActivityRechargeRootItemUICtrl : MakeLuaPanel 
{
	public  UISprite boxSprite;
	public  UILabel countLabel;


	public  Transform root;
	
	public  UIEventTrigger m_Trigger;
}
