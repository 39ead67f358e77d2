/// <summary>
/// Three button layouts: NoButton 0, Yes 1, YesNo 2.
/// </summary>
public enum ConfirmStyle
{
    NoButton,
    Yes,
    YesNo,
}
