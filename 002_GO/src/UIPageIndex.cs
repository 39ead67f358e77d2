/// <summary>
/// Names the interface pages; None is first, so it is the default zero value.
/// </summary>
public enum UIPageIndex
{
    None,
    Building,
    Hero,
    Training,
    Workshop,
    Vassal,
    CityDetail,
    Family,
}
