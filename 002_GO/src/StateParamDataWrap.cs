/*
 * Registers StateParamData with Lua under its own name, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class StateParamDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StateParamData), typeof(System.Object), "StateParamData");
		L.EndClass();
	}
}
