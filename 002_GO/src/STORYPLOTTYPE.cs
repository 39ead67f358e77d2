/// <summary>
/// One value, TastPlot, equal to zero.
/// </summary>
public enum STORYPLOTTYPE
{
    TastPlot,
}
