/*
 * Icon whose behavior is implemented in Lua. Init creates a Lua table for the item type and
 * prefab, and RefreshIcon and PrefabName then call that table, passing it as the first argument.
 * Init must run before either of them. The finalizer disposes the table.
 */
using System;
using LuaInterface;
using UnityEngine;

//用来放从lua那边配置的Icon，这样他们就能在动态学习界面显示出来了
public class LuaInIconItem : BaseIconItem
{
    public LuaTable mLuaTable;

    public static bool HasImplementsInLua(ItemType whichType)
    {
        // Takes the first value returned by the Lua call and converts it to bool.
        return Convert.ToBoolean(LuaFramework.Util.CallMethod("ItemHelperInLua", "HasIconItemImplemented", whichType)[0]);
    }

    public void Init(ItemType type, GameObject initializedPrefabObj)
    {
        mLuaTable=LuaFramework.Util.CallMethod("IconItemInLua", "CreateLuaInIconItem", type, initializedPrefabObj)[0] as LuaTable;
    }

    ~LuaInIconItem()
    {
        if (mLuaTable != null)
        {
            mLuaTable.Dispose();
        }
    }

    public override void RefreshIcon(BaseAdaptedItemData pItem)
    {
        // The table is passed as the first argument so the Lua method receives it as self.
        mLuaTable.Call<LuaTable, BaseAdaptedItemData>("RefreshIcon", mLuaTable, pItem);
    }

    public override string PrefabName
    {
        get
        {
            return mLuaTable.Invoke<LuaTable, string>("GetPrefabName", mLuaTable);
        }
    }
}
