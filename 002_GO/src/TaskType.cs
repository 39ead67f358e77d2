/// <summary>
/// An enum with no named members, so its values come only from casts or default 0.
/// </summary>
public enum TaskType
{
}
