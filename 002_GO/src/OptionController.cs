/*
 * The player's options; QualitySetting is the id of the chosen graphics quality level.
 */
public class OptionController
{
    private static OptionController instance;

    public int QualitySetting;

    public static OptionController Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new OptionController();
            }
            return instance;
        }
    }
}
