/*
 * Shows one selectable building entry in a quick list. Setting Building fills the localized name
 * and renames the GameObject. IsChoosed enlarges a selected entry and changes its background
 * sprite. A click selects the entry and passes its building to Event_ItemOnClick. Each setter and
 * the click handler first run a registered LuaInject patch when one exists, skipping the C# body.
 */
using System;
using LuaInterface;
using UnityEngine;

public class QuickBuildingItem : MonoBehaviour {
    public UILabel nameLabel;
    public UISprite nameSprite;

    public Building building;
    public Building Building{
        get {
            return building;   
        }
        set  {
            if (LuaInject.HasPatch("QuickBuildingItem", "Building")) {
                object result = LuaInject.CallPatch("QuickBuildingItem", "Building",  new object[] {
                    this, value
                });
                return;
            }
            building = value;
            // The value must not be null, because it is used right away for the name key and the
            // object name.
            nameLabel.text = TextManager.GetText(string.Format("building_name_{0}", building.BuildingData.ID));
            // The object name uses the numeric Id, for example "QuickBuildingItem_3", so the entry
            // can be found by name.
            transform.name = string.Format("QuickBuildingItem_{0}", (int)(building.Id));
        }
    }

    public Action<Building> Event_ItemOnClick;

    //选中状态
    public bool isChoosed;
    public bool IsChoosed{
        get  {
            return isChoosed;
        }
        set {
            if (LuaInject.HasPatch("QuickBuildingItem", "IsChoosed")) {
                object result = LuaInject.CallPatch("QuickBuildingItem", "IsChoosed", new object[] {
                    this, value
                });
                return;
            }
            isChoosed = value;
            // A selected entry is scaled to 1.25 and its label to 1.2 on X and Y, with Z left at
            // 1. Deselecting sets both back to 1.
            transform.localScale = value ? new Vector3(1.25f, 1.25f, 1f) : Vector3.one;
            nameLabel.transform.localScale = value ? new Vector3(1.2f, 1.2f, 1f) : Vector3.one;
            nameSprite.spriteName = value ? "task_butten01" : "task_butten02";
        }
    }

    public void QuickBuildingItemOnClick(){
        if (LuaInject.HasPatch("QuickBuildingItem", "QuickBuildingItemOnClick")) {
            object result = LuaInject.CallPatch("QuickBuildingItem", "QuickBuildingItemOnClick", new object[] {
                this
            });
            return;
        }
        SoundSystem.Instance.PlayUISFX("sfx_button_press");
        // A click only ever selects the entry. Clearing the selection happens only when the
        // IsChoosed setter is given false from outside this class.
        IsChoosed = true;
        if (Event_ItemOnClick != null) {
            Event_ItemOnClick(building);
        }
    }
}
