/*
 * Registers RechargeDatas with Lua under its own name, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class RechargeDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RechargeDatas), typeof(System.Object), "RechargeDatas");
		L.EndClass();
	}
}
