/*
 * Shows a one-time help tip that, when closed, shrinks and flies toward a target Transform and
 * then makes a sprite flash over that target. SetContent records the dialog's starting layout once
 * through InitCloseAnimation, restores it so a reused dialog starts unshrunk, and stores the
 * target in mTransform. CloseButtonOnClick runs the HOTween close animation only when a target
 * exists; the scale tween's completion hides the dialog and starts the flash. Each method can be
 * replaced by a LuaInject patch registered under its name.
 */
using Holoville.HOTween;
using Holoville.HOTween.Core;
using UnityEngine;

public class HelpTipOnceDialog : AutoDialog
{
	public Transform rootTransform;

	public GameObject contentObject;

	public UISprite xiaochanSprite;

	public UISprite flashSprite;

	public UIPanel contentPanel;

	public Tweener scaleTween;

	public Tweener positionTween;

	public Tweener alphaTween;

	public Tweener flashTween;

	public Tweener contentTween;

	public Transform mTransform;

	/// <summary>
	/// Guards the one-time capture of the origin values, so later calls never overwrite them with a
	/// shrunken or moved state.
	/// </summary>
	public bool closeAnimationInited;

	public Vector3 originPosition;

	public Vector3 originScale;

	public float originAlpha;

	public Vector2 originOffset;

	public void Start()
	{
		if (LuaInject.HasPatch("HelpTipOnceDialog", "Start"))
		{
			object obj = LuaInject.CallPatch("HelpTipOnceDialog", "Start", new object[]
			{
				this
			});
			return;
		}
		this.yesButton.SetActive(false);
		this.noButton.SetActive(false);
	}

	public void SetContent(string titleText, string contentText, Transform toTransform)
	{
		if (LuaInject.HasPatch("HelpTipOnceDialog", "SetContent"))
		{
			object obj = LuaInject.CallPatch("HelpTipOnceDialog", "SetContent", new object[]
			{
				this,
				titleText,
				contentText,
				toTransform
			});
			return;
		}
		this.InitCloseAnimation();
		this.contentObject.SetActive(true);
		this.titleLabel.text = titleText;
		this.contentLabel.text = contentText;
		this.rootTransform.position = this.originPosition;
		this.rootTransform.localScale = this.originScale;
		this.xiaochanSprite.alpha = this.originAlpha;
		this.contentPanel.clipOffset = this.originOffset;
		this.mTransform = null;
		if (toTransform != null)
		{
			this.mTransform = toTransform;
		}
	}

	public void OnDialogClosed()
	{
		if (LuaInject.HasPatch("HelpTipOnceDialog", "OnDialogClosed"))
		{
			object obj = LuaInject.CallPatch("HelpTipOnceDialog", "OnDialogClosed", new object[]
			{
				this
			});
			return;
		}
		// Killing the previous tweens first keeps a second close from running two sets of tweens
		// on the same properties.
		this.InitCloseAnimation();
		if (this.scaleTween != null)
		{
			this.scaleTween.Kill();
		}
		if (this.positionTween != null)
		{
			this.positionTween.Kill();
		}
		if (this.alphaTween != null)
		{
			this.alphaTween.Kill();
		}
		if (this.contentTween != null)
		{
			this.contentTween.Kill();
		}
		TweenParms tweenParms = new TweenParms();
		// Timeline from the close: clipOffset slides to (0, 470) over 0–0.2s, scale shrinks to
		// 0.24 over 0–0.4s, the move to the target runs 0.2–0.47s and the sprite fades 0.28–0.53s;
		// only the scale tween's completion calls OnCloseAnimationFinished.
		tweenParms.Prop("localScale", new Vector3(0.24f, 0.24f, 0.24f));
		tweenParms.Delay(0f);
		tweenParms.Ease(EaseType.EaseInBack);
		tweenParms.OnComplete(new TweenDelegate.TweenCallback(this.OnCloseAnimationFinished));
		this.scaleTween = HOTween.To(this.rootTransform, 0.4f, tweenParms);
		TweenParms tweenParms2 = new TweenParms();
		// Needs a non-null mTransform, and CloseButtonOnClick only calls this method when one is
		// set. The false flag makes the target an absolute position.
		tweenParms2.Prop("position", this.mTransform.position, false);
		tweenParms2.Ease(EaseType.EaseInOutSine);
		tweenParms2.Delay(0.2f);
		this.positionTween = HOTween.To(this.rootTransform, 0.27f, tweenParms2);
		TweenParms tweenParms3 = new TweenParms();
		tweenParms3.Prop("alpha", 0f);
		tweenParms3.Delay(0.28f);
		this.alphaTween = HOTween.To(this.xiaochanSprite, 0.25f, tweenParms3);
		TweenParms tweenParms4 = new TweenParms();
		tweenParms4.Prop("clipOffset", new Vector2(0f, 470f), false);
		this.contentTween = HOTween.To(this.contentPanel, 0.2f, tweenParms4);
	}

