/// <summary>
/// Three battlefield scenes, numbered 0 to 2 in declaration order.
/// </summary>
public enum BattleFieldSceneId
{
    Hill,
    Arena,
    AttackCity,
}
