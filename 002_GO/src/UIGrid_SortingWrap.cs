/*
 * Registers the nested UIGrid.Sorting enum for Lua as Sorting, no entries.
 */
using LuaInterface;

public class UIGrid_SortingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UIGrid.Sorting), "Sorting");
		L.EndEnum();
	}
}
