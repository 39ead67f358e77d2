/// <summary>
/// Two kinds: Token is 0 and so the default, and Card is 1.
/// </summary>
public enum PieceType
{
    Token,
    Card,
}
