/// <summary>
/// Thirteen prop identifiers, numbered 0 to 12 in declared order; Village_PackageProp is 0 and so
/// the default.
/// </summary>
public enum PropId
{
    Village_PackageProp,
    Trick_Revive,
    Trick_Inspire,
    MigrationProp,
    RenamingProp,
    HamProp,
    CivilianRecruitmentProp,
    WarPreventionProp,
    MovingAccelerationProp,
    BuildingAccelerationProp,
    ArmyTrainingAccelerationProp,
    SweepingProp,
    ScrollProp,
}
