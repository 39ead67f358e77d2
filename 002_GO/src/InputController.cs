/*
 * Keeps the list of registered InputChild objects and moves UICamera.selectedObject between them,
 * either in TabIndex order or across a Row/Col grid, wrapping at the ends. Children add and remove
 * themselves as they are enabled and disabled, and call the Go methods from their key handler.
 * When nothing usable is selected, SelectDefault shortly after enable and Update on any navigation
 * key select the child with the lowest TabIndex. Each method runs a LuaInject patch in place of
 * its body when one is registered.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class InputController : MonoBehaviour
{
    #region Public

    /// <summary>
    /// Child views.
    /// </summary>
    public readonly List<InputChild> Children = new List<InputChild>();

    public bool DisableOnPause = true;

    /// <summary>
    /// Select the first option on enable.
    /// </summary>
    public bool SelectOnAwake = true;

    #endregion

    public void Start()
    {
	    if (LuaInject.HasPatch("InputController", "Start")){
		    LuaInject.CallPatch("InputController", "Start", new object[] {this });
		    return;
	    }
    }

    public void OnEnable()
    {
	    if (LuaInject.HasPatch("InputController", "OnEnable")){
		    LuaInject.CallPatch("InputController", "OnEnable", new object[] {this });
		    return;
	    }
        // Unity's Invoke runs SelectDefault 0.25 seconds later rather than now, so children
        // enabled at about the same time have had their OnEnable call Add first.
        Invoke("SelectDefault", 0.25f);
    }

    public void Add(InputChild child)
    {
	    if (LuaInject.HasPatch("InputController", "Add")){
		    LuaInject.CallPatch("InputController", "Add", new object[] {this , child});
		    return;
	    }
        Children.Add(child);
    }

    public void Remove(InputChild child)
    {
	    if (LuaInject.HasPatch("InputController", "Remove")){
		    LuaInject.CallPatch("InputController", "Remove", new object[] {this , child});
		    return;
	    }
        Children.Remove(child);
    }

    #region Event Invokes

    public void GoInvoke(InputChild child)
    {
	    if (LuaInject.HasPatch("InputController", "GoInvoke")){
		    LuaInject.CallPatch("InputController", "GoInvoke", new object[] {this , child});
		    return;
	    }
        // BroadcastMessage calls OnPress(true) on every component of the child's GameObject and
        // its descendants that defines it.
        child.gameObject.BroadcastMessage("OnPress", true);
    }

    public void GoNext(InputChild child)
    {
	    if (LuaInject.HasPatch("InputController", "GoNext")){
		    object __temp_res = LuaInject.CallPatch("InputController", "GoNext", new object[] {this , child});
		    return;
	    }
        // OrderBy is a stable sort, so children sharing a TabIndex keep list order. The next child
        // is the first with a strictly greater TabIndex, wrapping to the lowest; for TabIndex 1,
        // 3, 5 and current 5, none is greater and 1 is chosen. Children with the same TabIndex as
        // the current one are never reached this way.
        var ordered = Children.OrderBy(o => o.TabIndex);
        var active = ordered.FirstOrDefault(o => o.TabIndex > child.TabIndex) ??  ordered.FirstOrDefault();

        // With the current child itself in the list, the fallback always finds something, so null
        // results only when Children is empty.
        UICamera.selectedObject = active == null ? null : active.gameObject;
    }

    public void GoBack(InputChild child)
    {
	    if (LuaInject.HasPatch("InputController", "GoBack")){
		    object __temp_res = LuaInject.CallPatch("InputController", "GoBack", new object[] {this , child});
		    return;
	    }
        var ordered = Children.OrderBy(o => o.TabIndex);
        // Mirror of GoNext: the last child with a smaller TabIndex, or the highest one when none
        // is smaller; for 1, 3, 5 and current 1 it wraps to 5.
        var active = ordered.LastOrDefault(o => o.TabIndex < child.TabIndex) ?? ordered.LastOrDefault();

        UICamera.selectedObject = active == null ? null : active.gameObject;
    }

    public void GoLeft(InputChild child)
    {
	    if (LuaInject.HasPatch("InputController", "GoLeft")){
		    object __temp_res = LuaInject.CallPatch("InputController", "GoLeft", new object[] {this , child});
		    return;
	    }
        // Only children in the same Row are candidates; the nearest smaller Col wins, otherwise it
        // wraps to the largest Col in the row, which is the current child itself when it is alone
        // in that row.
        var ordered = Children.Where(o => o.Row == child.Row).OrderBy(o => o.Col);
        var active = ordered.LastOrDefault(o => o.Col < child.Col) ?? ordered.LastOrDefault();

        UICamera.selectedObject = active == null ? null : active.gameObject;
    }

    public void GoRight(InputChild child)
    {
	    if (LuaInject.HasPatch("InputController", "GoRight")){
		    object __temp_res = LuaInject.CallPatch("InputController", "GoRight", new object[] {this , child});
		    return;
	    }
        var ordered = Children.Where(o => o.Row == child.Row).OrderBy(o => o.Col);
        // Nearest larger Col in the same Row, wrapping to the smallest; for Cols 0, 1, 2 and
        // current 2 it wraps to 0.
        var active = ordered.FirstOrDefault(o => o.Col > child.Col) ?? ordered.FirstOrDefault();

        UICamera.selectedObject = active == null ? null : active.gameObject;
    }

    public void GoUp(InputChild child)
    {
	    if (LuaInject.HasPatch("InputController", "GoUp")){
		    object __temp_res = LuaInject.CallPatch("InputController", "GoUp", new object[] {this , child});
		    return;
	    }
        // Only the same Col is searched; the nearest smaller Row wins, and from Row 0 among Rows
        // 0, 1, 2 it wraps to Row 2.
        var ordered = Children.Where(o => o.Col == child.Col).OrderBy(o => o.Row);
        var active = ordered.LastOrDefault(o => o.Row < child.Row) ?? ordered.LastOrDefault();
        UICamera.selectedObject = active == null ? null : active.gameObject;
    }

    public void GoDown(InputChild child)
    {
	    if (LuaInject.HasPatch("InputController", "GoDown")){
		    object __temp_res = LuaInject.CallPatch("InputController", "GoDown", new object[] {this , child});
		    return;
	    }
        var ordered = Children.Where(o => o.Col == child.Col).OrderBy(o => o.Row);
        // Nearest larger Row in the same Col, wrapping to the smallest Row.
        var active = ordered.FirstOrDefault(o => o.Row > child.Row) ?? ordered.FirstOrDefault();

        UICamera.selectedObject = active == null ? null : active.gameObject;
    }
    #endregion

    public void Update()
    {
	    if (LuaInject.HasPatch("InputController", "Update")){
		    LuaInject.CallPatch("InputController", "Update", new object[] {this });
		    return;
	    }
        // A selection that is missing or sits on an inactive object counts as none, so the first
        // navigation key press only picks the lowest TabIndex child and does not also move from
        // it.
        if (UICamera.selectedObject == null || !NGUITools.GetActive(UICamera.selectedObject))
        {
            if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.UpArrow) || Input.GetKeyDown(KeyCode.DownArrow) || Input.GetKeyDown(KeyCode.Tab))
            {
                var selectChild = Children.OrderBy(o => o.TabIndex).FirstOrDefault();
                if (selectChild != null)
                {
                    UICamera.selectedObject = selectChild.gameObject;
                }
            }
        }
    }

    public void SelectDefault()
    {
	    if (LuaInject.HasPatch("InputController", "SelectDefault")){
		    LuaInject.CallPatch("InputController", "SelectDefault", new object[] {this });
		    return;
	    }
        // Same rule as Update but without needing a key, and only when SelectOnAwake is set; an
        // existing active selection is left alone.
        if (SelectOnAwake)
        {
            if (UICamera.selectedObject == null || !NGUITools.GetActive(UICamera.selectedObject))
            {
                var selectChild = Children.OrderBy(o => o.TabIndex).FirstOrDefault();
                
                if (selectChild != null)
                {
                    UICamera.selectedObject = selectChild.gameObject;
                }
            }
        }
    }
}
