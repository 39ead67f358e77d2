/*
 * Generic icon cell: RefreshIcon passes non-null data to RefreshSprite. RefreshSprite sets the
 * sprite name, resizes the sprite to its pixel size, and applies the data's scale and position
 * offset to this object's transform. Each of the two methods first yields to a Lua patch if one is
 * registered.
 */
using UnityEngine;
using BeltaVel;
using LuaInterface;

public class CommonIconItem : BaseIconItem {

    public UISprite iconSprite;


    public override void RefreshIcon(BaseAdaptedItemData pItem)
    {
        if (LuaInject.HasPatch("CommonIconItem", "RefreshIcon"))
        {
            object[] param = new object[] { this, pItem };
            LuaInject.CallPatch("CommonIconItem", "RefreshIcon", param);
            return;
        }
        if (pItem != null)
        {
            RefreshSprite(pItem);
        }
    }

    public void RefreshSprite(BaseAdaptedItemData pItem)
    {
        if (LuaInject.HasPatch("CommonIconItem", "RefreshSprite"))
        {
            object[] param = new object[] { this, pItem };
            LuaInject.CallPatch("CommonIconItem", "RefreshSprite", param);
            return;
        }
        iconSprite.spriteName = pItem.SpriteName;
        // The sprite is sized to its source pixels first, and the data's IconScale is then applied
        // on top through the transform.
        iconSprite.MakePixelPerfect();
        transform.localScale = pItem.IconScale;
        transform.localPosition = pItem.IconPositionOffset;
   
    }
    public override string PrefabName
    {
        get
        {
            return "ResourceIconItem";
        }
    }
}
