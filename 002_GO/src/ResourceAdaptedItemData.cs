/*
 * Adapts an entry of GameSystem.Resources keyed by ResourceId, which CreateAdaptedItemData uses
 * for both the Resource and YuanBao types. Display properties read through the looked-up Resource,
 * with empty or zero fallbacks when the id is unknown. Count, unlike the other properties, is a
 * value captured at construction.
 */
using UnityEngine;

using LuaInterface;
using StaticAtlasEnum = UISystem.StaticAtlasEnum;

public class ResourceAdaptedItemData : BaseAdaptedItemData
{
    public Resource mResource;

    public ResourceAdaptedItemData(int id, ItemType type)
        : base(id, type)
    {
        if (LuaInject.HasPatch("ResourceAdaptedItemData", "ResourceAdaptedItemData"))
        {
            object __ret = null;
            __ret = LuaInject.CallPatch("ResourceAdaptedItemData", "ResourceAdaptedItemData", this, id, type);
            return;
        }

        if (!GameSystem.Resources.TryGetValue((ResourceId)id, out mResource))
        {
            Debug.LogWarning("ResourceAdaptedItem : invalid Id : " + id);
        }
        else
        {
            // This snapshot is not updated by later changes to the resource, whereas
            // GetCurrentOwnText reads the current mResource.Count. When a Lua patch handles
            // construction, this line is skipped and count stays 0.
            count = GameSystem.Resources[(ResourceId)id].Count;
        }
    }
    
    public override int Quality
    {
        get
        {
            return mResource != null ? mResource.ResourceData.Quality : 0;
        }
    }

    /// <summary>
    /// 获取Icon的SpriteName
    /// </summary>
    public override string SpriteName
    {
        get { return mResource != null ? mResource.SpriteNameText : string.Empty; }
    }

    public override UIAtlas Atlas
    {
        get { return UISystem.staticAtlasDict[StaticAtlasEnum.Resource]; }
    }

    public override string Name
    {
        get { return mResource != null ? mResource.NameText : string.Empty; }
    }
    
	public override void ShowInfoDialog()
	{
		if(LuaInject.HasPatch("ResourceAdaptedItemData", "ShowInfoDialog"))
		{
			object __ret = null;
			__ret = LuaInject.CallPatch("ResourceAdaptedItemData", "ShowInfoDialog", this);
			return;
		}
        UISystem.ShowResourceDescDialog(mResource, true, false);
    }

	public override string GetCurrentOwnText()
	{
		if(LuaInject.HasPatch("ResourceAdaptedItemData", "GetCurrentOwnText"))
		{
			object __ret = null;
			__ret = LuaInject.CallPatch("ResourceAdaptedItemData", "GetCurrentOwnText", this);
			return __ret.ToString();
		}
		return string.Format(LocalizationTool.GetText("current_own_"), mResource != null ? mResource.Count : 0);
	}

    public int count;

    /// <summary>
    /// Returns the public count field, so a caller must assign it to refresh it.
    /// </summary>
    public override int Count
    {
        get { return count; }
    }
}
