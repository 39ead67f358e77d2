/*
 * Abstract base for the view model that icon and dialog code read for any reward or inventory
 * entry. The base stores the id and type. Subclasses supply sprite, atlas, name, quality and
 * count, and may override the default prefab, scale, offset, outline and extra info.
 * ItemHelper.CreateAdaptedItemData picks the subclass from the item type.
 */
using UnityEngine;
using System.Collections.Generic;

using LuaInterface;

public abstract class BaseAdaptedItemData
{
	public int mItemId;
	public ItemType mItemType;
	/// <summary>
	/// Holds the same value as mItemId; ItemId reads mItemId.
	/// </summary>
	public int Id;

	/// <summary>
	/// When a Lua patch handles construction, these fields keep their default values unless the
	/// patch sets them. The subclass constructor body still runs afterwards.
	/// </summary>
	public BaseAdaptedItemData(int id, ItemType type)
	{
		if(LuaInject.HasPatch("BaseAdaptedItemData", "BaseAdaptedItemData"))
		{
			object __ret = null;
			__ret = LuaInject.CallPatch("BaseAdaptedItemData", "BaseAdaptedItemData", this, id, type);
			return;
		}
		mItemId = id;
		mItemType = type;
		Id = id;
	}

    public abstract string SpriteName { get; }
    public abstract UIAtlas Atlas { get; }
    public abstract string Name { get; }
    public virtual int Quality { get ; }

    public abstract int Count { get; }

	public virtual void ShowInfoDialog()
	{
		if(LuaInject.HasPatch("BaseAdaptedItemData", "ShowInfoDialog"))
		{
			object __ret = null;
			__ret = LuaInject.CallPatch("BaseAdaptedItemData", "ShowInfoDialog", this);
			return;
		}
	}
	
	public ItemType ItemType{get{ return mItemType; }}
	public int ItemId{get{ return mItemId; }}

	public virtual string GetCurrentOwnText()
	{
		if(LuaInject.HasPatch("BaseAdaptedItemData", "GetCurrentOwnText"))
		{
			object __ret = null;
			__ret = LuaInject.CallPatch("BaseAdaptedItemData", "GetCurrentOwnText", this);
			return __ret.ToString();
		}
		// Without a patch, the base has no own-count text.
		return string.Empty;
	}

	/// <summary>
	/// 物品的外观方式不一定是按全局栏位方式
	/// </summary>
    /// <returns>The prefab name.</returns>
    public virtual string PrefabName { get { return string.Empty; } }
	/// <summary>
	/// The setters discard their value, so an assignment through the base type has no effect unless
	/// a subclass overrides the property.
	/// </summary>
	public virtual Vector3 IconScale { get { return Vector3.one; } set{} }
	public virtual Vector3 IconPositionOffset { get { return Vector3.zero; } set{} }

	/// <summary>
	/// 有些图标不需要有描边效果
	/// </summary>
	/// <value><c>true</c> if need outline; otherwise, <c>false</c>.</value>
	public virtual bool NeedOutline { get { return true; } }

	/// <summary>
	/// 额外参数，如：背包中的使用期限
    /// <para>Key和Name区别：key是唯一标示此特定参数，例如ExpireTime，Name是用来展示在UI的文字，如“使用期限”</para>
    /// <para> Key,           Name value</para>
    /// <para> ExpireTime,    “使用期限” 2013/10/11</para>
    /// <para> Renewable,     “是否可续期” false</para>
	/// </summary>
	/// <value>The extra infos.</value>
    public virtual Dictionary<string, string> ExtraInfos { get { return null; }}
}
