using UnityEngine;

/// <summary>
/// Placeholder icon that shows an item's raw data: the id padded to four digits, its type and its
/// prefab name. A null item changes nothing.
/// </summary>
public class NullIconItem : BaseIconItem
{

    public UISprite        iconSprite;

    public UILabel         idLabel;

    public UILabel         typeLabel;

    public UILabel         prefabNameLabel;

    public override void RefreshIcon(BaseAdaptedItemData pItem)
    {
        if (pItem != null)
        {
            // The sprite name is never set here, so only its current sprite is resized.
            iconSprite.MakePixelPerfect();
            transform.localScale = pItem.IconScale;
            transform.localPosition = pItem.IconPositionOffset;
            // For example, ItemId 7 gives "id:0007".
            idLabel.text = string.Format("id:{0:0000}",pItem.ItemId);
            typeLabel.text = string.Format("type:{0}", pItem.ItemType);
            prefabNameLabel.text = pItem.PrefabName;
        }
    }

}
