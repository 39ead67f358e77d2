/*
 * Only exposes the invite list's UI: grid, scroll view, member prefab, labels, and the close and
 * save objects.
 */
using BeltaVel;
using UnityEngine;

public class InviteCtrl : MakeLuaPanel
{

    public UIGrid grid;
    public UIScrollView scrollView;
    public GameObject memberprefab;
    public UILabel showPeopleLabel;
    public GameObject saveObject;
    public UIEventTrigger closeTrigger;
    public GameObject pointObject;
    public UILabel overLabel;
}
