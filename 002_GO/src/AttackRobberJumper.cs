/// <summary>
/// Jump first calls UISystem.EnterCity(true), then the city UI's AttackRobberOnClick, in that
/// order. The class holds no state, and a registered Lua patch replaces the body of the constructor
/// or of Jump.
/// </summary>
public class AttackRobberJumper : BaseTaskJumper
{
    public AttackRobberJumper()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("AttackRobberJumper", "AttackRobberJumper") ) {
			object res = LuaInject.CallPatch("AttackRobberJumper", "AttackRobberJumper", 
				new object[] { this });
			return;
		}
		#endregion
	}

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("AttackRobberJumper", "Jump") ) {
			object res = LuaInject.CallPatch("AttackRobberJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        UISystem.EnterCity(true);
        UISystem.Instance.cityUI.AttackRobberOnClick();
    }
}
