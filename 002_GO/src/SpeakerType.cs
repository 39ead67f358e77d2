/// <summary>
/// Eight values numbered 0 to 7, from Store to FactionShop in declared order.
/// </summary>
public enum SpeakerType
{
    Store,
    RealmStore,
    Robber,
    RobberBoss,
    FamilyShop,
    VIPStore,
    FactionBattle,
    FactionShop,
}
