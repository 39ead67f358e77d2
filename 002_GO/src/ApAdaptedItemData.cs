/*
 * Presents the player's AP as a displayable item: a fixed sprite, quality 2, the Resource static
 * atlas, a localized name, and a count read from Player.AP on each access. When a Lua patch is
 * registered for the constructor, the info dialog or the own-count text, that call goes to the
 * patch. Without a patch, ShowInfoDialog does nothing and GetCurrentOwnText falls back to the base
 * empty string.
 */
using UnityEngine;

using LuaInterface;
using StaticAtlasEnum = UISystem.StaticAtlasEnum;

public class ApAdaptedItemData : BaseAdaptedItemData
{
    public ApAdaptedItemData(int id, ItemType type)
        : base(id, type)
    {
        if (LuaInject.HasPatch("ApAdaptedItemData", "ApAdaptedItemData"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ApAdaptedItemData", "ApAdaptedItemData", this, id, type);
            return;
        }
    }

    /// <summary>
    /// 获取Icon的SpriteName
    /// </summary>
    public override string SpriteName
    {
        get { return "resource_13"; }
    }

	public override void ShowInfoDialog()
	{
		if(LuaInject.HasPatch("ApAdaptedItemData", "ShowInfoDialog"))
		{
			object __ret = null;
			__ret = LuaInject.CallPatch("ApAdaptedItemData", "ShowInfoDialog", this);
			return;
		}
	}

    public override int Quality
    {
        get { return 2; }
    }

    public override UIAtlas Atlas
    {
        get { return UISystem.staticAtlasDict[StaticAtlasEnum.Resource]; }
    }

    public override string Name
    {
        get 
        {
            return TextManager.GetText("ap");
        }
    }

	public override string GetCurrentOwnText()
	{
		if(LuaInject.HasPatch("ApAdaptedItemData", "GetCurrentOwnText"))
		{
			object __ret = null;
			__ret = LuaInject.CallPatch("ApAdaptedItemData", "GetCurrentOwnText", this);
			return __ret.ToString();
		}
		return base.GetCurrentOwnText();
	}

    public override int Count
    {
        // Player.AP is read on every access, so this shows later writes such as the one
        // ReceiveItems makes for AP rewards.
        get { return Player.AP; }
    }
}
