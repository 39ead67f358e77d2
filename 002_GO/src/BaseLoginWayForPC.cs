/*
 * Whether the PC build logs in through an outside SDK instead of the game's own account page.
 */
public class BaseLoginWayForPC
{
    public static bool IsOn;
}
