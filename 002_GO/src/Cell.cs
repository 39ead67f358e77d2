/// <summary>
/// A class with no members, so instances carry no state.
/// </summary>
public class Cell
{
}
