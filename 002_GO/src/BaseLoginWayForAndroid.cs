/*
 * Whether the Android build logs in through an outside SDK instead of the game's own account page.
 */
public class BaseLoginWayForAndroid
{
    public static bool IsOn;
}
