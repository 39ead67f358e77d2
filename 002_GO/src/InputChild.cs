/*
 * Lets a UI object take part in keyboard navigation by registering with the scene's
 * InputController while enabled and turning key presses and hover events into changes of
 * UICamera.selectedObject. Awake finds the controller, OnEnable and OnDisable add the object to
 * and remove it from the controller's list, and OnKey passes arrow, Tab, Return and Space presses
 * to the controller's Go methods. Each method first asks LuaInject for a patch under the class and
 * method name, and if one exists it runs that patch instead of the C# body.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class InputChild : MonoBehaviour
{
    #region Public

    /// <summary>
    /// select logic col num.
    /// </summary>
    public int Col;

    /// <summary>
    /// select logic row num.
    /// </summary>
    public int Row;

    /// <summary>
    /// sorting tab index.
    /// </summary>
    public int TabIndex;

    /// <summary>
    /// Only the four arrow keys are gated by this flag; Return, Space and Tab still act when it is
    /// false.
    /// </summary>
    public bool enableArraowKey = true;
    #endregion

    #region Private

    /// <summary>
    /// Assigned in Awake; OnEnable, OnDisable and OnKey dereference it without a null check, so a
    /// scene with no InputController throws there.
    /// </summary>
    public InputController controller;

    #endregion

    #region Events

    public void Awake()
    {
	    if (LuaInject.HasPatch("InputChild", "Awake")){
		    LuaInject.CallPatch("InputChild", "Awake", new object[] {this });
		    return;
	    }
        // Unity calls Awake before the first OnEnable, so the controller is found before Add is
        // called, and every child in the scene gets whichever single InputController the search
        // returns.
        controller = UnityEngine.Object.FindObjectOfType<InputController>();
    }

    public void OnEnable()
    {
	    if (LuaInject.HasPatch("InputChild", "OnEnable")){
		    LuaInject.CallPatch("InputChild", "OnEnable", new object[] {this });
		    return;
	    }
        controller.Add(this);
    }

    public void OnDisable()
    {
	    if (LuaInject.HasPatch("InputChild", "OnDisable")){
		    LuaInject.CallPatch("InputChild", "OnDisable", new object[] {this });
		    return;
	    }
        controller.Remove(this);

        // Disabling the selected object clears the selection, so Update in the controller can
        // later pick a fresh first child.
        if (UICamera.selectedObject == gameObject)
        {
            UICamera.selectedObject = null;
        }
    }
    public void OnHover(bool isHover)
    {
	    if (LuaInject.HasPatch("InputChild", "OnHover")){
		    LuaInject.CallPatch("InputChild", "OnHover", new object[] {this , isHover});
		    return;
	    }
        // Hovering in selects this object only while the component is enabled; hovering out, or
        // any hover while disabled, clears the selection only if this object holds it.
        if (enabled && isHover)
        {
            UICamera.selectedObject = gameObject;
        }
        else if (UICamera.selectedObject == gameObject)
        {
            UICamera.selectedObject = null;
        }
    }

    public void OnKey(KeyCode key)
    {
	    if (LuaInject.HasPatch("InputChild", "OnKey")){
		    LuaInject.CallPatch("InputChild", "OnKey", new object[] {this , key});
		    return;
	    }
        // Keys are ignored while the component is disabled or the GameObject is inactive in the
        // hierarchy.
        if (enabled && NGUITools.GetActive(gameObject))
        {
            switch (key)
            {
                case KeyCode.LeftArrow:
                    if (enableArraowKey)
                    {
                        controller.GoLeft(this);
                    }
                    break;
                case KeyCode.RightArrow:
                    if (enableArraowKey)
                    {
                        controller.GoRight(this);
                    }
                    break;
                case KeyCode.UpArrow:
                    if (enableArraowKey)
                    {
                        controller.GoUp(this);
                    }
                    break;
                case KeyCode.DownArrow:
                    if (enableArraowKey)
                    {
                        controller.GoDown(this);
                    }
                    break;
                case KeyCode.Return:
                // Return and Space fall through to the same case and both trigger GoInvoke.
                case KeyCode.Space:
                    controller.GoInvoke(this);
                    break;
                case KeyCode.Tab:
                    // Either Shift key held with Tab moves backwards in tab order; plain Tab moves
                    // forwards.
                    if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift))
                    {
                        controller.GoBack(this);
                    }
                    else
                    {
                        controller.GoNext(this);
                    }
                    break;
            }
        }
    }
    #endregion
}
