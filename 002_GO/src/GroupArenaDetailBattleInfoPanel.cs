/*
 * Holds the detailed battle info references: a grid and a close trigger.
 */
using UnityEngine;

public class GroupArenaDetailBattleInfoPanel : MakeLuaPanel
{
    public UIGrid grid;
    public UIEventTrigger closeTrigger;
}
