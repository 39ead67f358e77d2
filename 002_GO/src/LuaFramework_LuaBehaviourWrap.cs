/*
 * Registers LuaFramework.LuaBehaviour with Lua as LuaBehaviour, with Base as its base.
 */
using LuaInterface;

public class LuaFramework_LuaBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.LuaBehaviour), typeof(Base), "LuaBehaviour");
		L.EndClass();
	}
}
