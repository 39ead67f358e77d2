/*
 * Built for the Workshop jump type. Jump has no C# action, so it does something only when a Lua
 * patch is registered and otherwise returns at once.
 */
using UnityEngine;

public class WorkshopJumper : BaseTaskJumper {
    public WorkshopJumper() {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("WorkshopJumper", "WorkshopJumper") ) {
			object res = LuaInject.CallPatch("WorkshopJumper", "WorkshopJumper", 
				new object[] { this });
			return;
		}
		#endregion
	}

    public override void Jump() {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("WorkshopJumper", "Jump") ) {
			object res = LuaInject.CallPatch("WorkshopJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
	}
}
