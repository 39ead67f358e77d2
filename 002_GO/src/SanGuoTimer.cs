/*
 * Measures one interval at a time while subscribed to SanGuoTimerMgr's per-frame event. It fires
 * Callback each time the interval elapses and unsubscribes itself once the repeat limit is passed.
 */
using System;

public class SanGuoTimer
{
    public float During;//计时器经过了多久的时间
    public int Repeat;//repeat：重复次数，设置为0：单次执行，-1满足during再特定时间后无限第二次执行、正数：一定次数就结束遍历
    public Action Callback;

    private float _passedTime;//已经计时器过了时间
    private int _repeated;//当前已经重复了多少次

    public SanGuoTimer()
    {
    }

    /// <summary>
    /// 需要手动启动的计时器启动方法
    /// </summary>
    public void Start()
    {
        // Resetting progress makes a restarted timer begin a fresh interval.
        _passedTime = 0;
        _repeated = 0;
        SanGuoTimerMgr.Instance.AllTimerLoop -= Loop;
        SanGuoTimerMgr.Instance.AllTimerLoop += Loop;//给对应的计时器添加（每帧都应该循环调用的方法）事件
    }

    /// <summary>
    /// 停止计时器
    /// </summary>
    public void Stop()
    {
        SanGuoTimerMgr.Instance.AllTimerLoop -= Loop;//给对应的计时器删除事件
    }

    /// <summary>
    /// 必须外部不断调用的方法
    /// </summary>
    /// <param name="deltaTime">每帧经历了多久的时间</param>
    public void Loop(float deltaTime)
    {
        _passedTime += deltaTime;//当前已经经过了多久时间
        if (_passedTime >= During)
        {
            // Subtracting rather than zeroing carries overshoot into the next interval, and at
            // most one interval fires per tick. Example with During 1, Repeat 2 and ticks of 0.6s:
            // it fires at 1.2s (0.2 left) and at 2.4s, and at 3.0s the third expiry stops the
            // timer without calling back.
            _passedTime -= During;//减去当前一次的时间差，应该达到0才是经历了一次计时（不存在超出 因为是Loop 计算的 deltatime）
            _repeated++;
            if (Repeat >= 0 && _repeated > Math.Max(Repeat, 1))//repeat < 0 无限计时累计； repeat >= 0 当大于repeat，表示没有特殊设置重复，单词结束计时，不再调用这个事件
            {
                Stop();
                return;
            }
            if (Callback != null)//一次满足时间记录，调用对应的参数的方法
            {
                Callback();
            }
        }
    }
}
