/*
 * Shows the privacy text: Start loads the Privacy text asset from Resources into privacyLabel, and
 * the close handler hides the dialog registered on UISystem; each step can be replaced by a
 * LuaInject patch.
 */
using System;
using UnityEngine;

public class ProvicyDialog : BaseUI
{
	public UILabel privacyLabel;

	public void Start()
	{
		if (LuaInject.HasPatch("ProvicyDialog", "Start"))
		{
			object obj = LuaInject.CallPatch("ProvicyDialog", "Start", new object[]
			{
				this
			});
			return;
		}
		TextAsset textAsset = Resources.Load("Privacy") as TextAsset;
		if (textAsset != null)
		{
			// Turns literal backslash-n pairs in the asset into real line breaks; a missing asset
			// leaves the label empty.
			this.privacyLabel.text = textAsset.text.Replace("\\n", "\n");
		}
		else
		{
			this.privacyLabel.text = string.Empty;
		}
	}

	public void Update()
	{
		if (LuaInject.HasPatch("ProvicyDialog", "Update"))
		{
			object obj = LuaInject.CallPatch("ProvicyDialog", "Update", new object[]
			{
				this
			});
			return;
		}
	}

	public void OnCloseButtonClick(GameObject sender)
	{
		if (LuaInject.HasPatch("ProvicyDialog", "OnCloseButtonClick"))
		{
			object obj = LuaInject.CallPatch("ProvicyDialog", "OnCloseButtonClick", new object[]
			{
				this,
				sender
			});
			return;
		}
		UISystem.Instance.provicyDialog.pageGameObject.SetActive(false);
	}
}
