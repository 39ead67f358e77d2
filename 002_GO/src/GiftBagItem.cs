/*
 * Shows one reward in a gift bag. Init builds adapted item data from an id and reward type and
 * resets the widgets to their default look through SetActiveAll. It then adjusts the layout for
 * some reward types before creating the icon under rootIcon. A click runs Event_OnClick, which
 * only hero rewards set, to open the hero info dialog.
 */
using UnityEngine;
using SimpleJson;
using System;

public class GiftBagItem : MonoBehaviour {
    public UILabel              itemTitleLabel;
    public Transform            rootIcon;
    public GameObject           fx_liuguang;
    public UISprite             resourceBoxSprite;
    public UISprite             doubleQ;
    /// <summary>
    /// Cleared by SetActiveAll on each Init, so a reused item never keeps the hero click handler
    /// from an earlier hero reward.
    /// </summary>
    public Action               Event_OnClick;
    public UILabel              heroNumLabel;
    public UILabel              resourceNumLabel;
    public UISprite             bg;

    public BaseAdaptedItemData  mItemData;

    #region Outside Calling
    public virtual void Init(int objId,  ItemType rewardType, int num = 0,bool doubleAward = false)
    {
        mItemData = ItemHelper.CreateAdaptedItemData(objId, rewardType);
        doubleQ.gameObject.SetActive(doubleAward);
        SetActiveAll();
        itemTitleLabel.text = mItemData.Name;
        resourceNumLabel.text = string.Format("x{0}", num.ToString());
        // The box sprite name is built from the quality; for example, quality 3 gives
        // "bag_icon03".
        resourceBoxSprite.spriteName = string.Format("bag_icon0{0}", mItemData.Quality);
        switch (rewardType)
        {
            case ItemType.Resource:
                break;
            case ItemType.Prop:
                break;
            case ItemType.YuanBao:
                break;
            // Heroes show no title, background or box; the count moves to the hero label and is
            // drawn in bold through the [b] markup.
            case ItemType.Hero:
                itemTitleLabel.gameObject.SetActive(false);
                Event_OnClick = ShowHeroInfo;
                // These values are written into the item data before GetIconItem, which receives
                // that data at the end of Init.
                mItemData.IconPositionOffset = new Vector3(0, -15, 0);
                mItemData.IconScale = new Vector3(0.25f, 0.25f);
                bg.gameObject.SetActive(false);
                resourceBoxSprite.gameObject.SetActive(false);
                heroNumLabel.gameObject.SetActive(true);
                heroNumLabel.text = string.Format("[b]x{0}", num.ToString());
                resourceNumLabel.gameObject.SetActive(false);
                break;
            case ItemType.Soldier:
                mItemData.IconPositionOffset = new Vector3(0, -10, 0);
                mItemData.IconScale = Vector3.one;
                resourceBoxSprite.gameObject.SetActive(false);                
                break;
            case ItemType.Feat:
                break;
            case ItemType.VIP:
                // For VIP rewards the title shows "vip" and the number instead of the item name.
                itemTitleLabel.text = string.Format("vip {0}", num); 
                break;
            case ItemType.VipExp:
                break;
            case ItemType.HeroPiece:
                break;
            case ItemType.Chest:
                break;
            case ItemType.AP:
                break;
            default:
                break;
        }
        ItemHelper.GetIconItem(mItemData, rootIcon, false);
    }
    #endregion

    #region Base Functions

    /// <summary>
    /// Set the components to the original style
    /// </summary>
    public void SetActiveAll()
    {
        Event_OnClick = null;
        fx_liuguang.SetActive(false);
        bg.gameObject.SetActive(true);
        resourceBoxSprite.gameObject.SetActive(true);
        heroNumLabel.gameObject.SetActive(false);
        resourceNumLabel.gameObject.SetActive(true);
        itemTitleLabel.gameObject.SetActive(true);
    }

    /// <summary>
    /// Passes the reward JSON straight to ItemHelper.ReceiveItems and returns its result.
    /// </summary>
    public static RewardDataObject  RewardParseAndReceive(JsonObject rewards)
    {
        return ItemHelper.ReceiveItems(rewards);
    }

    public void ItemOnClick()
    {
        if (Event_OnClick != null)
            Event_OnClick();
    }
    public void ShowHeroInfo()
    {
        if(mItemData.ItemType == ItemType.Hero)
        {
            mItemData.ShowInfoDialog();
        }
    }
    #endregion


}
