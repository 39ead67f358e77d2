using UnityEngine;
using System.Collections.Generic;
using System;

public enum AlertMsg
{
	// ok
	OK = 0,
    // input reach lower limit, do nothing, still return 0
    InputReachLowerLimitAndDoNothing = 1,
    // input reach lower limit but transformed
    InputReachLowerLimitButTransformed = 2,
    // input reach upper limit, do nothing, still return 0
    InputReachUpperLimitAndDoNothing = 3,
    // input reach upper limit but transformed
    InputReachUpperLimitButTransformed = 4,
    // output reach lower limit, do nothing, still return 0
    OutputReachLowerLimitAndDoNothing = 5,
    // output reach lower limit but transformed
    OutputReachLowerLimitButTransformed = 6,
    // output reach upper limit, do nothing, still return 0
    OutputReachUpperLimitAndDoNothing = 7,
    // output reach upper limit but transformed
    OutputReachUpperLimitButTransformed = 8,

    NotReversibleAndBreak = 9,

    AdjustNumberUpgraded = 10,

    AdjustNumberResumed = 11,

    // MaxButton has over transform Type
    // input reach lower limit, do nothing, still return 0
    MaxInputReachLowerLimitAndDoNothing = 12,
    // output reach lower limit, do nothing, still return 0
    MaxOutputReachLowerLimitAndDoNothing = 13,
    // input reach upper limit, do nothing, still return 0
    MaxInputReachUpperLimitAndDoNothing = 14,
    // output reach upper limit, do nothing, still return 0
    MaxOutputReachUpperLimitAndDoNothing = 15,
}

public class AdjustNumberControl : MonoBehaviour
{
    // NOTE:
    // 1. only input unit and output unit can generate events if you have implement
    //    Event_Alert and Event_Transform function and subscibe it.
    // 2. Always remember it is a package provide with Event function
    //    you have to send alert function or transform function subscribe.

    public const float AUTO_CHANGE_BEGIN_TIME = 0.4f;
    public const float AUTO_CHANGE_INTERVAL = 0.07f;


    public bool isReversible = true;

    // requires you set the transform unit function, current amount of the unit, and if the unit has lower limit and pass a int value of the limit.
    public List<AdjustUnit> inputList = new List<AdjustUnit>();
    // requires you set the transform unit function, current amount of the unit, and if the unit has upper limit and pass a int value of the limit.
    public List<AdjustUnit> outputList = new List<AdjustUnit>();

    public UILabel adjustNumberLabel;

    public int adjustNumber = 1;		// this is the number that is adjustable by people , starts at 1.

    public System.Action<int> Event_Transformed;
    public System.Action<AlertMsg, object> Event_Alert;

    // 点击加或者 减后，系统自动 调节的次数，和 老虎机的时间间隔变化的次数
    // 一直加 始终不变的时候
    public int upgradeCounterForAdjustNumber = -1;
    public int upgradeCounterForInterval = -1;

    [Header("是否允许自动变更调节数字（一直按住增减按钮，调节数字会逐渐变大）")]
    public bool isAutoChangeAdjustNumberEnable = false;
    [Header("是否允许变更 数字增加的时间间隔（点越久间隔越短，加得越快）")]
    public bool isAutoChangeIntervalEnable = false;

    // 调节数字前
    // 由于调节数字会 一直变化
    // 所以保存一个调节便的记录的原始值
    public int adjustNumberBeforeChange = 0;

    // 自动变化一行的计时器
    public float autoChangeBeginTimer = -1.0f;

    // 交互间隔计时器
    public float autoChangeIntervalTimer = -1.0f;
    // 交互间隔
    // 开始时间是 AUTO_CHANGE_INTERVAL
    // 最小额度时间是 AUTO_CHANGE_INTERVAL / 3;
    public float autoChangeInterval = AUTO_CHANGE_INTERVAL;

    // 一直按 增加按钮
    public bool isIncreaseButtonPressed = false;
    // 一直按 减少按钮
    public bool isDecreaseButtonPressed = false;

    // 是否是最大（调节数字设置为最大）
    // 此时不触发 调节数字
    public bool isMaxOperation = false;

    public System.Action actionFrameUpdate;

    // 3D UI，不再同一个平面内就没办法点击了，此时需要用 倒滑层来完成触发
    // 移动的开始
    public UIScrollView scrollView;
    public bool isScrollDragStart = false;
    public bool isScrolled = false;


