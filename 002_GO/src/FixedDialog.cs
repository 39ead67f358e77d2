/*
 * Drives a modal yes/no dialog: it shows or hides pageGameObject, fills title, content and button
 * labels, and reports the user's choice through confirmCallback (true for yes, false for no) or
 * through closeCallback for a tap-to-close. Every method first asks LuaInject for a script patch
 * under the class and method name and, if one exists, hands it the arguments and skips the C#
 * body. Visibility changes all go through DoShow, which raises Event_Closed on each hide and
 * resets newInstanceCalled. Show sets that flag again after opening, so button handlers can tell
 * whether a callback reopened the dialog before dropping the callbacks.
 */
using System;
using UnityEngine;

public class FixedDialog : MonoBehaviour
{
	[HideInInspector]
	public Action Event_Closed;

	public GameObject pageGameObject;

	public UILabel titleLabel;

	public UILabel contentLabel;

	public UILabel yesButtonLabel;

	public UILabel noButtonLabel;

	public Action<bool> confirmCallback;

	public Action closeCallback;

	/// <summary>
	/// Set true by Show(true) after DoShow has cleared it; button handlers keep the callbacks while
	/// it is true, so a callback that reopens the dialog does not lose the callbacks it just
	/// registered.
	/// </summary>
	public bool newInstanceCalled;

	/// <summary>
	/// When false, CloseButtonOnClick does nothing, so the dialog can only be left through the yes
	/// or no buttons.
	/// </summary>
	public bool anyTouchClose = true;

	public bool IsVisible
	{
		get
		{
			// activeInHierarchy is false while any parent is inactive, even if pageGameObject
			// itself is set active.
			return this.pageGameObject.activeInHierarchy;
		}
	}

	public virtual void SetContent(string titleText, string contentText)
	{
		if (LuaInject.HasPatch("FixedDialog", "SetContent"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "SetContent", new object[]
			{
				this,
				titleText,
				contentText
			});
			return;
		}
		if (this.titleLabel != null)
		{
			this.titleLabel.text = titleText;
		}
		if (this.contentLabel != null)
		{
			this.contentLabel.text = contentText;
		}
	}

	public void SetConfirmCallback(Action<bool> callback)
	{
		if (LuaInject.HasPatch("FixedDialog", "SetConfirmCallback"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "SetConfirmCallback", new object[]
			{
				this,
				callback
			});
			return;
		}
		this.confirmCallback = callback;
	}

	public void SetCloseCallback(Action callback)
	{
		if (LuaInject.HasPatch("FixedDialog", "SetCloseCallback"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "SetCloseCallback", new object[]
			{
				this,
				callback
			});
			return;
		}
		this.closeCallback = callback;
	}

	public virtual void YesButtonOnClick()
	{
		if (LuaInject.HasPatch("FixedDialog", "YesButtonOnClick"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "YesButtonOnClick", new object[]
			{
				this
			});
			return;
		}
		if (SoundSystem.Instance != null)
		{
			SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
		}
		// Hiding first resets newInstanceCalled to false; if confirmCallback calls Show(true), the
		// flag is set again and the check below leaves the new callbacks in place.
		this.DoShow(false);
		if (this.confirmCallback != null)
		{
			this.confirmCallback(true);
		}
		if (!this.newInstanceCalled)
		{
			this.ClearCallback();
		}
	}

	public virtual void NoButtonOnClick()
	{
		if (LuaInject.HasPatch("FixedDialog", "NoButtonOnClick"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "NoButtonOnClick", new object[]
			{
				this
			});
			return;
		}
		if (SoundSystem.Instance != null)
		{
			SoundSystem.Instance.PlayUISFX("sfx_button_press", false);
		}
		this.DoShow(false);
		if (this.confirmCallback != null)
		{
			this.confirmCallback(false);
		}
		if (!this.newInstanceCalled)
		{
			this.ClearCallback();
		}
	}

