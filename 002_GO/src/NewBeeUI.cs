/*
 * Holds the scene references for a panel: a background event trigger, title, level and explanation
 * labels, a buff scroll view and its buff label objects.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using System.Collections.Generic;

public class NewBeeUI : MakeLuaPanel
{
    public  UIEventTrigger BG;
    public UILabel Title;
    public UILabel CityLevelTitle;
    public UILabel BuffLevelTitle;
    public UILabel Explain;
    public UIScrollView Buffs;

    public List<GameObject> BuffsLabel;

}
