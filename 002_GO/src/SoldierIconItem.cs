/*
 * Soldier icon for claimed rewards that applies the item's sprite, native size, scale and position
 * offset. A null item changes nothing.
 */
using UnityEngine;

//神将登场里面使用的 领取的道具的图片 
public class SoldierIconItem : BaseIconItem
{

    public UISprite iconSprite;

    public Transform scale;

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
        get { return "SoldierIconItem"; }
    }
}
