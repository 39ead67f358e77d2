/*
 * Registers LuaFramework.AppConst with Lua as AppConst, with an Object base.
 */
using LuaInterface;

public class LuaFramework_AppConstWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.AppConst), typeof(System.Object), "AppConst");
		L.EndClass();
	}
}
