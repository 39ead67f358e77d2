/*
 * Extends SaveDialog with five labeled buttons that all route to ButtonCallback. ButtonCallback
 * reads each button's id from its Tag and forwards it to the one handler set by SetButtonCallback.
 * DisableButton blocks a single id and grays its label. Clicks on that id are ignored until
 * ClearCallback, which the base dialog runs after sliding out, restores the value -100.
 */
using UnityEngine;
using System;
using BeltaVel.Tool;
using BeltaVel.Common;

/// <summary>
/// 有五个按钮的对话框
/// </summary>
public class SaveDialog5Btn : SaveDialog
{
	#region LocalVar
	public UILabel buttonLabel1;
	public UILabel buttonLabel2;
	public UILabel buttonLabel3;
	public UILabel buttonLabel4;
	public UILabel buttonLabel5;

	/// <summary>
	/// Receives the clicked button's Tag id; while it is null, clicks are ignored.
	/// </summary>
	public Action<int> btnCallback = null;
	
	/// <summary>
	/// Only one id can be blocked at a time; -100 is the no-block value that ClearCallback
	/// restores.
	/// </summary>
	public int disableBtnId = -100;
	#endregion

	/// <summary>
	/// 设置文本
	/// </summary>
	/// <param name="text">Text.</param>
	public void SetButton1Text(string text)
	{
        if (LuaInject.HasPatch("SaveDialog5Btn",  "SetButton1Text" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog5Btn",  "SetButton1Text" , new object[]{ this, text } );
            return;
        }

		// Each SetButtonNText only writes its label; the id a button sends comes from its Tag.
		this.buttonLabel1.text = text;
	}
	
	/// <summary>
	/// 设置文本
	/// </summary>
	/// <param name="text">Text.</param>
	public void SetButton2Text(string text)
	{
        if (LuaInject.HasPatch("SaveDialog5Btn",  "SetButton2Text" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog5Btn",  "SetButton2Text" , new object[]{ this, text } );
            return;
        }

		this.buttonLabel2.text = text;
	}

	/// <summary>
	/// 设置文本
	/// </summary>
	/// <param name="text">Text.</param>
	public void SetButton3Text(string text)
	{
        if (LuaInject.HasPatch("SaveDialog5Btn",  "SetButton3Text" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog5Btn",  "SetButton3Text" , new object[]{ this, text } );
            return;
        }

		this.buttonLabel3.text = text;
	}
	
	/// <summary>
	/// 设置文本
	/// </summary>
	/// <param name="text">Text.</param>
	public void SetButton4Text(string text)
	{
        if (LuaInject.HasPatch("SaveDialog5Btn",  "SetButton4Text" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog5Btn",  "SetButton4Text" , new object[]{ this, text } );
            return;
        }

		this.buttonLabel4.text = text;
	}

	/// <summary>
	/// 设置文本
	/// </summary>
	/// <param name="text">Text.</param>
	public void SetButton5Text(string text)
	{
        if (LuaInject.HasPatch("SaveDialog5Btn",  "SetButton5Text" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog5Btn",  "SetButton5Text" , new object[]{ this, text } );
            return;
        }

		this.buttonLabel5.text = text;
	}
	
	/// <summary>
	/// 设置按钮回调
	/// </summary>
	/// <param name="callback">Callback.</param>
	public void SetButtonCallback(Action<int> callback)
	{
        if (LuaInject.HasPatch("SaveDialog5Btn",  "SetButtonCallback" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog5Btn",  "SetButtonCallback" , new object[]{ this, callback } );
            return;
        }

		// Replaces any earlier handler; the handler receives Tag ids, not button positions.
		this.btnCallback = callback;
	}
	
	/// <summary>
	/// 按钮回调
	/// </summary>
	/// <param name="button">Button.</param>
	public void ButtonCallback(GameObject button)
	{
        if (LuaInject.HasPatch("SaveDialog5Btn",  "ButtonCallback" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog5Btn",  "ButtonCallback" , new object[]{ this, button } );
            return;
        }

		// With no handler set, nothing is read from the button.
		if (btnCallback != null)
		{
			// The id comes from the Tag component on the clicked object.
			int btnId = button.GetComponent<Tag>().intValue;
			//如果是禁用的按钮，则不执行回调
			if (btnId == this.disableBtnId)
			{
				return;
			}
			this.btnCallback(btnId);
		}
	}

	public override void ClearCallback()
	{
        if (LuaInject.HasPatch("SaveDialog5Btn",  "ClearCallback" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog5Btn",  "ClearCallback" , new object[]{ this } );
            return;
        }

		// Base callbacks are cleared first, then this dialog's handler and block.
		base.ClearCallback();

		btnCallback = null;
		// FlyOutScreenFinish runs this unless newInstanceCalled is set, so a block set for one
		// showing does not carry into the next.
		this.disableBtnId = -100;
	}

	/// <summary>
	/// 禁用某个按钮
	/// </summary>
	/// <param name="buttonIndex">Button index.</param>
	public void DisableButton(int buttonIndex)
	{
        if (LuaInject.HasPatch("SaveDialog5Btn",  "DisableButton" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog5Btn",  "DisableButton" , new object[]{ this, buttonIndex } );
            return;
        }

		// The block is stored for any value, but only ids 1 to 5 gray a label. DisableButton(3)
		// resets all five labels to green, grays label 3 and makes a click on the button tagged 3
		// do nothing. DisableButton(7) grays no label but still ignores a button tagged 7.
		this.disableBtnId = buttonIndex;
		//恢复绿色
		this.buttonLabel1.color = Constant.green_font_color;
		this.buttonLabel2.color = Constant.green_font_color;
		this.buttonLabel3.color = Constant.green_font_color;
		this.buttonLabel4.color = Constant.green_font_color;
		this.buttonLabel5.color = Constant.green_font_color;
		
		//换颜色
		switch(this.disableBtnId)
		{
		case 1:
			this.buttonLabel1.color = Color.gray;
			break;
		case 2:
			this.buttonLabel2.color = Color.gray;
			break;
		case 3:
			this.buttonLabel3.color = Color.gray;
			break;
		case 4:
			this.buttonLabel4.color = Color.gray;
			break;
		case 5:
			this.buttonLabel5.color = Color.gray;
			break;
		default:
			break;
		}
	}
}
