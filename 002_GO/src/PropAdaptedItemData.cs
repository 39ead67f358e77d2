/*
 * Adapts an entry of GameSystem.Props to the item view. The constructor looks up the Prop by id
 * once and keeps the reference, and each display property reads through it. When the id was
 * unknown, the properties fall back to 0 or an empty string. Count reflects later changes made to
 * that same Prop object, such as ReceiveItems writing a new total.
 */
using UnityEngine;

using LuaInterface;
using StaticAtlasEnum = UISystem.StaticAtlasEnum;

public class PropAdaptedItemData : BaseAdaptedItemData
{
    public Prop mProp;

    public PropAdaptedItemData(int id, ItemType type)
        : base(id, type)
    {
        if (LuaInject.HasPatch("PropAdaptedItemData", "PropAdaptedItemData"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("PropAdaptedItemData", "PropAdaptedItemData", this, id, type);
            return;
        }

        // An unknown id only logs a warning; mProp stays null and the object remains usable
        // through the fallbacks.
        if(!GameSystem.Props.TryGetValue((PropId)id, out mProp))
		{
			Debug.LogWarning("PropAdaptedItem : invalid Id : " + id);
		}
    }

    public override int Quality
    {
        get
        {
            return mProp != null ? mProp.PropData.Quality : 0;
        }
    }

    /// <summary>
    /// 获取Icon的SpriteName
    /// </summary>
    public override string SpriteName
    {
        get { return mProp != null ? mProp.SpriteNameText : string.Empty; }
    }

    public override UIAtlas Atlas
    {
        get { return UISystem.staticAtlasDict[StaticAtlasEnum.Resource]; }
    }

    public override string Name
    {
        get { return mProp != null ? mProp.NameText : string.Empty; }
    }

	public override void ShowInfoDialog()
	{
		if(LuaInject.HasPatch("PropAdaptedItemData", "ShowInfoDialog"))
		{
			object __ret = null;
			__ret = LuaInject.CallPatch("PropAdaptedItemData", "ShowInfoDialog", this);
			return;
		}
        // Without a patch, opens the shared resource description dialog for this prop.
        UISystem.ShowResourceDescDialog(mProp, true, false);
    }

	public override string GetCurrentOwnText()
	{
		if(LuaInject.HasPatch("PropAdaptedItemData", "GetCurrentOwnText"))
		{
			object __ret = null;
			__ret = LuaInject.CallPatch("PropAdaptedItemData", "GetCurrentOwnText", this);
			return __ret.ToString();
		}
		// Fills the localized current_own_ format with Count, which is 0 when the prop was not
		// found.
		return string.Format(LocalizationTool.GetText("current_own_"), Count);
	}
    
    public override int Count
    {
        get { return mProp != null ? mProp.Count : 0; }
    }
}
