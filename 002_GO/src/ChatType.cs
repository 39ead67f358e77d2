/// <summary>
/// Declares no named values, so a default instance holds 0.
/// </summary>
public enum ChatType
{
}
