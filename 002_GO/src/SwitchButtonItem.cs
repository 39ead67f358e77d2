/*
 * One selectable entry in a switch list. Init stores an index and a name, shows the name, and
 * renames and activates the GameObject. ButtonItemOnClick raises Event_ItemOnClick with this item,
 * and ResetItem clears the handler and data so the item can be reused. Each method hands off to a
 * Lua patch when LuaInject has one.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SwitchButtonItem : MonoBehaviour 
{
    public Action<SwitchButtonItem> Event_ItemOnClick;
    public UILabel nameLabel;
    public int index;
    public string itemName;

    public string ItemName
    {
        get
        {
            return itemName;
        }
        set
        {
            itemName = value;
        }
    }

    public int Index
    {
        get
        {
            return index;
        }
        set
        {
            index = value;
        }
    }

    public void Init(int index, string name)
    {
        if (LuaInject.HasPatch("SwitchButtonItem", "Init"))
        {
            LuaInject.CallPatch("SwitchButtonItem", "Init", new object[] { this, index, name });
            return;
        }
        ItemName = name;
        Index = index;
        nameLabel.text = ItemName;
        // The object is named index_name, so index 2 with name "Alpha" gives "2_Alpha".
        this.gameObject.name = string.Format("{0}_{1}", Index, ItemName);

        this.gameObject.SetActive(true);
        // Setting transform.parent keeps world scale, so local scale is forced back to one after
        // the item has been parented.
        gameObject.transform.localScale = Vector3.one;
    }

    public void ButtonItemOnClick()
    {
        if (LuaInject.HasPatch("SwitchButtonItem", "ButtonItemOnClick"))
        {
            LuaInject.CallPatch("SwitchButtonItem", "ButtonItemOnClick", new object[] { this });
            return;
        }
        if (Event_ItemOnClick != null)
            Event_ItemOnClick(this);
    }

    public void ResetItem()
    {
        if (LuaInject.HasPatch("SwitchButtonItem", "ResetItem"))
        {
            LuaInject.CallPatch("SwitchButtonItem", "ResetItem", new object[] { this });
            return;
        }
        // The label text and the GameObject name keep the values set by the last Init.
        Event_ItemOnClick = null;
        ItemName = string.Empty;
        Index = 0;
    }
}
