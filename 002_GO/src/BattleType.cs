/// <summary>
/// Twelve battle types, numbered 0 to 11 in declaration order.
/// </summary>
public enum BattleType
{
    Tutorial,
    AttackCity,
    Invade,
    Arena,
    AttackRobber,
    AttackRobberBoss,
    PK,
    PreAttackCity,
    MailPKLog,
    FactionBattlePKLog,
    EventPersonal,
    Doom,
}