    public AdjustNumberControl()
    {
    }

    /***************************
	 *   properties
	 * *************************/
    public int AdjustNumber
    {
        get
        {
            return adjustNumber;
        }
        set
        {
            bool isSameValue = adjustNumber == value;
            adjustNumber = value;

            // 和旧值相同不需要做任何处理
            if (!isSameValue)
            {
                UpdateAdjustNumber();
            }
        }
    }

    public bool IsReversible
    {
        get
        {
            return isReversible;
        }
        set
        {
            isReversible = value;
        }
    }

    /***************************
	 *   Enter
	 * *************************/

    // Use this for initialization
    public void Awake()
    {
        autoChangeBeginTimer = -1.0f;
        autoChangeIntervalTimer = -1.0f;
        autoChangeInterval = AUTO_CHANGE_INTERVAL;

        actionFrameUpdate = delegate()
        {
        };
    }
    public void Start()
    {
        scrollView = GetComponentInParent<UIScrollView>();
        if (scrollView != null)
        {
            scrollView.onDragStarted += OnScrollDragStarted;

            scrollView.onDragFinished += OnScrollDragFinished;
        }

        UpdateAdjustNumber();
    }
    public void OnDestroy()
    {
        if (scrollView != null)
        {
            scrollView.onDragStarted -= OnScrollDragStarted;
            scrollView.onDragFinished -= OnScrollDragFinished;
        }
    }
    private void OnScrollDragStarted()
    {
        isScrollDragStart = true;
        isScrolled = true;
    }
    private void OnScrollDragFinished(UIPanel panel)
    {
        isScrollDragStart = false;
    }
    public void Update()
    {
        actionFrameUpdate();
    }

    // Button Response
    public void AdjustNumberOnClick()
    {
		UpgradeAdjustNumber( true );
    }
    public void IncreaseButtonOnClick()
    {
        Transform(true); // plus One
    }
    public void DecreaseButtonOnClick()
    {
        Transform(false); // minus One
    }
    public void IncreaseButtonOnPress()
    {
        isIncreaseButtonPressed = true;
        isDecreaseButtonPressed = false;

        isScrolled = false;
        isScrollDragStart = false;

        adjustNumberBeforeChange = AdjustNumber;
        BeginAutoChangeBeginTimer();
    }
    public void DecreaseButtonOnPress()
    {
        isIncreaseButtonPressed = false;
        isDecreaseButtonPressed = true;

        isScrolled = false;
        isScrollDragStart = false;

        adjustNumberBeforeChange = AdjustNumber;
        BeginAutoChangeBeginTimer();
    }
    public void IncreaseButtonOnRelease()
    {
        if (autoChangeBeginTimer > 0.0f && !isScrolled)
        {
            IncreaseButtonOnClick();
        }
        StopButtonResponse();
    }
    public void DecreaseButtonOnRelease()
    {
        if (autoChangeBeginTimer > 0.0f && !isScrolled)
        {
            DecreaseButtonOnClick();
        }
        StopButtonResponse();
    }
    public void OnbuttonBuild()
    {

    }

    public void StopButtonResponse()
    {
        isIncreaseButtonPressed = false;
        isDecreaseButtonPressed = false;

        actionFrameUpdate -= RenewAutoChangeBeginTimer;
        actionFrameUpdate -= RenewAutoChangeIntervalTimer;
        upgradeCounterForAdjustNumber = 0;
        upgradeCounterForInterval = 0;

        autoChangeInterval = AUTO_CHANGE_INTERVAL;

        AdjustNumber = adjustNumberBeforeChange;

        Event_Alert(AlertMsg.AdjustNumberResumed, adjustNumberBeforeChange);
    }

    public void MaxButtonOnClick()
    {
        int originalValue = adjustNumber;
        adjustNumber = int.MaxValue;

        isMaxOperation = true;
        Transform();
        isMaxOperation = false;

        adjustNumber = originalValue;
    }
    public void MinButtonOnClick()
    {
        int originalValue = adjustNumber;
        adjustNumber = int.MaxValue;

        isMaxOperation = true;
        Transform(false);
        isMaxOperation = false;

        adjustNumber = originalValue;
    }


