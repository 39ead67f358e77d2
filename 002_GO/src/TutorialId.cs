/// <summary>
/// A single tutorial id, Chest, whose value is 0.
/// </summary>
public enum TutorialId
{
    Chest,
}
