/*
 * Registers GlobalMapBlock with Lua as an Object-derived class, adding no members.
 */
using LuaInterface;

public class GlobalMapBlockWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GlobalMapBlock), typeof(System.Object), "GlobalMapBlock");
		L.EndClass();
	}
}
