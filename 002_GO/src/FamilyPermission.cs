/// <summary>
/// Names nine family permissions, with setting as the value 0.
/// </summary>
public enum FamilyPermission
{
    setting,
    announce,
    slogan,
    mail,
    declareWar,
    levelUp,
    dismiss,
    kickMember,
    appoint,
}
