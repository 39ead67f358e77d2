/*
 * Whether the iOS build logs in through an outside SDK instead of the game's own account page.
 */
public class BaseLoginWayForIOS
{
    public static bool IsOn;
}
