/// <summary>
/// Four build states, Building 0 through None 3, by declaration order.
/// </summary>
public enum BuildState
{
    Building,
    IsBuilding,
    Built,
    None,
}
