/*
 * Copies the name of an overlapping 2D collider onto this object and onto the pre-battle UI's
 * robberListNum, but only when that name is shorter than five characters.
 */
using UnityEngine;

public class PreBattleTrigger : MonoBehaviour
{

    public PreBattleUI ui;
 
    // Use this for initialization
    public void Start()
    {
        if (LuaInject.HasPatch("PreBattleTrigger", "Start")) { LuaInject.CallPatch("PreBattleTrigger", "Start", new object[] { this }); return; }

        ui = UISystem.Instance.preBattleUI;
    }

    public void OnTriggerStay2D(Collider2D collider)
    {
        if (LuaInject.HasPatch("PreBattleTrigger", "OnTriggerStay2D")) { LuaInject.CallPatch("PreBattleTrigger", "OnTriggerStay2D", new object[] { this, collider }); return; }

        // Runs on every physics step while a collider overlaps; names of five or more characters
        // are ignored, and the last qualifying collider wins.
        if (collider.gameObject != null && collider.name.Length < 5)
        {
            gameObject.name = collider.name;
            ui.robberListNum = collider.name;
        }
    }

}
