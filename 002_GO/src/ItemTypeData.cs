/// <summary>
/// A plain holder pairing an ItemType with an id and a number.
/// </summary>
public class ItemTypeData
{
    public ItemType type;
    public int id;
    public int number;
}
