/*
 * Registers TraderDatas for Lua with base System.Object and no members.
 */
using LuaInterface;

public class TraderDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TraderDatas), typeof(System.Object), "TraderDatas");
		L.EndClass();
	}
}
