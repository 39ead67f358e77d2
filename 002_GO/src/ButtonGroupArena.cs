/*
 * Handles a click by running a Lua patch when one is registered; otherwise it asks the Lua
 * GroupArenaUICtrl to run SetPageVisible.
 */
using LuaInterface;
using UnityEngine;

public class ButtonGroupArena : MonoBehaviour {

    public void ItemOnClick(){
        if (LuaInject.HasPatch("ButtonGroupArena", "ItemOnClick")) {
            object result = LuaInject.CallPatch("ButtonGroupArena", "ItemOnClick", new object[] {
                this
            });
            return;
        }
        LuaFramework.Util.CallMethod("GroupArenaUICtrl", "SetPageVisible");
    }
}
