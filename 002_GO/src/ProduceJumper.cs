/*
 * Jump calls ButtonProductionOnClick on the main UI's home button controller. The class holds no
 * state, and a registered Lua patch replaces the body of the constructor or of Jump.
 */
using UnityEngine;

public class ProduceJumper : BaseTaskJumper
{
    public ProduceJumper()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("ProduceJumper", "ProduceJumper") ) {
			object res = LuaInject.CallPatch("ProduceJumper", "ProduceJumper", 
				new object[] { this });
			return;
		}
		#endregion
	}

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("ProduceJumper", "Jump") ) {
			object res = LuaInject.CallPatch("ProduceJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        UISystem.Instance.mainUI.homeButtonCtrl.ButtonProductionOnClick();
    }
}
