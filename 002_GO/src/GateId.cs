/// <summary>
/// Numbers the four gates 1 to 4, with InnerCity following as 5.
/// </summary>
public enum GateId
{
    EastGate = 1,
    SouthGate,
    WestGate,
    NorthGate,
    InnerCity,
}
