/// <summary>
/// Two values, Login as 0 and Register as 1.
/// </summary>
public enum SignType
{
    Login,
    Register,
}
