/*
 * Provides one lazily created shared instance that owns a per-frame event. Every started
 * SanGuoTimer subscribes its Loop to that event and removes it on Stop. Something outside must
 * call Loop each frame with the frame's delta time; no timer advances otherwise.
 */
using System;

public class SanGuoTimerMgr
{
    private static SanGuoTimerMgr _instance;
    private SanGuoTimerMgr()
    {
    }

    public static SanGuoTimerMgr Instance
    {
        get
        {
            if(_instance == null)
            {
                _instance = new SanGuoTimerMgr();
            }
            return _instance;
        }
    }

    public event Action<float> AllTimerLoop = null;//需要定时器在每帧中不断调用的事件

    /*
    1.需要计时：during = 需要的计时时间，repeat = 总共执行回调多少次（设置为0单次执行，-1满足during再特定时间后无限第二次执行、满足正数一定次数就结束遍历）
    2.不需要计时：during = -1，repeat = -1 （只要无限加入现在的手动遍历列表里面，其他的的加入就会在这个循环里面）
    */
    /// <summary>
    /// 根据需要【创建】计时器，需要手动启动
    /// </summary>
    /// <param name="during">经历多久时间</param>
    /// <param name="repeat">设置为0：单次执行，-1满足during再特定时间后无限第二次执行、正数：一定次数就结束遍历</param>
    /// <param name="callback">回调函数</param>
    /// <returns></returns>
    public SanGuoTimer CreateTimer(float during, int repeat, Action callback)
    {
        // Only builds the timer; it does not tick until Start subscribes it.
        return new SanGuoTimer { During = during, Repeat = repeat, Callback = callback };
    }

    /// <summary>
    /// 根据需要【创建】计时器，自动启动
    /// </summary>
    /// <param name="during">经历多久时间</param>
    /// <param name="repeat">设置为0：单次执行，-1满足during再特定时间后无限第二次执行、正数：一定次数就结束遍历</param>
    /// <param name="callback">回调函数</param>
    /// <returns></returns>
    public SanGuoTimer CreateTimerAndStart(float during, int repeat, Action callback)
    {
        SanGuoTimer timer = CreateTimer(during, repeat, callback);
        timer.Start();
        return timer;
    }

    /// <summary>
    /// 【创建】无时间限制计时器
    /// </summary>
    /// <param name="callback">每帧调用的回调</param>
    /// <returns></returns>
    public SanGuoTimer CreateFrameTimer(Action callback)
    {
        // With During at -1 the elapsed check passes on every tick, and Repeat at -1 never stops
        // the timer, so the callback runs once per Loop call until Stop.
        return this.CreateTimer(-1, -1, callback);
    }

    /// <summary>
    /// 循环遍历调用所有计时器中的（每帧都调用的）AllTimerLoop事件
    /// </summary>
    /// <param name="deltaTime">两帧之间的时间差</param>
    public void Loop(float deltaTime)
    {
        //循环调用，方便管理然后把deltatime传进去
        if (AllTimerLoop != null)
        {
            // Handlers run in subscription order. A timer that stops itself here does not disturb
            // this call, because C# invokes the delegate list captured when the call began.
            AllTimerLoop(deltaTime);
        }
    }
}
