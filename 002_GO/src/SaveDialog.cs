/*
 * Slides a confirm panel onto and off the screen and reports which button dismissed it. Show(true)
 * displays the page and tweens it from outScreenPosition to inScreenPosition in 0.2 s. Yes, No and
 * Close set fromYes and call Show(false). When the out-tween ends, FlyOutScreenFinish hides the
 * page, passes fromYes to the inherited confirmCallback and clears callbacks unless
 * newInstanceCalled is set. mHero, kept by UpdateMostIntelligentHero, decides whether
 * xiaochanSprite shows, and each method can be replaced by a LuaInject patch.
 */
using UnityEngine;
using System;
using BeltaVel.Tool;
using BeltaVel.Common;

public class SaveDialog : FixedDialog
{
	#region Display

	public UITexture heroTexture;
	public UISprite xiaochanSprite;
	public GameObject selectButtonObject;
	/// <summary>
	/// Run by SelectButtonOnClick. Show(false) sets it to null, so it has to be set again for each
	/// showing.
	/// </summary>
	public Action Event_SelectOnClick;
	
	/// <summary>
	/// Stays null until a gained hero is offered; while it is null, Show(true) displays
	/// xiaochanSprite.
	/// </summary>
	public Hero mHero;
	/// <summary>
	/// FlyOutScreenFinish reads this and resets it to false, so only the Yes path reports true.
	/// </summary>
	public bool fromYes = false;

	/// <summary>
	/// Local page positions when shown and when parked below the screen; both tweens move between
	/// these two points.
	/// </summary>
	public Vector3 inScreenPosition = new Vector3(0,-572,0);
	public Vector3 outScreenPosition = new Vector3(0,-855,0);

	#endregion
	
	/// <summary>
	/// 初始化
	/// </summary>
	public void Start()
	{
        if (LuaInject.HasPatch("SaveDialog",  "Start" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "Start" , new object[]{ this } );
            return;
        }

		this.SetContent(LocalizationTool.GetText ("please_order"), null);
		this.SetYesButtonText(LocalizationTool.GetText ("order"));
		this.SetNoButtonText(LocalizationTool.GetText ("cancel"));
	}
	
	/// <summary>
	/// 确认按钮
	/// </summary>
	public virtual void YesButtonOnClick()
	{
        if (LuaInject.HasPatch("SaveDialog",  "YesButtonOnClick" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "YesButtonOnClick" , new object[]{ this } );
            return;
        }

		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		// Set before Show(false) because the value is only read when the out-tween ends.
		this.fromYes = true;
		this.Show(false);
	}
	
	/// <summary>
	/// 取消按钮
	/// </summary>
	public virtual void NoButtonOnClick()
	{
        if (LuaInject.HasPatch("SaveDialog",  "NoButtonOnClick" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "NoButtonOnClick" , new object[]{ this } );
            return;
        }

		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		this.fromYes = false;
		this.Show(false);
	}
	
	/// <summary>
	/// 关闭按钮
	/// </summary>
	public virtual void CloseButtonOnClick()
	{
        if (LuaInject.HasPatch("SaveDialog",  "CloseButtonOnClick" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "CloseButtonOnClick" , new object[]{ this } );
            return;
        }

		SoundSystem.Instance.PlayUISFX("sfx_button_press");
		this.fromYes = false;
		this.Show(false);
	}
	
