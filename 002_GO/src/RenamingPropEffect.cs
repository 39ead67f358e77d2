/// <summary>
/// 改名
/// </summary>
public class RenamingPropEffect : BasePropEffect
{
    /// <summary>
    /// The constructor only adds the patch hook on top of the base constructor's propId assignment.
    /// </summary>
    public RenamingPropEffect(PropId id): base(id){
        if (LuaInject.HasPatch("RenamingPropEffect", "RenamingPropEffect"))
        {
            LuaInject.CallPatch("RenamingPropEffect", "RenamingPropEffect", new object[] { this, id });
            return;
        }
    }

    /// <summary>
    /// When no patch is registered, using this effect does nothing: no request is sent and no count
    /// changes.
    /// </summary>
    public override void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("RenamingPropEffect", "DoEffect"))
        {
            LuaInject.CallPatch("RenamingPropEffect", "DoEffect", new object[] { this, amount });
            return;
        }
    }
}
