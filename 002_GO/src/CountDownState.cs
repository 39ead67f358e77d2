/// <summary>
/// Three timer states: Finish 0, Idle 1, CountDown 2.
/// </summary>
public enum CountDownState
{
    Finish,
    Idle,
    CountDown,
}
