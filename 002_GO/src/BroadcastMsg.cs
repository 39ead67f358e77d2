
/// <summary>
/// Plain data record holding an integer type, a text string and a float delay.
/// </summary>
public class BroadcastMsg
{
    public int type;

    public string text;

    public float delay;

}
