/*
 * Drives one button's countdown display. InitCtrl sets the remaining and total time and a
 * CountDownState. The TimeState setter routes every state change through StateSwitch, and
 * UpdateTimer, which this class does not call itself, fills maskSprite as time runs out and
 * switches to Finish at zero. ChangeName crossfades the name label against either a Spine skeleton
 * or the foreground sprite. A click runs the registered handler and returns the button to Idle.
 * Like the methods, each property setter defers to a LuaInject patch when one exists and then
 * skips its own body.
 */
using UnityEngine;
using BeltaVel.Tool;
using LuaInterface;
using LuaFramework;
using System;
using Holoville.HOTween;

public class ButtonStateCtrl : MonoBehaviour
{
    [SerializeField]
    public CountDownState timeCtrlState;
    [SerializeField]
    public GameObject nameLabel;
    [SerializeField]
    public GameObject foreBG;
    [SerializeField]
    public UISprite maskSprite;
    [SerializeField]
    public GameObject soldierAnimObj;
    public GameObject redPointObj;
    public System.Action Event_ItemOnClick;
    public UISprite foreBg;
    public Spine.Unity.SkeletonRenderer skeletonRender;
    /// <summary>
    /// Setting the state also applies it through StateSwitch; writing the public field
    /// timeCtrlState directly stores it without applying anything.
    /// </summary>
    public CountDownState TimeState
    {
        get
        {
            return timeCtrlState;
        }
        set
        {
            #region Lua
            if (LuaInject.HasPatch("ButtonStateCtrl", "TimeState")) {
                object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "TimeState", this, value);
                return;
            }
            #endregion
            timeCtrlState = value;
            StateSwitch(timeCtrlState);
        }
    }

    /// <summary>
    /// Setting this starts ChangeName's one-second fade, which is what makes the value visible on
    /// screen.
    /// </summary>
    public bool IsChangeName
    {
        get
        {
            return isChange;
        }
        set
        {
            #region Lua
            if (LuaInject.HasPatch("ButtonStateCtrl", "IsChangeName")) {
                object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "IsChangeName", this, value);
                return;
            }
            #endregion
            isChange = value;
            ChangeName(isChange);
        }
    }

    public float TotalTime
    {
        get
        {
            return totalTime;
        }
        set { totalTime = value; }
    }

    /// <summary>
    /// Setting this moves the button at once, and Reset later moves it back to this position.
    /// </summary>
    public Vector3 OrriPos
    {
        get { return orriPos; }
        set
        {
            #region Lua
            if (LuaInject.HasPatch("ButtonStateCtrl", "OrriPos")) {
                object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "OrriPos", this, value);
                return;
            }
            #endregion
            orriPos = value;
            transform.localPosition = orriPos;
        }
    }

    public bool play;
    public bool isDone;
    /// <summary>
    /// Seconds for a full countdown; a value of zero or less stops UpdateTimer from advancing.
    /// </summary>
    public float totalTime;
    /// <summary>
    /// Seconds still left; the mask shows 1 - timer / totalTime.
    /// </summary>
    public float timer;
    public bool isChange;
    public Vector3 orriPos = new Vector3();

    /// <summary>
    /// A totaltime of 0 starts a full countdown of time seconds. Otherwise the countdown resumes
    /// partway: time 30 with totaltime 60 starts with the mask half filled. The state is applied
    /// last, and Idle runs Reset, which sets TotalTime back to 0.
    /// </summary>
    public void InitCtrl(float time, CountDownState state, float totaltime = 0)
    {
        #region Lua
        if (LuaInject.HasPatch("ButtonStateCtrl", "InitCtrl")) {
            object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "InitCtrl", this, time, state, totaltime);
            return;
        }
        #endregion
        if (totaltime == 0)
            timer = totalTime = time;
        else
        {
            timer = time;
            totalTime = totaltime;
        }
        TimeState = state;
    }

    public void UpdateTimer()
    {
        #region Lua
        if (LuaInject.HasPatch("ButtonStateCtrl", "UpdateTimer")) {
            object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "UpdateTimer", this);
            return;
        }
        #endregion
        // Nothing advances until StateSwitch has set play and a positive total exists; the
        // countdown uses scaled Time.deltaTime.
        if (play && TotalTime > 0f)
        {
            timer -= Time.deltaTime;
            maskSprite.fillAmount = (1f - timer / totalTime) ;
            // Keeps a sliver visible at the start: with totalTime 60 and timer 59.7 the ratio is
            // 0.005, which is raised to 0.01.
            if ((1f - timer / totalTime) < 0.01)
            {
                maskSprite.fillAmount = 0.01f;
            }
            // Once timer is zero or below, the ratio is at least 1, so Finish follows on the same
            // call.
            if (timer <= 0 && maskSprite.fillAmount >= 1f)
            {
                TimeState = CountDownState.Finish;
            }
        }
    }

    public void StateSwitch(CountDownState state)
    {
        #region Lua
        if (LuaInject.HasPatch("ButtonStateCtrl", "StateSwitch")) {
            object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "StateSwitch", this, state);
            return;
        }
        #endregion
        switch (state)
        {
            // Idle hides the mask and restores the stored position through Reset.
            case CountDownState.Idle:
                {
                    Reset();
                }
                break;

            case CountDownState.CountDown:
                {
                    play = true;
                    maskSprite.gameObject.SetActive(true);
                }
                break;

            // Finish zeroes TotalTime so later UpdateTimer calls stop, and leaves the mask fully
            // drawn.
            case CountDownState.Finish:
                {
                    play = false;
                    TotalTime = 0;
                    maskSprite.fillAmount = 1f;
                }
                break;

            default:
                break;
        }
    }
    public void ChangeName(bool isChanged)
    {
        #region Lua
        if (LuaInject.HasPatch("ButtonStateCtrl", "ChangeName")) {
            object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "ChangeName", this, isChanged);
            return;
        }
        #endregion
        // Over one second, the name fades in when isChanged is true and out otherwise, while the
        // skeleton or foreground fades the opposite way.
        TweenAlpha alphaName = TweenAlpha.Begin(nameLabel.gameObject, 1f, isChanged ? 1f : 0f, 0f);
        // A non-null soldierAnimObj selects the skeleton path, which uses skeletonRender, so that
        // field must be set as well.
        if (soldierAnimObj != null)
        {
            
            HOTween.To(skeletonRender.Skeleton, 1f,
                   new TweenParms().Prop("A", isChanged ? 0 : 1).Ease(EaseType.Linear).OnComplete(new Holoville.HOTween.Core.TweenDelegate.TweenCallback(() =>
                   {

                       // Sets the skeleton alpha to the exact end value when the tween completes.
                       skeletonRender.Skeleton.A = isChanged ? 0 : 1;

                   }))

                               );
        }
        else 
        {
            TweenAlpha alphaFore = TweenAlpha.Begin(foreBG.gameObject, 1f, isChanged ? 0f : 1f, 0f);
        }
    }

    public void Reset()
    {
        #region Lua
        if (LuaInject.HasPatch("ButtonStateCtrl", "Reset")) {
            object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "Reset", this);
            return;
        }
        #endregion
        play = false;
        TotalTime = 0f;
        maskSprite.fillAmount = 0;
        maskSprite.gameObject.SetActive(false);
        transform.localPosition = OrriPos;
        // Makes the mask a filled, inverted sprite, so the fillAmount written by UpdateTimer
        // controls how much of it is drawn.
        maskSprite.type = UIBasicSprite.Type.Filled;
        maskSprite.invert = true;
    }

    public void ResetRedPoint(bool isTrue)
    {
        #region Lua
        if (LuaInject.HasPatch("ButtonStateCtrl", "ResetRedPoint")) {
            object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "ResetRedPoint", this, isTrue);
            return;
        }
        #endregion
        if (redPointObj != null)
        {
            redPointObj.SetActive(isTrue);
        }
    }

    public void ItemOnClick()
    {
        #region Lua
        if (LuaInject.HasPatch("ButtonStateCtrl", "ItemOnClick")) {
            object _lua_ret_ = LuaInject.CallPatch("ButtonStateCtrl", "ItemOnClick", this);
            return;
        }
        #endregion
        // Without a registered handler, a click does nothing at all, not even the sound or the
        // reset. With one, the handler runs before TimeState returns to Idle, so it still sees the
        // current state.
        if (Event_ItemOnClick != null)
        {
            SoundSystem.Instance.PlayUISFX("sfx_button_press");
            Event_ItemOnClick();
            TimeState = CountDownState.Idle;
        }
    }



}
