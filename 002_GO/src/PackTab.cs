/// <summary>
/// Six tabs numbered 0 to 5; Produce_Equipment is 0 and so the default.
/// </summary>
public enum PackTab
{
    Produce_Equipment,
    Produce_Book,
    Stock_Prop,
    Stock_Equipment,
    Stock_HeroSoul,
    Stock_Others,
}
