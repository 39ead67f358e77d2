/// <summary>
/// Implementers expose a read-only integer Id and an ItemType.
/// </summary>
public interface IResrouce
{
    int Id { get; }
    ItemType Type { get; }
}
