/*
 * Registers NewRechargeDatas with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class NewRechargeDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NewRechargeDatas), typeof(System.Object), "NewRechargeDatas");
		L.EndClass();
	}
}