	public void DoFlashAnimation()
	{
		if (LuaInject.HasPatch("HelpTipOnceDialog", "DoFlashAnimation"))
		{
			object obj = LuaInject.CallPatch("HelpTipOnceDialog", "DoFlashAnimation", new object[]
			{
				this
			});
			return;
		}
		// Stops any earlier flash before the target is checked, so an earlier flash does not keep
		// running even when there is no target now.
		if (this.flashTween != null)
		{
			this.flashTween.Kill();
		}
		if (this.mTransform == null)
		{
			return;
		}
		UISprite uISprite = null;
		UISprite[] componentsInChildren = this.mTransform.GetComponentsInChildren<UISprite>();
		if (componentsInChildren == null)
		{
			return;
		}
		// Uses the first child sprite with this sprite name; without a match, no flash is shown.
		for (int i = 0; i < componentsInChildren.Length; i++)
		{
			if (componentsInChildren[i].spriteName == "ui_component_0104")
			{
				uISprite = componentsInChildren[i];
				break;
			}
		}
		if (uISprite == null)
		{
			return;
		}
		// The flash sprite is moved under the target and given the matched sprite's scale,
		// position and size, so it overlays that sprite.
		this.flashSprite.transform.parent = this.mTransform;
		this.flashSprite.transform.localScale = uISprite.transform.localScale;
		this.flashSprite.alpha = 0f;
		this.flashSprite.transform.position = uISprite.transform.position;
		this.flashSprite.width = uISprite.width;
		this.flashSprite.height = uISprite.height;
		TweenParms tweenParms = new TweenParms();
		tweenParms.Prop("alpha", 0.9f);
		// Six yoyo loops of 0.2s go from 0 to 0.9 and back three times, about 1.2s in all, ending
		// at alpha 0.
		tweenParms.Loops(6, LoopType.Yoyo);
		this.flashTween = HOTween.To(this.flashSprite, 0.2f, tweenParms);
	}

	public void InitCloseAnimation()
	{
		if (LuaInject.HasPatch("HelpTipOnceDialog", "InitCloseAnimation"))
		{
			object obj = LuaInject.CallPatch("HelpTipOnceDialog", "InitCloseAnimation", new object[]
			{
				this
			});
			return;
		}
		if (!this.closeAnimationInited)
		{
			this.originScale = this.rootTransform.localScale;
			this.originPosition = this.rootTransform.position;
			// Alpha is always restored to 1 rather than read from the sprite.
			this.originAlpha = 1f;
			this.originOffset = this.contentPanel.clipOffset;
			this.closeAnimationInited = true;
		}
	}

	public void OnCloseAnimationFinished()
	{
		if (LuaInject.HasPatch("HelpTipOnceDialog", "OnCloseAnimationFinished"))
		{
			object obj = LuaInject.CallPatch("HelpTipOnceDialog", "OnCloseAnimationFinished", new object[]
			{
				this
			});
			return;
		}
		// Hides the dialog, then flashes the spot the tip flew to.
		this.DoShow(false);
		this.DoFlashAnimation();
	}

	public override void CloseButtonOnClick()
	{
		if (LuaInject.HasPatch("HelpTipOnceDialog", "CloseButtonOnClick"))
		{
			object obj = LuaInject.CallPatch("HelpTipOnceDialog", "CloseButtonOnClick", new object[]
			{
				this
			});
			return;
		}
		if (this.anyTouchClose)
		{
			if (this.mTransform == null)
			{
				this.DoShow(false);
			}
			else
			{
				this.OnDialogClosed();
			}
			// closeCallback runs right away, before any close animation has finished.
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
}