    /***************************
	 *   Timer
	 * *************************/
    public void BeginAutoChangeBeginTimer()
    {
        // 3D UI，不再同一个平面内就没办法点击了，此时需要用 倒滑层来完成触发
        if (isScrollDragStart)
        {
            return;
        }
        autoChangeBeginTimer = AUTO_CHANGE_BEGIN_TIME;
        actionFrameUpdate += RenewAutoChangeBeginTimer;
    }
    public void RenewAutoChangeBeginTimer()
    {
        // 3D UI，不再同一个平面内就没办法点击了，此时需要用 倒滑层来完成触发
        if (isScrollDragStart)
        {
            actionFrameUpdate -= RenewAutoChangeBeginTimer;
            return;
        }
        autoChangeBeginTimer -= RealTime.deltaTime;
        if (autoChangeBeginTimer < 0.0f)
        {
            BeginAutoChange();
            actionFrameUpdate -= RenewAutoChangeBeginTimer;
        }
    }

    public void BeginAutoChange()
    {
        bool isBegin = false;
        if (isIncreaseButtonPressed && !isDecreaseButtonPressed) // increase press user who haven't release their button, otherwise finger may press both.
        {
            isBegin = true;
            Transform(); // plus One
        }
        else if (!isIncreaseButtonPressed && isDecreaseButtonPressed) // decrease press user who haven't release their button, otherwise finger may press both.
        {
            isBegin = true;
            Transform(false); // minus One
        }
        if (isBegin)
        {
            autoChangeIntervalTimer = -1.0f;
            actionFrameUpdate += RenewAutoChangeIntervalTimer;
        }
    }
    public void RenewAutoChangeIntervalTimer()
    {
        autoChangeIntervalTimer -= RealTime.deltaTime;
        if (autoChangeIntervalTimer < 0.0f)
        {
            autoChangeIntervalTimer = autoChangeInterval;

            if (isIncreaseButtonPressed && !isDecreaseButtonPressed) // increase press user who haven't release their button, otherwise finger may press both.
            {
                Transform(); // plus One
            }
            else if (!isIncreaseButtonPressed && isDecreaseButtonPressed) // decrease press user who haven't release their button, otherwise finger may press both.
            {
                Transform(false); // minus One
            }
        }
    }

    /***************************
	 *   Interface Function & Logic
	 * *************************/

    // Force Transform with a int value, if the value is negative transform as reversible, otherwise transform as positive
    public int ForceTransform(int pAdjustNumber)
    {
        bool isPositive = true;
        if (pAdjustNumber < 0)
        {
            isPositive = false;
            pAdjustNumber = -pAdjustNumber;
        }
        return TransformInternal(pAdjustNumber, isPositive);
    }

