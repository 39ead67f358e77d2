/*
 * Fills a list entry's title and body labels and forwards its click to a subscriber, passing the
 * entry itself so one handler can serve many entries. Each method first asks LuaInject for a patch
 * under this class and method name and, if one exists, runs it instead of the C# body.
 */
using System;
using LuaFramework;
using UnityEngine;

public class ContentItem : MonoBehaviour
	{
		public UILabel contentTitleLabel;
		public UILabel contentLabel;
		public TweenScale tweenScale;

		public Action<ContentItem> Event_ConerntButtonOnClick;



		public void SetLabel(string contentTitle, string content)
		{
			if (LuaInject.HasPatch("ContentItem", "SetLabel")) {
				object ret = LuaInject.CallPatch("ContentItem", "SetLabel", this, contentTitle, content);
				return;
			}
			contentTitleLabel.text = contentTitle;
			contentLabel.text = content;
		}

		public void OnClick()
		{
			if (LuaInject.HasPatch("ContentItem", "OnClick")) {
				object ret = LuaInject.CallPatch("ContentItem", "OnClick", this);
				return;
			}
			// With no subscriber attached, the click does nothing.
			if (Event_ConerntButtonOnClick != null) {
				Event_ConerntButtonOnClick (this);
			}
		}

		public void SetTweenScaleState(bool isShow)
		{
			if (LuaInject.HasPatch("ContentItem", "SetTweenScaleState")) {
				object ret = LuaInject.CallPatch("ContentItem", "SetTweenScaleState", this, isShow);
				return;
			}
			if (isShow) {
			} else {
			}
		}
	}
