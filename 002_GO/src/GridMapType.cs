/// <summary>
/// Kinds of grid map: faction, state, normal and build maps.
/// </summary>
public enum GridMapType
{
    FactionMap,
    StateMap,
    NormalGridMapType,
    BuildMap,
}
