/*
 * Holds the rename dialog references: name input, yuanBao number label, cancel, confirm and close
 * controls, and an opening tween.
 */
using UnityEngine;

public class PlyayerReviseNameUI : MakeLuaPanel
{
	//修改昵称
	public UIInput reviseName_Input;

	public UILabel yuanBao_Num_Label;

	public UIButton cancel_Button;

    public UIButton confirm_Button;

	public UIEventTrigger close_Trigger;

	public GameObject TweenObject;

	public TweenPosition openTween;
}
