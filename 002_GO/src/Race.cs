/// <summary>
/// Four races numbered 0 to 3; Human is 0 and so the default.
/// </summary>
public enum Race
{
    Human,
    Elf,
    Orc,
    Dwarf,
}
