/// <summary>
/// Unlockable game modules, numbered upward from Idle = 1000, so Building is 1001.
/// </summary>
public enum UnLockModule
{
    Idle = 1000,
    Building,
    Task,
    TigerMachine,
    AttackRobber,
    Gift,
    Training,
    Family,
    Invade,
    Institute,
    Levy,
    Trader,
    Activity,
    EventPersonTip,
}
