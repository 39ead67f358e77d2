/*
 * Icon for claimed items that shows a sprite either from adapted item data or from a hero's head
 * picture looked up by id. When the hero id is not in GameSystem.Heros, it falls back to a fixed
 * head sprite.
 */
using UnityEngine;

//战役神将登场 领取的道具物品 使用的
public class HeroIconItem : BaseIconItem
{

    public UISprite iconSprite;

    public override void RefreshIcon(BaseAdaptedItemData pItem)
    {
        // The sprite is resized to its native size first, so the item's IconScale then scales that
        // size on the transform.
        iconSprite.spriteName = pItem.SpriteName;
        iconSprite.MakePixelPerfect();
        transform.localScale = pItem.IconScale;
        transform.localPosition = pItem.IconPositionOffset;
    }

    public override string PrefabName
    {
        get { return "HeroIconItem"; }
    }

    /// <summary>
    /// This path changes only the sprite and leaves the transform's scale and position as they
    /// were.
    /// </summary>
    public void RefreshByHeroId(HeroId heroId)
    {
        if (GameSystem.Heros.ContainsKey(heroId))
        {
            iconSprite.spriteName = GameSystem.Heros[heroId].HeadSpriteNameText;
            iconSprite.MakePixelPerfect();
        }
        else
        {
            iconSprite.spriteName = "hero_head_1000";
            iconSprite.MakePixelPerfect();
        }
    }
}
