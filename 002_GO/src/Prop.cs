/*
 * Represents an inventory prop. The constructor loads its config by id, fills the inherited name,
 * description, sprite, quality and item type, and builds the effect object for the config's effect
 * type. Count changes notify listeners. DoEffect passes a use request to that effect only when
 * enough props are held, and the effects then set Count from the server's reply.
 */
using UnityEngine;

public class Prop : ResObject
{
    #region Fields

    public PropId id;

    public PropData propData;

    public int activeUse = 0;

    public BasePropEffect mPropEffect;

    #endregion

    public Prop(PropId _id)
    {
        if (LuaInject.HasPatch("Prop", "Prop"))
        {
            LuaInject.CallPatch("Prop", "Prop", new object[] { this, _id });
            return;
        }
        
        // Must come first: the property also writes the int id in ResObject, and the lookups below
        // read Id.
        Id = _id;
        propData = DataManager.GetPropData((int)Id);
        
        nameText = LocalizationTool.GetText("item_name_" + (int)Id);
        descriptionText = LocalizationTool.GetText(string.Format("item_description_{0}", (int)Id));
        spriteNameText = propData.Image;
        ActiveUse = propData.ActiveUse;
        // Unknown effect types give a NullPropEffect, so mPropEffect is set whenever this line
        // runs.
        mPropEffect = PropEffectCreator.Create(Id, this.PropData.Effect);
        Quality = propData.Quality;
        Type = ItemType.Prop;
    }

    #region Propertys

    public PropId Id
    {
        get
        {
            return id;
        }
        set
        {
            if (LuaInject.HasPatch("Prop", "Id"))
            {
                LuaInject.CallPatch("Prop", "Id", new object[] { this, value });
                return;
            }
            id = value;
            base.Id = (int)id;
        }
    }

    public PropData PropData
    {
        get
        {
            return propData;
        }

        set
        {
            propData = value;
        }
    }

    /// <summary>
    /// 道具数量
    /// </summary>
    public override int Count
    {
        set
        {
            if (LuaInject.HasPatch("Prop", "Count"))
            {
                LuaInject.CallPatch("Prop", "Count", new object[] { this, value });
                return;
            }
            count = value;
            // The propCount callback gets the new count first, then Event_CountChanged gets the
            // prop itself.
            if (propCount != null)
            {
                propCount(count);
            }

            if (Event_CountChanged != null)
            {
                Event_CountChanged(this);
            }
        }
        get
        {
            return count;
        }
    }

    public int ActiveUse
    {
        get
        {
            return activeUse;
        }

        set
        {
            activeUse = value;
        }
    }

    #endregion

    public void DoEffect(int amount = 1)
    {
        if (LuaInject.HasPatch("Prop", "DoEffect"))
        {
            LuaInject.CallPatch("Prop", "DoEffect", new object[] { this, amount });
            return;
        }
        // Holding too few props makes this a silent no-op; Count is not reduced here.
        if (this.Count >= amount)
        {
            mPropEffect.DoEffect(amount);
        }
    }
}
