/*
 * Registers ManorLevelDatas with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class ManorLevelDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ManorLevelDatas), typeof(System.Object), "ManorLevelDatas");
		L.EndClass();
	}
}
