public enum UnLockModule
{
    Idle,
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
