/*
 * Icon cell for ApAdaptedItemData: RefreshIcon copies the data's sprite name onto ApSprite, unless
 * a Lua patch registered under this class and method takes the call instead.
 */
using UnityEngine;
using BeltaVel;
using LuaInterface;


public class ApIconItem : BaseIconItem {

    public UISprite ApSprite;
    public override void RefreshIcon(BaseAdaptedItemData pItem)
    {
        if (LuaInject.HasPatch("ApIconItem", "RefreshIcon"))
        {
            object[] param = new object[] { this, pItem };
            LuaInject.CallPatch("ApIconItem", "RefreshIcon", param);
            return;
        }
        // pItem is expected to be an ApAdaptedItemData; the cast gives null for any other type.
        ApAdaptedItemData data = pItem as ApAdaptedItemData;
        ApSprite.spriteName = data.SpriteName;
    }
    public override string PrefabName
    {
        get { return "ApIconItem"; }
    }
    
}
