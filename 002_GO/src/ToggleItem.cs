/*
 * Tracks a toggle's on/off state and raises Event_ValueChanged whenever Init or a click sets it.
 * The state and the visual are kept apart: only Refresh shows or hides the selected object, so
 * changing the value does not update the display until Refresh is called. Each method first runs a
 * registered LuaInject patch when one exists and then skips the C# body.
 */
using System;
using LuaInterface;
using UnityEngine;

public class ToggleItem : MonoBehaviour {
    public UnityEngine.GameObject selected;
    //选中为真
    [SerializeField]
    public bool isSelected;
    public bool IsSelected {
        get {
            return isSelected;
        }
    }

    public Action Event_ValueChanged;

    /// <summary>
    /// The event fires even when the new value equals the old one, so listeners are always told at
    /// setup.
    /// </summary>
    public void Init(bool isSelected) {
        if (LuaInject.HasPatch("ToggleItem", "Init")) {
            object result = LuaInject.CallPatch("ToggleItem", "Init", new object[] {
                this, isSelected
            });
            return;
        }
        this.isSelected = isSelected;

        if (Event_ValueChanged != null) {
            Event_ValueChanged();
        }
    }

    public void ItemOnClick() {
        if (LuaInject.HasPatch("ToggleItem", "ItemOnClick")) {
            object result = LuaInject.CallPatch("ToggleItem", "ItemOnClick", new object[] {
                this
            });
            return;
        }
        // The flag is flipped but the selected object is not touched; a listener or a later
        // Refresh has to update it.
        isSelected = !isSelected;
        if (Event_ValueChanged != null) {
            Event_ValueChanged();
        }
    }

    /// <summary>
    /// ContextMenu adds this to the component's menu in the Unity editor, so the visual can be
    /// synced by hand. It needs the selected object to be assigned.
    /// </summary>
    [ContextMenu("Excute Refresh Function")]
    public void Refresh() {
        if (LuaInject.HasPatch("ToggleItem", "Refresh")) {
            object result = LuaInject.CallPatch("ToggleItem", "Refresh", new object[] {
                this
            });
            return;
        }
        selected.SetActive(isSelected);
    }
}
