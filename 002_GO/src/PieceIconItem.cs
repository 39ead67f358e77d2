/*
 * Hero piece icon that shows either a hero card or a token, depending on the piece type. It
 * expects the item to be a HeroPieceAdaptedItemData. Only one of pieceObj and token is active at a
 * time.
 */
using UnityEngine ;

//武将碎片 icon 
public class PieceIconItem : BaseIconItem
{
    public UISprite hero_Sprite ;//武将头像
    public UISprite hero_bg_Sprite ;//武将类型背景 
    public UISprite hero_box_Sprite ;//武将类型方框 
    public GameObject token ;//令牌物体
    public UISprite tokenSprite ;
    public GameObject pieceObj;

    public override void RefreshIcon(BaseAdaptedItemData pItem)
    {
        if (pItem != null)
        {
            HeroPieceAdaptedItemData heroPieceData = pItem as HeroPieceAdaptedItemData;
            if (heroPieceData.selfType == PieceType.Card)
            {
                pieceObj.SetActive(true) ;
                 token.SetActive(false) ;
                // 设置武将头像 
                hero_Sprite.spriteName = string.Format("hero_head_{0}",pItem.ItemId) ;//头像的id 
                hero_bg_Sprite.spriteName = string.Format("hero_soul_bg_{0}",heroPieceData.Quality) ;// 质量对应方框
                hero_box_Sprite.spriteName = string.Format("hero_soul_outline_{0}",heroPieceData.Quality) ;
            }
            else 
            {
                pieceObj.SetActive(false);
                token.SetActive(true) ;
                // Token pieces use the sprite name from the item data instead of a built one.
                tokenSprite.spriteName = heroPieceData.SpriteName;
            }   
        }
    }

    public override string PrefabName
    {
        get { return "PieceIconItem"; }
    }
}
