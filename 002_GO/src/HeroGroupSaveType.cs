/// <summary>
/// Two values, ForInvade numbered 0 and ForAttackCity numbered 1.
/// </summary>
public enum HeroGroupSaveType
{
    ForInvade,
    ForAttackCity,
}
