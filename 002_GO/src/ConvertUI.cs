/*
 * Holds the references for a conversion dialog: number input, confirm and close controls, and open
 * and close tweens.
 */
using UnityEngine;

public class ConvertUI : MakeLuaPanel
{
	public UIInput num_Input;

	public UIButton yesButton;

	public UIButton closeButton;

	public UIEventTrigger close_Trigger;

	public TweenPosition tweenOpen; 

	public TweenPosition tweenClose;

	public UIPanel panel;
}
