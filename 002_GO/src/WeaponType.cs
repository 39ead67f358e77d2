/// <summary>
/// A single weapon type, Spear, which takes the value 0.
/// </summary>
public enum WeaponType
{
    Spear,
}
