/*
 * Base MonoBehaviour for icon cells, holding an item type and a prefab name. Subclasses override
 * the prefab name and the virtual RefreshIcon and OnClickItem. Here those two methods only hand
 * the call to a Lua patch when one is registered under this class name.
 */
using UnityEngine;
using BeltaVel;
using LuaInterface;

/// <summary>
/// 基础前置类
/// </summary>
public class BaseIconItem : MonoBehaviour
{
    public ItemType mItemType = ItemType.Resource;
    public ItemType ItemType
    {
        get { return mItemType; }
        set { mItemType = value; }
    }
    public string mPrefabName = "nothing";
    /// <summary>
    /// Subclasses override this to return a fixed prefab name, so mPrefabName is read only by this
    /// base getter.
    /// </summary>
    public virtual string PrefabName
    {
        get { return mPrefabName; }
    }

    public virtual void RefreshIcon(BaseAdaptedItemData pItem)
    {
        if (LuaInject.HasPatch("BaseIconItem", "RefreshIcon"))
        {
            object[] param = new object[] { this, pItem };
            LuaInject.CallPatch("BaseIconItem", "RefreshIcon", param);
            return;
        }
    }
    public virtual void OnClickItem()
    {
        if (LuaInject.HasPatch("BaseIconItem", "OnClickItem"))
        {
            object[] param = new object[] { this };
            LuaInject.CallPatch("BaseIconItem", "OnClickItem", param);
            return;
         }
    }
}
