/*
 * Built for the vassal panel jump type. Jump calls Open on the Lua ResourcePointUICtrl. The class
 * holds no state, and a registered Lua patch replaces the body of the constructor or of Jump.
 */
using UnityEngine;

public class VassalJumper : BaseTaskJumper
{
    public VassalJumper()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("VassalJumper", "VassalJumper") ) {
			object res = LuaInject.CallPatch("VassalJumper", "VassalJumper", 
				new object[] { this });
			return;
		}
		#endregion
	}

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("VassalJumper", "Jump") ) {
			object res = LuaInject.CallPatch("VassalJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        LuaFramework.Util.CallMethod("ResourcePointUICtrl", "Open");
    }
}