	public virtual void CloseButtonOnClick()
	{
		if (LuaInject.HasPatch("FixedDialog", "CloseButtonOnClick"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "CloseButtonOnClick", new object[]
			{
				this
			});
			return;
		}
		if (this.anyTouchClose)
		{
			this.DoShow(false);
			if (this.closeCallback != null)
			{
				this.closeCallback();
			}
			if (!this.newInstanceCalled)
			{
				this.ClearCallback();
			}
		}
	}

	public virtual void Show(bool show = true, string content = "")
	{
		if (LuaInject.HasPatch("FixedDialog", "Show"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "Show", new object[]
			{
				this,
				show,
				content
			});
			return;
		}
		// Nothing happens when the dialog is already in the requested state, so a repeated
		// Show(true) neither calls DoShow again nor sets newInstanceCalled.
		if (this.IsVisible != show)
		{
			this.DoShow(show);
			if (!show)
			{
				this.ClearCallback();
			}
			else
			{
				this.newInstanceCalled = true;
			}
		}
	}

	public virtual void ToggleShow()
	{
		if (LuaInject.HasPatch("FixedDialog", "ToggleShow"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "ToggleShow", new object[]
			{
				this
			});
			return;
		}
		if (this.IsVisible)
		{
			// Closing by toggle counts as a no answer, so confirmCallback receives false.
			this.NoButtonOnClick();
		}
		else
		{
			this.Show(true, string.Empty);
		}
	}

	public virtual void DoShow(bool active)
	{
		if (LuaInject.HasPatch("FixedDialog", "DoShow"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "DoShow", new object[]
			{
				this,
				active
			});
			return;
		}
		this.pageGameObject.SetActive(active);
		this.newInstanceCalled = false;
		if (!active && this.Event_Closed != null)
		{
			// Raised on every hide, whether it comes from a button, from Show(false) or from a
			// direct DoShow(false) call.
			this.Event_Closed();
		}
	}

	public void SetYesButtonText(string text)
	{
		if (LuaInject.HasPatch("FixedDialog", "SetYesButtonText"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "SetYesButtonText", new object[]
			{
				this,
				text
			});
			return;
		}
		if (this.yesButtonLabel == null)
		{
			return;
		}
		this.yesButtonLabel.text = text;
		// GameObjects whose name contains CostDialog keep their spacing; otherwise japan channels
		// get 0, texts over two characters get 3 and shorter ones get 10, so "OK" gets 10.
		if (!base.gameObject.name.Contains("CostDialog"))
		{
			if (BaseNetworkManager.GetChannelName().Contains("japan"))
			{
				this.yesButtonLabel.spacingX = 0;
			}
			else if (this.yesButtonLabel.text.Length > 2)
			{
				this.yesButtonLabel.spacingX = 3;
			}
			else
			{
				this.yesButtonLabel.spacingX = 10;
			}
		}
	}

	public void SetNoButtonText(string text)
	{
		if (LuaInject.HasPatch("FixedDialog", "SetNoButtonText"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "SetNoButtonText", new object[]
			{
				this,
				text
			});
			return;
		}
		if (this.noButtonLabel == null)
		{
			return;
		}
		this.noButtonLabel.text = text;
		// Same rule as SetYesButtonText, except that short texts get 20 instead of 10.
		if (!base.gameObject.name.Contains("CostDialog"))
		{
			if (BaseNetworkManager.GetChannelName().Contains("japan"))
			{
				this.noButtonLabel.spacingX = 0;
			}
			else if (this.noButtonLabel.text.Length > 2)
			{
				this.noButtonLabel.spacingX = 3;
			}
			else
			{
				this.noButtonLabel.spacingX = 20;
			}
		}
	}

	public virtual void ClearCallback()
	{
		if (LuaInject.HasPatch("FixedDialog", "ClearCallback"))
		{
			object obj = LuaInject.CallPatch("FixedDialog", "ClearCallback", new object[]
			{
				this
			});
			return;
		}
		this.confirmCallback = null;
		this.closeCallback = null;
	}
}
