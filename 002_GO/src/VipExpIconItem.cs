/*
 * VIP experience item icon that sets the item's sprite at native size and then its scale and
 * position offset. A null item is ignored.
 */
using UnityEngine;

//V级界面 领经验的道具Icon
public class VipExpIconItem : BaseIconItem
{

    public UISprite iconSprite;

    public override void RefreshIcon(BaseAdaptedItemData pItem)
    {
        
        if (pItem != null)
        {
            iconSprite.spriteName = pItem.SpriteName;
            iconSprite.MakePixelPerfect();
            transform.localScale = pItem.IconScale;

            transform.localPosition = pItem.IconPositionOffset;
        }
    }

    public override string PrefabName
    {
        get { return "VipExpIconItem"; }
    }
}
