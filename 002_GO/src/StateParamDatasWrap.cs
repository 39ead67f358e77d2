/*
 * Registers StateParamDatas with Lua under its own name, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class StateParamDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StateParamDatas), typeof(System.Object), "StateParamDatas");
		L.EndClass();
	}
}
