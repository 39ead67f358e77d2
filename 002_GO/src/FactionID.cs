/// <summary>
/// Declares the FactionID enum type, which has no named values.
/// </summary>
public enum FactionID
{
}