    /// <summary> 
    /// TransformInternal accept an int type parameter to transform with input parameter isPositive to control which list of unit is your main part. 
    /// TransformInternal with be a main logic for an with static or dynamic number function to transform each unit with corresponding adjust number, corresponding adjust number will de decreasing as the lower limit or upper limit are appearing.
    /// </summary> 
    public int TransformInternal(int pAdjustNumber, bool isPositive = true)
    {
        AlertMsg msg = AlertMsg.OK;
        if (!isReversible)
        {
            if (!isPositive)
            {
                msg = AlertMsg.NotReversibleAndBreak;
                Event_Alert(msg, null);
                return 0;
            }
        }

        List<AdjustUnit> positiveList;
        List<AdjustUnit> negativeList;

        // record the rest parameter as default
        if (isPositive)
        {
            positiveList = inputList;
            negativeList = outputList;
        }
        else
        {
            positiveList = outputList;
            negativeList = inputList;
        }

        int restNumber = pAdjustNumber;
        for (int index = 0; index < positiveList.Count; ++index)
        {
            int lowerLimit = 0;
            if (positiveList[index].getLowerLimit != null)
            {
                lowerLimit = positiveList[index].getLowerLimit(positiveList[index].unitObject);
            }
            if (restNumber > (positiveList[index].getCurrentAmount(positiveList[index].unitObject) - lowerLimit) / positiveList[index].rate)
            {
                restNumber = (positiveList[index].getCurrentAmount(positiveList[index].unitObject) - lowerLimit) / positiveList[index].rate;
                if (restNumber <= 0)
                {
                    if (isPositive)
                    {
                        if (isMaxOperation)
                        {
                            msg = AlertMsg.MaxInputReachLowerLimitAndDoNothing;
                        }
                        else
                        {
                            msg = AlertMsg.InputReachLowerLimitAndDoNothing;
                        }
                    }
                    else
                    {
                        if (isMaxOperation)
                        {
                            msg = AlertMsg.MaxOutputReachLowerLimitAndDoNothing;
                        }
                        else
                        {
                            msg = AlertMsg.OutputReachLowerLimitAndDoNothing;
                        }
                    }

                    Event_Alert(msg, positiveList[index].unitObject);
                    return restNumber;
                }
                else
                {
                    if (isPositive)
                    {
                        msg = AlertMsg.InputReachLowerLimitButTransformed;
                    }
                    else
                    {
                        msg = AlertMsg.OutputReachLowerLimitButTransformed;
                    }
                }
            }
        }

        bool isOverTransform = false;

        for (int index = 0; index < negativeList.Count; ++index)
        {
            if (negativeList[index].getUpperLimit != null)
            {
                if (restNumber > (negativeList[index].getUpperLimit(negativeList[index].unitObject) - negativeList[index].getCurrentAmount(negativeList[index].unitObject)) / negativeList[index].rate)
                {
                    isOverTransform = true;
                    restNumber = (negativeList[index].getUpperLimit(negativeList[index].unitObject) - negativeList[index].getCurrentAmount(negativeList[index].unitObject)) / negativeList[index].rate;
                }
                if (restNumber <= 0)
                {
                    if (isPositive)
                    {
                        if (isMaxOperation)
                        {
                            msg = AlertMsg.MaxOutputReachUpperLimitAndDoNothing;
                        }
                        else
                        {
                            msg = AlertMsg.OutputReachUpperLimitAndDoNothing;
                        }
                    }
                    else
                    {
                        if (isMaxOperation)
                        {
                            msg = AlertMsg.MaxInputReachUpperLimitAndDoNothing;
                        }
                        else
                        {
                            msg = AlertMsg.InputReachUpperLimitAndDoNothing;
                        }
                    }
                    Event_Alert(msg, negativeList[index].unitObject);
                    return restNumber;
                }
                else
                {
                    if (isOverTransform)
                    {
                        if (isPositive)
                        {
                            msg = AlertMsg.OutputReachUpperLimitButTransformed;
                        }
                        else
                        {
                            msg = AlertMsg.InputReachUpperLimitButTransformed;
                        }
                    }
                }
            }
        }

        if (!isPositive)
        {
            restNumber = -restNumber;
        }

        Event_Transformed(restNumber);
        Event_Alert(msg, null);

        return restNumber;
    }

    public void Transform(bool isPositive = true)
    {
        TransformInternal(AdjustNumber, isPositive);
        RenewUpgradeCounter();
    }

    public void RenewUpgradeCounter()
    {
        if (isAutoChangeAdjustNumberEnable)
        {
            upgradeCounterForAdjustNumber++;

            if (upgradeCounterForAdjustNumber > 98)
            {
                upgradeCounterForAdjustNumber = 0;
                UpgradeAdjustNumber( false );
            }
        }


        if (isAutoChangeIntervalEnable)
        {
            upgradeCounterForInterval++;
            if (upgradeCounterForInterval > 20)
            {
                upgradeCounterForInterval = 0;
                UpgradeAutoChangeInterval();
            }

        }
    }


    /***************************
	 *   UI
	 * *************************/

    public void UpdateAdjustNumber()
    {
        if (adjustNumberLabel != null)
        {
            adjustNumberLabel.text = "±" + AdjustNumber.ToString();
        }
    }

	// -------------调节数字-------------
	// 当存在变化时，显示出来
	public void UpgradeAdjustNumber( bool isLoop )
	{
		
		int nAdjustNumber = AdjustNumber;

		if( nAdjustNumber < 1000 )
		{
			nAdjustNumber *= 10;
			Event_Alert( AlertMsg.AdjustNumberUpgraded, nAdjustNumber );
		}
		else if( isLoop )
        {
			nAdjustNumber = 1;
			Event_Alert( AlertMsg.AdjustNumberUpgraded, nAdjustNumber );
		}

		AdjustNumber = nAdjustNumber;

	}
	// 调节数字间隔
	public void UpgradeAutoChangeInterval()
	{
		autoChangeInterval = AUTO_CHANGE_INTERVAL / 3;
	}
}
