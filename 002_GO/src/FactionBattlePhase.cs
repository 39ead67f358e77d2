/// <summary>
/// The five faction battle phases, with Join as the default value 0.
/// </summary>
public enum FactionBattlePhase
{
    Join,
    Fight,
    Operate,
    Reward,
    Rest,
}
