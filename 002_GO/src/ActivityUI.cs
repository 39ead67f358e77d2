/*
 * Only exposes inspector-set references for a container panel: a close button, a save object, an
 * item template, a scroll view with grid, and ten content root objects running from
 * ActivityContent to WeekCardContent; there is no logic here.
 */
using UnityEngine;

public class ActivityUI : MakeLuaPanel {
	public UIButton closeButton;

	public GameObject save;
	public GameObject activityItemObject;

	public UIScrollView scrollView;
	public UIGrid grid;
	
	[MLPAnnotation("模块", MLPAnnotation.AddTypeEnum.Above)]
	public GameObject ActivityContent;
	public GameObject NewcomerContent;
	public GameObject ExchangeContent;
	public GameObject RechargeReturnContent;
	public GameObject ArenaActivityContent;
	public GameObject AccumulateRechargeContent;
	public GameObject MonthCardContent;
	public GameObject NoviceRechargeContent;
	public GameObject GuanQunContent;
	public GameObject WeekCardContent;

}
