/// <summary>
/// Opens one hero's detail page. The constructor looks the hero up by id in GameSystem.Heros. Jump
/// calls UISystem.OpenPage for HeroDetailUI with MainUI and false, passing that hero's data ID as a
/// string. A registered Lua patch replaces either body.
/// </summary>
public class HeroDetailJumper : BaseTaskJumper
{
    public Hero hero;
    
    public HeroDetailJumper(int heroID)
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("HeroDetailJumper", "HeroDetailJumper") ) {
			object res = LuaInject.CallPatch("HeroDetailJumper", "HeroDetailJumper", 
				new object[] { this, heroID });
			return;
		}
		#endregion
        this.hero = GameSystem.Heros[(HeroId)heroID];
    }

    public override void Jump()
    {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("HeroDetailJumper", "Jump") ) {
			object res = LuaInject.CallPatch("HeroDetailJumper", "Jump", 
				new object[] { this });
			return;
		}
		#endregion
        UISystem.OpenPage("HeroDetailUI", "MainUI", false, hero.HeroData.ID.ToString());
    }
}
