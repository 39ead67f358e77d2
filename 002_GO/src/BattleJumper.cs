/*
 * Jump first calls Open on the Lua RealmUICtrl, then the main UI's ButtonInvadeOnClick. The class
 * keeps no state, and a registered Lua patch replaces the body of the constructor or of Jump.
 */
using UnityEngine;

public class BattleJumper : BaseTaskJumper
{
    public BattleJumper()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("BattleJumper", "BattleJumper") ) {
			object res = LuaInject.CallPatch("BattleJumper", "BattleJumper", 
				new object[] { this });
			return;
		}
		#endregion
	}

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("BattleJumper", "Jump") ) {
			object res = LuaInject.CallPatch("BattleJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        LuaFramework.Util.CallMethod("RealmUICtrl", "Open");
        UISystem.Instance.mainUI.ButtonInvadeOnClick();
    }
}
