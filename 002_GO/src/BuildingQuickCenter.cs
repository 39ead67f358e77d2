/*
 * Runs a row of quick-select building buttons laid out by an NGUI grid inside a scroll view.
 * AddItem creates one QuickBuildingItem per building, records it in a private list, and connects
 * its click back to QuickItemOnClick. A click, or a call to CenterOnQuickBuildingItem, marks
 * exactly the matching items as chosen and clears the rest. The center-on-child component is
 * turned off when the user starts dragging and turned on again only when code asks to center an
 * item.
 */
using UnityEngine;
using System.Collections.Generic;
public class BuildingQuickCenter : MonoBehaviour 
{
    public UIGrid quickBuildingGrid;
    public UIScrollView quickBuildingScrollView;
    public UICenterOnChild quickBuildingCenterOnChild;
    public GameObject quickBuildingPrefab;     
    /// <summary>
    /// Raised after the chosen highlight has been updated, carrying the clicked building.
    /// </summary>
    public System.Action<Building> Event_QuickBuilding_OnClick;
    List<QuickBuildingItem> quickBuildingItemList = new List<QuickBuildingItem>();
	
    public void Init()  
    {
        if (LuaInject.HasPatch("BuildingQuickCenter", "Init")){object func = LuaInject.CallPatch("BuildingQuickCenter", "Init", this);return;}
        // Setup runs only when quickBuildingCenterOnChild is unassigned. If it was set in the
        // inspector, the drag hook is never attached and dragging does not switch centering off.
        if (quickBuildingCenterOnChild == null)
        {
            quickBuildingCenterOnChild = quickBuildingGrid.GetComponent<UICenterOnChild>();
            quickBuildingCenterOnChild.Recenter();
            quickBuildingCenterOnChild.transform.parent.GetComponent<UIScrollView>().onDragStarted += () =>
            {
                // Turning centering off while dragging stops it from pulling the row back to a
                // centered child during the user's drag.
                quickBuildingCenterOnChild.enabled = false;
            };
        }
    }
 

    public void AddItem(Building building)
    {
        if (LuaInject.HasPatch("BuildingQuickCenter", "AddItem")){object func = LuaInject.CallPatch("BuildingQuickCenter", "AddItem", this, building);return;}
        // The new item becomes a child of the grid. Reposition is then called so the grid lays the
        // items out again with the addition included.
        GameObject obj = NGUITools.AddChild(quickBuildingGrid.gameObject, quickBuildingPrefab);
        QuickBuildingItem item = obj.GetComponent<QuickBuildingItem>();
        item.Building = building;
        // Plain assignment replaces any click handler the prefab already had.
        item.Event_ItemOnClick = QuickItemOnClick;
        quickBuildingItemList.Add(item);
        quickBuildingGrid.Reposition();
    }

    public QuickBuildingItem GetQuickBuildingItem(Building building)
    {
	    // A patch result is cast to QuickBuildingItem and returned in place of the search.
	    if (LuaInject.HasPatch("BuildingQuickCenter", "GetQuickBuildingItem")){object func = LuaInject.CallPatch("BuildingQuickCenter", "GetQuickBuildingItem", this, building);return (QuickBuildingItem)func;}
        // Linear search by reference equality on Building. The first match wins, and null means
        // the building has no item.
        foreach (QuickBuildingItem item in quickBuildingItemList)
        {
            if (item.Building == building)
            {
                return item;
            }
        }
        return null;       
    }
    /// <summary>
    /// This method has no patch check. The highlight is updated before listeners hear about the
    /// click.
    /// </summary>
    public void QuickItemOnClick(Building building)
    {
        UpdateQuickBuildingItemChoosed(building);
        if (Event_QuickBuilding_OnClick != null)
        {
            Event_QuickBuilding_OnClick(building);
        }
    }

    public void CenterOnQuickBuildingItem(Building building)
    {
        if (LuaInject.HasPatch("BuildingQuickCenter", "CenterOnQuickBuildingItem")){object func = LuaInject.CallPatch("BuildingQuickCenter", "CenterOnQuickBuildingItem", this, building);return;}
        // Recenter runs before centering is re-enabled, and the chosen item is then centered. The
        // building must have an item, because tem is dereferenced without a check.
        quickBuildingCenterOnChild.Recenter();
        quickBuildingCenterOnChild.enabled = true;
        QuickBuildingItem tem = GetQuickBuildingItem(building);
        UpdateQuickBuildingItemChoosed(tem.Building);
        quickBuildingCenterOnChild.CenterOn(tem.transform);
    }

    public void UpdateQuickBuildingItemChoosed(Building building)
    {
        if (LuaInject.HasPatch("BuildingQuickCenter", "UpdateQuickBuildingItemChoosed")){object func = LuaInject.CallPatch("BuildingQuickCenter", "UpdateQuickBuildingItemChoosed", this, building);return;}
        foreach(QuickBuildingItem item in quickBuildingItemList)
        {
            // Each item is set to true or false on every call, so earlier selections are cleared.
            // If no item matches, nothing stays chosen.
            item.IsChoosed = item.Building == building ? true : false;
        }
    }
}
