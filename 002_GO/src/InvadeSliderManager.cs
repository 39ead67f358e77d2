/*
 * Only holds Inspector-assigned references for the invasion scoreboard: two grids and one soldier
 * mover for each side.
 */
using UnityEngine;

public class InvadeSliderManager : MakeLuaPanel
{
    public GameObject soldier ;
    public UIGrid leftGrid; // 上层负责  控制 得分板
    public UIGrid rightGrid;
    public InvadeSoldierState leftMoveMgr;
    public InvadeSoldierState rightMoveMgr;
}
