/// <summary>
/// 空道具
/// </summary>
public class NullPropEffect : BasePropEffect
{
    public NullPropEffect(PropId id):base(id){
        if (LuaInject.HasPatch("NullPropEffect", "NullPropEffect"))
        {
            LuaInject.CallPatch("NullPropEffect", "NullPropEffect", new object[] { this, id });
            return;
        }
    }

    /// <summary>
    /// Fallback chosen by PropEffectCreator for effect types it does not map. Using it only logs a
    /// warning with the prop id, so such props do nothing when used.
    /// </summary>
    public override void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("NullPropEffect", "DoEffect"))
        {
            LuaInject.CallPatch("NullPropEffect", "DoEffect", new object[] { this, amount });
            return;
        }
        UnityEngine.Debug.LogWarning(">>>>>> NullPropEffect :  invalid PropEffect, id: " + propId);
    }
}
