/*
 * Maps an effect type number from the prop config to the effect class that carries it out, as
 * called by the Prop constructor.
 */
using UnityEngine;

public class PropEffectCreator
{
    public static BasePropEffect Create(PropId propId,  int type)
    {
        if (LuaInject.HasPatch("PropEffectCreator", "Create"))
        {
            // The patch's result is cast directly, so the patch must return a BasePropEffect or
            // null.
            var ret = LuaInject.CallPatch("PropEffectCreator", "Create", new object[] { propId, type });
            return (BasePropEffect)ret;
        }
        
        BasePropEffect returnEffect = null;
        // Example: type 12 gives an AddScrollCountPropEffect and type 1 gives a
        // MigrationPropEffect.
        switch (type)
        {
            case 1:
                returnEffect = new MigrationPropEffect(propId);
                break;
            case 3:
                returnEffect = new AddApPropEffect(propId);
                break;
            case 4:
                returnEffect = new CivilianRecruitmentPropEffect(propId);
                break;
            case 5:
                returnEffect = new WarPreventionPropEffect(propId);
                break;
			case 2:
				returnEffect = new RenamingPropEffect (propId);
				break;
            case 9:
                returnEffect = new GetRandomHeroSoulEffect(propId);
                break;
            case 11:
                returnEffect = new GetRandomResourceEffect(propId);
                break;
            case 12:
                returnEffect = new AddScrollCountPropEffect(propId);
                break;
            case 13:
                returnEffect = new RedBagPropEffect(propId);
                break;
            // Any number not listed, such as 6 or 0, gets a NullPropEffect, so the unpatched path
            // never returns null.
            default:
                returnEffect = new NullPropEffect(propId);
                break;
        }
        return returnEffect;
    }
}