	/// <summary>
	/// 设置是否显示整个界面
	/// </summary>
	/// <param name="show">If set to <c>true</c> show.</param>
	/// <param name="content">Content.</param>
	public override void Show(bool show, string content = "")
	{
        if (LuaInject.HasPatch("SaveDialog",  "Show" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "Show" , new object[]{ this, show, content } );
            return;
        }

		if (show)
		{
			this.DoShow (true);
			this.SetContent(LocalizationTool.GetText ("please_order"), null);
			
			// TweenPosition.Begin can reuse the tweener already on the object. Clearing onFinished
			// and adding one one-shot handler keeps a finish handler from an earlier show or hide
			// from firing.
			TweenPosition twPos = TweenPosition.Begin(pageGameObject, 0.2f, this.inScreenPosition);
			twPos.from = outScreenPosition;
			twPos.method = UITweener.Method.EaseOutBack;
			twPos.onFinished.Clear();
			EventDelegate.Add(twPos.onFinished, FlyInScreenFinish, true);
			
			// The sprite shows only while no hero has been recorded.
			this.xiaochanSprite.gameObject.SetActive(mHero == null);
		}
		else
		{
			TweenPosition twPos = TweenPosition.Begin(pageGameObject, 0.2f, outScreenPosition);
			twPos.method = UITweener.Method.EaseInBack;
			twPos.onFinished.Clear();
			EventDelegate.Add(twPos.onFinished, FlyOutScreenFinish, true);
			
			// The select handler is dropped as soon as hiding starts, so clicks during the
			// out-tween reach no handler.
			this.Event_SelectOnClick = null;
		}
	}
	
	/// <summary>
	/// 设置扩展界面的组件
	/// </summary>
	/// <param name="show">If set to <c>true</c> show.</param>
	/// <param name="needSelectButton">If set to <c>true</c> need select button.</param>
	public void ShowEx(bool show, bool needSelectButton)
	{
        if (LuaInject.HasPatch("SaveDialog",  "ShowEx" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "ShowEx" , new object[]{ this, show, needSelectButton } );
            return;
        }

		this.Show (show);
		
		// The select button is on only when the dialog is being shown and a select button is
		// requested.
		bool btnBool = (show && needSelectButton);
		if (this.selectButtonObject != null)
		{
			this.selectButtonObject.SetActive(btnBool);
		}
	}
	
	/// <summary>
	/// 界面飞进屏幕后的回调
	/// </summary>
	public void FlyInScreenFinish()
	{
        if (LuaInject.HasPatch("SaveDialog",  "FlyInScreenFinish" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "FlyInScreenFinish" , new object[]{ this } );
            return;
        }

		
	}
	
	/// <summary>
	/// 界面飞出屏幕后的回调
	/// </summary>
	public void FlyOutScreenFinish()
	{
        if (LuaInject.HasPatch("SaveDialog",  "FlyOutScreenFinish" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "FlyOutScreenFinish" , new object[]{ this } );
            return;
        }

		// The page is hidden before the callback receives the result.
		DoShow(false);

		if (this.confirmCallback != null)
		{
			confirmCallback(this.fromYes);
		}

        // ClearCallback is virtual, so subclasses reset their own state here too.
        if (!newInstanceCalled)
        {
            ClearCallback();
        }
		
		this.fromYes = false;
	}

	/// <summary>
	/// 更新发现的最有智慧的英雄
	/// </summary>
	public void UpdateMostIntelligentHero(Hero gainedHero)
	{
        if (LuaInject.HasPatch("SaveDialog",  "UpdateMostIntelligentHero" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "UpdateMostIntelligentHero" , new object[]{ this, gainedHero } );
            return;
        }

		// Null heroes and heroes not yet gained are ignored.
		if(null == gainedHero || false == gainedHero.Gained)
		{
			return;
		}

		if (this.mHero == null)
		{
			//若以前还么有发现最有智慧的英雄，则更新
			this.mHero = gainedHero;
		}
		else
		{
			// Only strictly greater wisdom replaces the hero, so a tie keeps the earlier one: 30
			// then 30 keeps the first, while 30 then 31 switches.
			if (this.mHero.FinalWisdom < gainedHero.FinalWisdom)
			{
				this.mHero = gainedHero;
			}
		}
	}

	/// <summary>
	/// 点击选中按钮
	/// </summary>
	public void SelectButtonOnClick()
	{
        if (LuaInject.HasPatch("SaveDialog",  "SelectButtonOnClick" ) ) {
            object ret = LuaInject.CallPatch("SaveDialog",  "SelectButtonOnClick" , new object[]{ this } );
            return;
        }

		SoundSystem.Instance.PlayUISFX("sfx_button_press");

		// The sound plays even when no handler is set.
		if (Event_SelectOnClick != null)
		{
            Event_SelectOnClick();
		}
	}
}
