/*
 * Registers City with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class CityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(City), typeof(System.Object), "City");
		L.EndClass();
	}
}
