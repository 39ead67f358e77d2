/*
 * Registers HeadIconManager with Lua as an Object-derived class, adding no members.
 */
using LuaInterface;

public class HeadIconManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeadIconManager), typeof(System.Object), "HeadIconManager");
		L.EndClass();
	}
}
