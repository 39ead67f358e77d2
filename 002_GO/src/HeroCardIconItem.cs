/*
 * Hero card cell: RefreshIcon treats the data as HeroAdaptedItemData and keeps it in link. It
 * fills the name label and a quality-numbered frame sprite, then starts a coroutine that loads the
 * hero body texture into IconHead. Both overridden methods defer to a Lua patch when one exists.
 */
using UnityEngine;
using BeltaVel;
using BeltaVel.Tool;
using LuaInterface;

public class HeroCardIconItem : BaseIconItem {

    public UISprite iconSprite;
    public UITexture IconHead;
    public UISprite IconBox;
    public UILabel heroName;

    public HeroAdaptedItemData link;

    public override void RefreshIcon(BaseAdaptedItemData pItem)
    {
        if (LuaInject.HasPatch("HeroCardIconItem", "RefreshIcon"))
        {
            object[] param = new object[] { this, pItem };
            LuaInject.CallPatch("HeroCardIconItem", "RefreshIcon", param);
            return;
        }
        if (pItem != null)
        {
            link = pItem as HeroAdaptedItemData;
            // The texture name is hero_body_ followed by the value returned by link.HeroIamge().
            string textureName = string.Format("hero_body_{0}", link.HeroIamge());
            IconHead.gameObject.SetActive(true);

            heroName.text = pItem.Name;
            // Quality is appended after a literal 0, so quality 3 gives herocard_frame03.
            IconBox.spriteName = string.Format("herocard_frame0{0}", pItem.Quality);
            CoroutineTool.DoCoroutine(GOSceneManager.Instance.LoadHeroIcon(textureName, IconHead, true), null);
            transform.localPosition = pItem.IconPositionOffset;
        }
    }
    public override string PrefabName
    {
        get
        {
            return "HeroCardIconItem";
        }
    }
    public override void OnClickItem()
    {
        if (LuaInject.HasPatch("HeroCardIconItem", "OnClickItem"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("HeroCardIconItem", "OnClickItem", param);
            return;
        }
    }
}
