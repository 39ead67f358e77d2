/// <summary>
/// Three values numbered 0 to 2: SyncCount, SyncProduceRate and Custom.
/// </summary>
public enum ResourceNumberType
{
    SyncCount,
    SyncProduceRate,
    Custom,
}
