/*
 * Registers SubCity with Lua under its own name, deriving from System.Object, with no members.
 */
using LuaInterface;

public class SubCityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SubCity), typeof(System.Object), "SubCity");
		L.EndClass();
	}
}
