/*
 * Cycles a UISprite through every sprite name in its atlas while looping a two-stage NGUI position
 * or scale tween on the same object. Awake runs ResetToBeginning, which collects and sorts the
 * names, shows the current frame, and through SwitchTweenForPlay gets or adds the chosen tweener
 * and turns on isAllPlay. Update then alternates the two stages. Each stage waits for its own
 * duration, plays its tween, and hands over in the tween's onFinished callback, and the first
 * stage also steps to the next sprite. The stage flags and timers are shared between Update and
 * those callbacks.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// 自定义动画控制
/// </summary>
[AddComponentMenu("NGUI/UI/Sprite AnimationTween")]
[RequireComponent(typeof(UISprite))]
public class UiSpriteAnimationTween : MonoBehaviour
{
    /// <summary>
    /// Master switch read by Update. ResetToBeginning sets it only once a tweener, a sprite and at
    /// least one sprite name exist, and Rest11 clears it.
    /// </summary>
    public bool isAllPlay;

    private bool isPositionPlay;
    private bool isScalePlay;
    private bool isAlphaPlay;

    /// <summary>
    /// Setting any of the three play properties also clears the other two, so at most one is true.
    /// Setting one to false leaves all three false, and Update then does nothing.
    /// </summary>
    public bool IsPositionPlay
    {
        get
        {
            return isPositionPlay;
        }
        set
        {
            isPositionPlay = value;
            isScalePlay = false;
            isAlphaPlay = false;
        }
    }

    public bool IsScalePlay
    {
        get
        {
            return isScalePlay;
        }
        set
        {
            isScalePlay = value;
            isPositionPlay = false;
            isAlphaPlay = false;
        }
    }

    public bool IsAlphaPlay
    {
        get
        {
            return isAlphaPlay;
        }
        set
        {
            isAlphaPlay = value;
            isScalePlay = false;
            isPositionPlay = false;
        }
    }
    #region 成员
    /// <summary>
    /// Selects which tweener SwitchTweenForPlay fetches or adds; the explicit values are what gets
    /// serialized.
    /// </summary>
    public enum Tweenerenum
    {
        TweenPosition = 0,
        TweenScale = 1,
        TweenAlpha = 2,
    }

    [SerializeField]
    [HideInInspector]
    protected Tweenerenum enumTweener = Tweenerenum.TweenPosition;

    private UISprite mSprite;

    /// <summary>
    /// Index into the sorted sprite names of the frame shown. ResetToBeginning and NextPlaySprite
    /// both wrap it to zero past the end.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    protected int frameIndex = 0;

    /// <summary>
    /// 动画持续时间
    /// </summary>
    [SerializeField]
    [HideInInspector]
    protected float animationDuration = 1f;

    /// <summary>
    /// 写进像素点
    /// </summary>
    [SerializeField]
    [HideInInspector]
    protected bool makePixel = true;

    /// <summary>
    /// Atlas sprite names, rebuilt by each call to ResetToBeginning.
    /// </summary>
    private List<string> mSpriteNames = new List<string>();


    private TweenPosition mTweenPosition;
    private TweenScale mTweenScale;
    private TweenAlpha mTweenAlpha;

    /// <summary>
    /// Tweener most recently returned by CheckCompontent. ResetToBeginning only starts playback
    /// when this is set.
    /// </summary>
    private UITweener mTeener;

    /// <summary>
    /// Stage flags: fistIsPlay means the first stage is waiting and secondIsPlay means the second
    /// is. Both are false while a stage's tween runs, and the onFinished callbacks set the next
    /// one.
    /// </summary>
    private bool fistIsPlay = true;
    private bool secondIsPlay = false;
    [HideInInspector]
    [SerializeField]
    protected bool playTween;
    /// <summary>
    /// Serves as both the wait before the first tween and that tween's length. Update never starts
    /// the first stage unless this is above zero.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    protected float fistDurationr;
    /// <summary>
    /// Serves as both the wait before the second tween and that tween's length. At zero, the second
    /// tween starts on the next frame and lasts zero seconds.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    protected float secondDurationr;
    /// <summary>
    /// When false, Update neither counts nor starts either stage, so the cycle holds where it is.
    /// </summary>
    [HideInInspector]
    [SerializeField]
    protected bool isLoopTween = true;

    [HideInInspector]
    [SerializeField]
    protected UITweener.Method showMethod = UITweener.Method.EaseInOut;

    [HideInInspector]
    [SerializeField]
    protected Vector3 firstFrom = Vector3.one;
    [HideInInspector]
    [SerializeField]
    protected Vector3 firstTo = Vector3.one;

    [HideInInspector]
    [SerializeField]
    protected Vector3 secondFrom = Vector3.one;
    [HideInInspector]
    [SerializeField]
    protected Vector3 secondTo = Vector3.one;

    #endregion


    #region 属性
    public Tweenerenum EnumTweener
    {
        get
        {
            return enumTweener;
        }
        set
        {
            enumTweener = value;
        }
    }

    public float AnimationDuration
    {
        get { return animationDuration; }
        set { animationDuration = value; }
    }
    public int FrameIndex
    {
        get { return frameIndex; }
        set { frameIndex = value; }
    }
    public bool MakePixel
    {
        get { return makePixel; }
        set { makePixel = value; }
    }

    public bool IsLoopTween
    {
        get { return isLoopTween; }
        set { isLoopTween = value; }
    }
    public float FirstDurationr
    {
        get { return fistDurationr; }
        set { fistDurationr = value; }
    }
    public float SecondDurationr
    {
        get { return secondDurationr; }
        set { secondDurationr = value; }
    }
    public UITweener.Method ShowMethod
    {
        get { return showMethod; }
        set { showMethod = value; }
    }
    public Vector3 FirstFrom
    {
        get { return firstFrom; }
        set { firstFrom = value; }
    }

    public Vector3 FirstTo
    {
        get { return firstTo; }
        set { firstTo = value; }
    }

    public Vector3 SecondFrom
    {
        get { return secondFrom; }
        set { secondFrom = value; }
    }

    public Vector3 SecondTo
    {
        get { return secondTo; }
        set { secondTo = value; }
    }
    #endregion

    /// <summary>
    /// 当前执行动画的时长
    /// </summary>
    float timeAniamtionNow = 0f;

    float timeTweenNow = 0f;
    float timeTweenNow1 = 0f;

    /// <summary>
    /// Time accumulated in the current stage's wait, compared against that stage's duration.
    /// </summary>
    float fisttime = 0;
    float secondTime = 0;

    void OnDisable()
    {
        // Only the timers reset here and the stage flags keep their values, so after re-enabling,
        // a waiting stage restarts its wait from zero.
        fisttime = 0f;
        secondTime = 0f;
    }

    //播放下一个精灵
    void NextPlaySprite()
    {
        // Example: with 3 names and frameIndex 2, the increment gives 3, which wraps to 0.
        if (++frameIndex >= mSpriteNames.Count)
        {
            frameIndex = 0;
        }

        mSprite.spriteName = mSpriteNames[frameIndex];

        if (MakePixel)
        {
            mSprite.MakePixelPerfect();
        }
    }


    protected void Update()
    {
        if (Application.isPlaying && isAllPlay)
        {
            if (IsPositionPlay)
            {
                // First stage. Example with FirstDurationr 1 and SecondDurationr 0.5: wait 1 s,
                // then a 0.4 s delay plus a 1 s tween from FirstFrom to FirstTo, and the sprite
                // advances. Next comes a 0.5 s wait and a 0.5 s tween from SecondFrom to SecondTo,
                // then the cycle returns here.
                if (FirstDurationr > 0 && fistIsPlay == true && IsLoopTween == true && enabled)
                {
                    // Clearing every frame while waiting drops the handler left by the second
                    // stage's tween, so only the handler added below fires when this tween ends.
                    mTweenPosition.onFinished.Clear();
                    fisttime += Time.deltaTime;
                    if (fisttime >= FirstDurationr)
                    {
                        fistIsPlay = false;
                        mTweenPosition.from = FirstFrom;
                        mTweenPosition.to = FirstTo;
                        mTweenPosition.ResetToBeginning();
                        mTweenPosition.delay = 0.4f;
                        mTweenPosition.duration = FirstDurationr;
                        mTweenPosition.method = UITweener.Method.EaseIn;
                        mTweenPosition.PlayForward();
                        EventDelegate.Add(mTweenPosition.onFinished, () =>
                        {
                            // If the component is disabled when the tween ends, neither flag is
                            // set, and the cycle stays halted until ResetToBeginning runs.
                            if (enabled == true)
                            {
                                secondIsPlay = true;
                                fisttime = 0f;
                                NextPlaySprite();
                            }
                        });
                    }

                }
                if (secondIsPlay == true && IsLoopTween == true && enabled == true)
                {
                    // Removes the first stage's handler, which has already run, before the second
                    // tween gets its own.
                    mTweenPosition.onFinished.Clear();
                    secondTime += Time.deltaTime;
                    if (secondTime >= SecondDurationr)
                    {
                        secondIsPlay = false;
                        mTweenPosition.from = SecondFrom;
                        mTweenPosition.to = SecondTo;
                        mTweenPosition.ResetToBeginning();
                        mTweenPosition.delay = 0f;
                        mTweenPosition.duration = SecondDurationr;
                        mTweenPosition.method = UITweener.Method.EaseInOutBack;
                        EventDelegate.Add(mTweenPosition.onFinished, () =>
                        {
                            if (enabled == true)
                            {
                                // Hands control back to the first stage, which starts its wait
                                // again on the next frame.
                                fistIsPlay = true;
                                secondTime = 0f;
                            }
                        });
                        mTweenPosition.PlayForward();
                    }
                }
            }
            else if (IsScalePlay)
            {
                // Same two-stage cycle as the position branch, but without the enabled checks or
                // the 0.4 s delay, and both tweens use EaseIn.
                if (FirstDurationr > 0 && fistIsPlay == true && IsLoopTween == true)
                {
                    mTweenScale.onFinished.Clear();
                    fisttime += Time.deltaTime;
                    if (fisttime >= FirstDurationr)
                    {
                        fistIsPlay = false;
                        mTweenScale.from = FirstFrom;
                        mTweenScale.to = FirstTo;
                        mTweenScale.ResetToBeginning();
                        mTweenScale.duration = FirstDurationr;
                        mTweenScale.method = UITweener.Method.EaseIn;
                        mTweenScale.PlayForward();
                        EventDelegate.Add(mTweenScale.onFinished, () =>
                        {
                            secondIsPlay = true;
                            fisttime = 0f;
                            NextPlaySprite();
                        });
                    }

                }
                if (secondIsPlay == true && IsLoopTween == true)
                {
                    mTweenScale.onFinished.Clear();
                    secondTime += Time.deltaTime;
                    if (secondTime >= SecondDurationr)
                    {
                        secondIsPlay = false;
                        mTweenScale.from = SecondFrom;
                        mTweenScale.to = SecondTo;
                        mTweenScale.ResetToBeginning();
                        mTweenScale.duration = SecondDurationr;
                        mTweenScale.method = UITweener.Method.EaseIn;
                        EventDelegate.Add(mTweenScale.onFinished, () =>
                        {
                            fistIsPlay = true;
                            secondTime = 0f;
                        });
                        mTweenScale.PlayForward();
                    }
                }
            }
            else if (IsAlphaPlay)
            {

            }
        }
    }

    /// <summary>
    /// Reset to beginning and then restart the tweening process.
    /// </summary>
    public void ResetToBeginning()
    {
        fistIsPlay = true;
        secondIsPlay = false;
        // Fetched lazily because this method runs from Awake and, being public, may be called
        // again later.
        if (mSprite == null)
        {
            mSprite = GetComponent<UISprite>();
        }
        // Rebuilt on every call so atlas changes are picked up. Names come out in default string
        // order, so "frame10" sorts before "frame2".
        mSpriteNames.Clear();

        if (mSprite != null && mSprite.atlas != null)
        {
            List<UISpriteData> sprites = mSprite.atlas.spriteList;

            for (int i = 0; i < sprites.Count; ++i)
            {
                UISpriteData sprite = sprites[i];
                mSpriteNames.Add(sprite.name);
            }

            mSpriteNames.Sort();
        }

        // Shows the frame at frameIndex immediately, before any tween runs.
        if (mSprite != null && mSpriteNames.Count > 0)
        {
            if (frameIndex >= mSpriteNames.Count)
            {
                frameIndex = 0;
            }
            mSprite.spriteName = mSpriteNames[frameIndex];
            if (makePixel)
            {
                mSprite.MakePixelPerfect();
            }
        }

        // The callback runs synchronously once the tweener is chosen. isAllPlay stays unchanged
        // when there is no sprite or no names.
        SwitchTweenForPlay(() =>
        {
            if (mTeener != null && mSpriteNames.Count > 0 && mSprite != null)
            {
                isAllPlay = true;
            }
        });
    }

    /// <summary>
    /// Gets or adds the tweener for EnumTweener and enables it. It then selects the matching branch
    /// of Update through the play property and finally calls CallBack if one is given.
    /// </summary>
    public void SwitchTweenForPlay(System.Action CallBack)
    {
        switch (EnumTweener)
        {
            case Tweenerenum.TweenPosition:

                mTweenPosition = CheckCompontent<TweenPosition>();
                mTweenPosition.enabled = true;
                IsPositionPlay = true;
                break;
            case Tweenerenum.TweenScale:

                mTweenScale = CheckCompontent<TweenScale>();
                mTweenScale.enabled = true;
                IsScalePlay = true;
                break;
            case Tweenerenum.TweenAlpha:

                mTweenAlpha = CheckCompontent<TweenAlpha>();
                mTweenAlpha.enabled = true;
                IsAlphaPlay = true;
                break;
            default:
                break;
        }

        if (CallBack != null)
        {
            CallBack();
        }

    }

    /// <summary>
    /// Returns the existing T on this object, or adds one if there is none, and records it in
    /// mTeener either way.
    /// </summary>
    public T CheckCompontent<T>() where T : UITweener
    {
        if (GetComponent<T>())
        {
            mTeener = GetComponent<T>();
            return mTeener as T;
        }
        else
        {
            mTeener = gameObject.AddComponent<T>();
            return mTeener as T;
        }
    }

    public void Awake()
    {
        ResetToBeginning();
    }

    /// <summary>
    /// Stops the Update cycle and places the object at a set local position. Stage flags, timers
    /// and frameIndex are left as they are, so calling ResetToBeginning restarts playback.
    /// </summary>
    public void Rest11()
    {
        isAllPlay = false;
        transform.localPosition = new Vector3(0, 3.5f, 0);
    }
}
