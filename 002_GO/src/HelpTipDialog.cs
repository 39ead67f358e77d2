/*
 * Shows a help tip as an info-only dialog: Start hides both answer buttons, and SetContent writes
 * the title and body directly, with either step replaceable by a LuaInject patch.
 */
using UnityEngine;

public class HelpTipDialog : AutoDialog
{
	public void Start()
	{
		if (LuaInject.HasPatch("HelpTipDialog", "Start"))
		{
			object obj = LuaInject.CallPatch("HelpTipDialog", "Start", new object[]
			{
				this
			});
			return;
		}
		this.yesButton.SetActive(false);
		this.noButton.SetActive(false);
	}

	public void SetContent(string titleText, string contentText)
	{
		if (LuaInject.HasPatch("HelpTipDialog", "SetContent"))
		{
			object obj = LuaInject.CallPatch("HelpTipDialog", "SetContent", new object[]
			{
				this,
				titleText,
				contentText
			});
			return;
		}
		this.titleLabel.text = titleText;
		this.contentLabel.text = contentText;
	}
}
