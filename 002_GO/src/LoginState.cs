/// <summary>
/// Eight states numbered 0 to 7; Init is 0 and so the default, not None.
/// </summary>
public enum LoginState
{
    Init,
    Logining_asdk,
    Logining_game,
    Logined_asdk,
    Logined_game,
    LoginFailed_asdk,
    LoginFailed_game,
    None,
}
