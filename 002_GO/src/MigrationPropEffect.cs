/// <summary>
/// 迁城
/// </summary>
public class MigrationPropEffect : BasePropEffect
{
    public MigrationPropEffect(PropId id):base(id){
        if (LuaInject.HasPatch("MigrationPropEffect", "MigrationPropEffect"))
        {
            LuaInject.CallPatch("MigrationPropEffect", "MigrationPropEffect", new object[] { this, id });
            return;
        }
    }

    /// <summary>
    /// Opens the city flow through the main UI's city button handler; nothing is sent to the server
    /// and no prop count is changed here.
    /// </summary>
    public override void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("MigrationPropEffect", "DoEffect"))
        {
            LuaInject.CallPatch("MigrationPropEffect", "DoEffect", new object[] { this, amount });
            return;
        }
        // Requires UISystem.Instance and its mainUI to exist when called.
        UISystem.Instance.mainUI.ButtonCityOnClick();
    }


}
