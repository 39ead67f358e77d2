/*
 * Registers LuaFramework.ResourceManager with Lua as ResourceManager, with Manager as its base.
 */
using LuaInterface;

public class LuaFramework_ResourceManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.ResourceManager), typeof(Manager), "ResourceManager");
		L.EndClass();
	}
}
