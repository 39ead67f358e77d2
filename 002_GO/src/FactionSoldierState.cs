/// <summary>
/// Four states of a faction soldier, with Idle as the default value 0.
/// </summary>
public enum FactionSoldierState
{
    Idle,
    MoveLeft,
    MoveRight,
    Fight,
}
