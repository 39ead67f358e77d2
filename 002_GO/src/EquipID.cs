/// <summary>
/// Seven equipment identifiers, numbered from 0 for Sword_Valkyrie to 6 for Power_Mage.
/// </summary>
public enum EquipID
{
    Sword_Valkyrie,
    Sword_Victory,
    Helmet_Lion,
    Helmet_WarGod,
    Helmet_God,
    Belt_Mage,
    Power_Mage,
}
