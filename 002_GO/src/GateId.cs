public enum GateId
{
    EastGate,
    SouthGate,
    WestGate,
    NorthGate,
    InnerCity,
}
