/*
 * Registers the Formation enum with the Lua state, binding no values.
 */
using LuaInterface;

public class FormationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Formation), "Formation");
		L.EndEnum();
	}
}
