/*
 * Registers PassDatas with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class PassDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PassDatas), typeof(System.Object), "PassDatas");
		L.EndClass();
	}
}
