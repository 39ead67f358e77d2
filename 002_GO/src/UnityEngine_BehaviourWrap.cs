/*
 * Registers UnityEngine.Behaviour with Lua as Behaviour, derived from Component, without members.
 */
using LuaInterface;

public class UnityEngine_BehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Behaviour), typeof(UnityEngine.Component), "Behaviour");
		L.EndClass();
	}
}
