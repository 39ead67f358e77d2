/*
 * Abstract base for prop effects: it holds the PropId an effect acts on, and each subclass
 * implements DoEffect for a requested amount.
 */
using UnityEngine;

public abstract class BasePropEffect
{
    public PropId propId;
    public BasePropEffect(PropId id)
    {
        if (LuaInject.HasPatch("BasePropEffect", "BasePropEffect"))
        {
            LuaInject.CallPatch("BasePropEffect", "BasePropEffect", new object[] { this, id });
            return;
        }
        propId = id;
    }
    public abstract void DoEffect(int amount = 1);
}
