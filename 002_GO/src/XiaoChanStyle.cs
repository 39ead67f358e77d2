/// <summary>
/// Three styles: auto (0), normal (1) and naughty (2).
/// </summary>
public enum XiaoChanStyle
{
    auto,
    normal,
    naughty,
}
