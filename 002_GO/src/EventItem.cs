/*
 * Shows one random-event entry: an icon, a count label, a name label and a multiplier label, plus
 * an optional shake. Init sets the visuals from the event type, and ItemOnClick passes clicks to
 * the Event_ItemOnClick callback. Move tweens the item from orriPos to a target. The count is kept
 * only as label text, and the Count getter reads it back by parsing the label. Every method first
 * runs a registered LuaInject patch when one exists and then skips the C# body.
 */
using System;
using LuaInterface;
using UnityEngine;

public class EventItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel countLabel;
    public UILabel nameLabel;
    public UILabel mulLabel;
    public Action Event_ItemOnClick;
    public UIShake shake;
    [HideInInspector]
    public RandomEventType type;
    [HideInInspector]
    public bool isMoved;
    [HideInInspector]
    public int markIndex;
	public bool iconChange;

    /// <summary>
    /// The value is stored only in countLabel's text, so reading it parses that text. A patched
    /// getter converts the Lua result with Convert.ToInt32. The setter has no patch hook.
    /// </summary>
    public int Count
    {
        get
        {
			if (LuaInject.HasPatch("EventItem", "Count")) {
				object result = LuaInject.CallPatch("EventItem", "Count", new object[] {
					this
				});
				return Convert.ToInt32(result);
			}
			string[] countArr =  countLabel.text.Split(' ');
			string countStr = string.Empty;
			for (int i = 0; i < countArr.Length; i++) {
				if (countArr[i] != " ") {
					countStr+=countArr[i];
				}
			} 
			// Convert.ToInt32 throws FormatException if the joined text is not a whole number, for
			// example an empty label.
			int count = Convert.ToInt32(countStr);
            return count;
        }
        set
        {
            countLabel.text = string.Format("{0}", value);
        }
    }

    public string NameTex
    {
        set
        {
			nameLabel.text = value;
        }
    }

    /// <summary>
    /// With no patch registered this does nothing; it exists only as a hook a Lua patch can
    /// replace.
    /// </summary>
    public void UpdateTime() {
        if (LuaInject.HasPatch("EventItem", "UpdateTime")) {
            object result = LuaInject.CallPatch("EventItem", "UpdateTime", new object[] {
                this
            });
            return;
        }
    }

    public void Init(RandomEventType type, int count = 0) {
        if (LuaInject.HasPatch("EventItem", "Init")) {
            object result = LuaInject.CallPatch("EventItem", "Init", new object[] {
                this, type, count
            });
            return;
        }
		// The count is written and the shake stopped before the type is checked, so a reused item
		// never keeps an old shake.
		Count = count;
		StopShake();
		switch(type)
		{
		case RandomEventType.FindRobber://  山贼
			icon.spriteName = "patrol_icon_4";
			mulLabel.gameObject.SetActive(true);
			nameLabel.gameObject.SetActive(false);
			countLabel.gameObject.SetActive(true);
			break;
			case RandomEventType.SecretShopShow://  秘 商
			icon.spriteName = "patrol_icon_12";
			mulLabel.gameObject.SetActive(true);
			nameLabel.gameObject.SetActive(false);
			countLabel.gameObject.SetActive(true);
            // The secret shop shows one less than the count passed in: Init(SecretShopShow, 3)
            // displays 2.
            Count = count - 1;
			break;
		case RandomEventType.KillRobber:// 杀匪
		case RandomEventType.KillFiveRobbers://  五贼首
			// Robber kills shake and hide all three labels, so only the icon shows.
			StartShake();
			
			icon.spriteName = "village_icon05";
			mulLabel.gameObject.SetActive(false);
			nameLabel.gameObject.SetActive(false);
			countLabel.gameObject.SetActive(false);
			break;
		}
		// Other event types keep the current sprite and label states; only this sizing and the
		// stored type change. Free lets MakePixelPerfect use the sprite's own size. BasedOnWidth
		// then makes the width of 70 set the height in proportion, so a 100×80 sprite becomes
		// 70×56.
		icon.keepAspectRatio = UIWidget.AspectRatioSource.Free;		
		icon.MakePixelPerfect();
		icon.keepAspectRatio = UIWidget.AspectRatioSource.BasedOnWidth;		
		icon.width = 70;
		// The parameter has the same name as the field, so "this." is needed to store it.
		this.type = type;
    }

    public void StopShake() {
        if (LuaInject.HasPatch("EventItem", "StopShake")) {
            object result = LuaInject.CallPatch("EventItem", "StopShake", new object[] {
                this
            });
            return;
        }
        // Both shake methods do nothing when no UIShake is assigned.
        if (shake != null)
		{
			shake.enabled = false;
			shake.StopShake();
		}
    }

    public void StartShake() {
        if (LuaInject.HasPatch("EventItem", "StartShake")) {
            object result = LuaInject.CallPatch("EventItem", "StartShake", new object[] {
                this
            });
            return;
        }
        if (shake != null)
		{
			shake.enabled = true;
			shake.StartShake(false);
		}
    }

	/// <summary>
	/// Move always starts from this position, not from where the item is now, so an item away from
	/// orriPos jumps back to it before moving.
	/// </summary>
	public Vector3 orriPos = new Vector3(0f, 0f, 0f);
    public void Move(Vector3 target) {
        if (LuaInject.HasPatch("EventItem", "Move")) {
            object result = LuaInject.CallPatch("EventItem", "Move", new object[] {
                this, target
            });
            return;
        }
        // The tween runs once over 1 second with a 0.5-second delay, easing in and out.
        TweenPosition tweenPosition = TweenPosition.Begin(gameObject, 1f, target);
        tweenPosition.from = orriPos;
		tweenPosition.to = target;
        tweenPosition.delay = 0.5f;
        tweenPosition.method = UITweener.Method.EaseInOut;
        tweenPosition.style = UITweener.Style.Once;
        tweenPosition.PlayForward();
    }

    public void ItemOnClick() {
        if (LuaInject.HasPatch("EventItem", "ItemOnClick")) {
            object result = LuaInject.CallPatch("EventItem", "ItemOnClick", new object[] {
                this
            });
            return;
        }
		if (Event_ItemOnClick != null)
		{
		    Event_ItemOnClick();
		}
    }
	//	限时礼包判断
	public void  ChangeIconForEighHourGift(){
		if (LuaInject.HasPatch("EventItem", "ChangeIconForEighHourGift")) {
			object result = LuaInject.CallPatch("EventItem", "ChangeIconForEighHourGift", new object[] {
				this
			});
			return;
		}
		// The item hides itself only while a gift count is set and iconChange is false; it is
		// never shown again from here.
		if(Player.EightHourGiftCount != 0 && !iconChange)
			gameObject.SetActive(false);
	}
}
