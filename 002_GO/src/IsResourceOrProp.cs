/// <summary>
/// Four values, numbered 0 to 3 in declared order; Resource is the default.
/// </summary>
public enum IsResourceOrProp
{
    Resource,
    nuil,
    Pruduce,
    Prop,
}
