/// <summary>
/// Eight keys numbered 0 to 7 in declared order; armyTrain is the default.
/// </summary>
public enum OnceHelpTipKey
{
    armyTrain,
    family,
    heroTrain,
    invade,
    tournament,
    vassal,
    robber,
    attackCity,
}
