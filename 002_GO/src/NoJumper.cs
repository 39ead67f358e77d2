/// <summary>
/// A jumper that does nothing. Jump runs only a registered Lua patch, and the constructor has no
/// patch check.
/// </summary>
public class NoJumper : BaseTaskJumper {
    public NoJumper() {
	}

    public override void Jump() {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("NoJumper", "Jump") ) {
			object res = LuaInject.CallPatch("NoJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
	}
}
