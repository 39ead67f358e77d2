/*
 * Extends the auto dialog with a diamond cost label and fixed layout values. Its SetContent
 * overloads all funnel into the four-argument version, which fills the base content and then the
 * cost, using 0 when no cost is given. Start shifts the yes button and its label according to the
 * channel.
 */
using System;
using UnityEngine;

public class ResourceCostDialog : AutoDialog
{
	public UILabel diamondCostLabel;

	public override int MenuBgHeightParam
	{
		get
		{
			return 94;
		}
	}

	public override int ButtonHeight
	{
		get
		{
			return 110;
		}
	}

	public override int ButtonPositionParam
	{
		get
		{
			return 70;
		}
	}

	public override void SetContent(string titleText, string contentText)
	{
		if (LuaInject.HasPatch("ResourceCostDialog", "SetContent"))
		{
			object obj = LuaInject.CallPatch("ResourceCostDialog", "SetContent", new object[]
			{
				this,
				titleText,
				contentText
			});
			return;
		}
		this.SetContent(titleText, contentText, 0, ConfirmStyle.Yes);
	}

	public override void SetContent(string titleText, string contentText, ConfirmStyle confirmStyle)
	{
		// All overloads check the same SetContent patch key, so one Lua patch receives all three
		// calls, told apart by argument count.
		if (LuaInject.HasPatch("ResourceCostDialog", "SetContent"))
		{
			object obj = LuaInject.CallPatch("ResourceCostDialog", "SetContent", new object[]
			{
				this,
				titleText,
				contentText,
				confirmStyle
			});
			return;
		}
		this.SetContent(titleText, contentText, 0, confirmStyle);
	}

	public virtual void SetContent(string titleText, string contentText, int cost, ConfirmStyle confirmStyle)
	{
		if (LuaInject.HasPatch("ResourceCostDialog", "SetContent"))
		{
			object obj = LuaInject.CallPatch("ResourceCostDialog", "SetContent", new object[]
			{
				this,
				titleText,
				contentText,
				cost,
				confirmStyle
			});
			return;
		}
		base.SetContent(titleText, contentText, confirmStyle);
		this.diamondCostLabel.text = cost.ToString();
	}

	public void Start()
	{
		if (LuaInject.HasPatch("ResourceCostDialog", "Start"))
		{
			object obj = LuaInject.CallPatch("ResourceCostDialog", "Start", new object[]
			{
				this
			});
			return;
		}
		// Japan channels get a higher label position, 17.4 against 5.3, and keep the button where
		// it is.
		if (BaseNetworkManager.GetChannelName().Contains("japan"))
		{
			this.yesButtonLabel.transform.localPosition = new Vector3(0f, 17.4f, 0f);
			this.yesButtonLabel.height = 50;
		}
		else
		{
			this.yesButtonLabel.transform.localPosition = new Vector3(0f, 5.3f, 0f);
			this.yesButtonLabel.height = 50;
			// Vector3.down * -69 is (0, 69, 0), which raises the yes button by 69 units.
			this.yesButton.transform.localPosition = Vector3.down * -69f;
		}
	}
}
