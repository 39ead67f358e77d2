/*
 * Runs a scrolling broadcast ticker. Messages wait in a static list shared by every instance.
 * UpdateBroadcast, which this class never calls itself, shows the head message once its delay is
 * over, slides the active label left, and drops the message when it has scrolled off.
 * AddNewBroadcast and WelcomeBroadcast add to the queue, and SetBroadcastLabel moves the running
 * text and scroll position onto another label. Each method first asks LuaInject for a patch; when
 * one exists, it hands the call to Lua and skips its own body.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BeltaVel.Tool;
using LuaInterface;
using LuaFramework;
using SimpleJson;

public class BroadcastCtrl : MonoBehaviour {
	/// <summary>
	/// This is the label that scrolls. While it is null, UpdateBroadcast does nothing, and
	/// SetBroadcastLabel reads from it, so it must be set before any label switch.
	/// </summary>
	[HideInInspector]
    public UILabel currentBroadcastLabel;
	public GameObject broadcastBar;
	public GameObject background;
	public UILabel broadcastLabel;
	public Vector3 broadcastPos = new Vector3();
	/// <summary>
	/// Being static, all instances share one queue; the entry at broadcastIndex is the message on
	/// screen or the one waiting for its delay.
	/// </summary>
	public static List<BroadcastMsg> broadcastMsg = new List<BroadcastMsg>();
	/// <summary>
	/// True while waiting to show the next message, false while the current one is scrolling.
	/// </summary>
	public bool broadcastReady = true;
	/// <summary>
	/// Seconds of real time until the next welcome message is queued; it is reset to 90 each time
	/// it fires.
	/// </summary>
	public float timer = 90f;
	/// <summary>
	/// Only ever set to 0 here. RemoveAt shifts the next message into the same slot, so the head of
	/// the queue is always the one shown.
	/// </summary>
	public static int broadcastIndex = 0;
    /// <summary>
    /// Scroll speed in local units per second; at 60 frames per second a frame moves about 1.33
    /// units.
    /// </summary>
    public const float BROADCAST_MOVE_SPEED = 80f;

    /// <summary>
    /// 切换当前广播ui，传null则切换至默认广播哪，若不一致需先手动停止后再切换
    /// </summary>
    public void SetBroadcastLabel(UILabel label)
    {
        #region Lua
        if (LuaInject.HasPatch("BroadcastCtrl", "SetBroadcastLabel")) {
            object _lua_ret_ = LuaInject.CallPatch("BroadcastCtrl", "SetBroadcastLabel", this, label);
            return;
        }
        #endregion
        // Null means return to the default broadcastLabel, carrying over the running text and x
        // position so the scroll continues without a jump; y and z stay those of the target label.
        if (label == null)
        {
            if (currentBroadcastLabel != null)
            {
                broadcastLabel.text = currentBroadcastLabel.text;
                broadcastLabel.transform.localPosition = new Vector3(currentBroadcastLabel.transform.localPosition.x, broadcastLabel.transform.localPosition.y, broadcastLabel.transform.localPosition.z);
            }

            currentBroadcastLabel = broadcastLabel;
        }
        else
        {
            // A new label takes over the current text and x offset, which requires
            // currentBroadcastLabel to be non-null.
            label.text = currentBroadcastLabel.text;
            label.transform.localPosition = new Vector3(currentBroadcastLabel.transform.localPosition.x, label.transform.localPosition.y, label.transform.localPosition.z);
            currentBroadcastLabel = label;
        }
    }

	public void UpdateBroadcast()
	{
        #region Lua
        if (LuaInject.HasPatch("BroadcastCtrl", "UpdateBroadcast")) {
            object _lua_ret_ = LuaInject.CallPatch("BroadcastCtrl", "UpdateBroadcast", this);
            return;
        }
        #endregion
        if (currentBroadcastLabel != null)
        {
            // The welcome timer counts down with NGUI's unscaled RealTime, while message delays
            // below use Time.deltaTime, so only the delays follow the time scale.
            timer -= RealTime.deltaTime;
            if (timer < 0)
            {
                timer = 90f;
                WelcomeBroadcast();
            }

            float move = BROADCAST_MOVE_SPEED * RealTime.deltaTime;
            // With no braces, the else pairs with the broadcastReady test, so both branches run
            // only while a message exists at broadcastIndex.
            if (broadcastIndex < broadcastMsg.Count)
                if (broadcastReady)
                {
                    // Only the head message counts down its delay, and only while nothing is
                    // scrolling.
                    if (broadcastMsg[broadcastIndex].delay <= 0)
                    {
                        NewMessageShow();
                        broadcastReady = false;
                    }
                    else
                        broadcastMsg[broadcastIndex].delay -= Time.deltaTime;
                }
                else
                {
                    //move message
                    broadcastPos = currentBroadcastLabel.transform.localPosition;
                    broadcastPos.x -= move;
                    currentBroadcastLabel.transform.localPosition = broadcastPos;
                    // A message counts as gone once the label's right edge passes -380. Starting
                    // at x 360, a 200-wide label travels 940 units, about 11.75 seconds at 80 per
                    // second.
                    if (broadcastPos.x + currentBroadcastLabel.width < -380)
                    {
                        broadcastMsg.RemoveAt(broadcastIndex);
                        broadcastReady = true;
                        // After the last message leaves, the queue is cleared, the text emptied
                        // and the background hidden.
                        if (broadcastIndex >= broadcastMsg.Count)
                        {
                            broadcastIndex = 0;
                            broadcastMsg.Clear();
                            currentBroadcastLabel.text = string.Empty;
                            background.SetActive(false);
                        }
                    }
                }
        }
				
	}

    /// <summary>
    /// Queues the localized welcome text as type 1 with a 5 second delay; nothing is queued while
    /// the Constant flag tested below is true.
    /// </summary>
    public void WelcomeBroadcast() 
    {
        #region Lua
        if (LuaInject.HasPatch("BroadcastCtrl", "WelcomeBroadcast")) {
            object _lua_ret_ = LuaInject.CallPatch("BroadcastCtrl", "WelcomeBroadcast", this);
            return;
        }
        #endregion
        if (!Constant.IS_IN_REVIEW)
        {
            BroadcastMsg msg = new BroadcastMsg();
            msg.type = 1;
            msg.text = TextManager.GetText("broadcast_message");
            msg.delay = 5;

            broadcastMsg.Add(msg);
        }
    }

	public void AddNewBroadcast(JsonObject data)
	{
        #region Lua
        if (LuaInject.HasPatch("BroadcastCtrl", "AddNewBroadcast")) {
            object _lua_ret_ = LuaInject.CallPatch("BroadcastCtrl", "AddNewBroadcast", this, data);
            return;
        }
        #endregion
        // Types 4 and 6 get 5 and 30 second delays; any other type keeps the delay BroadcastMsg is
        // created with.
        BroadcastMsg msg = new BroadcastMsg();
		msg.type = Convert.ToInt32(data["type"]);
		if(msg.type == 4) msg.delay = 5;
		else if(msg.type == 6) msg.delay = 30;
		msg.text = CommonTools.CleanStr(data["msg"].ToString());

		// Type 7 jumps the queue. It is inserted at index 1, right behind the message currently
		// shown or waiting at the head, or simply added when the list is empty.
		if(msg.type == 7){
			if(broadcastMsg.Count <= 0){
				broadcastMsg.Add (msg);
			}else{
				broadcastMsg.Insert(1, msg);
			}

		}else broadcastMsg.Add (msg);
	}
	
	//show new message
	public void NewMessageShow()
	{
        #region Lua
        if (LuaInject.HasPatch("BroadcastCtrl", "NewMessageShow")) {
            object _lua_ret_ = LuaInject.CallPatch("BroadcastCtrl", "NewMessageShow", this);
            return;
        }
        #endregion
        // Puts the head message on the current label at x 360 and shows the bar and background;
        // UpdateBroadcast then scrolls it left from there.
        BroadcastText (broadcastMsg [broadcastIndex]);

		broadcastBar.SetActive (true);
        broadcastPos = currentBroadcastLabel.transform.localPosition;
		broadcastPos.x = 360;
        currentBroadcastLabel.transform.localPosition = broadcastPos;
		background.SetActive (true);
	}
	
	public string ColorStr(string str, string color)
	{
        #region Lua
        if (LuaInject.HasPatch("BroadcastCtrl", "ColorStr")) {
            object _lua_ret_ = LuaInject.CallPatch("BroadcastCtrl", "ColorStr", this, str, color);
            return _lua_ret_.ToString();
        }
        #endregion
        // The color argument is the format string and str fills its {0}. For example, color
        // "[ff0000]{0}[-]" with str "Hi" gives "[ff0000]Hi[-]".
        return string.Format (color, str);
	}
	
	public void BroadcastText(BroadcastMsg msg)
	{
        #region Lua
        if (LuaInject.HasPatch("BroadcastCtrl", "BroadcastText")) {
            object _lua_ret_ = LuaInject.CallPatch("BroadcastCtrl", "BroadcastText", this, msg);
            return;
        }
        #endregion
        currentBroadcastLabel.text = msg.text;
	}
}
