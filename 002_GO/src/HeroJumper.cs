/// <summary>
/// Used for the hero list jump. Jump calls ButtonHeroOnClick on the main UI's home button
/// controller. The class keeps no state, and a registered Lua patch replaces either body.
/// </summary>
public class HeroJumper : BaseTaskJumper
{
    public HeroJumper()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("HeroJumper", "HeroJumper") ) {
			object res = LuaInject.CallPatch("HeroJumper", "HeroJumper", 
				new object[] { this });
			return;
		}
		#endregion
	}

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("HeroJumper", "Jump") ) {
			object res = LuaInject.CallPatch("HeroJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        UISystem.Instance.mainUI.homeButtonCtrl.ButtonHeroOnClick();
    }
}
