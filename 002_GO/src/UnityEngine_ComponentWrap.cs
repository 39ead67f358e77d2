/*
 * Registers UnityEngine.Component with Lua as Component, derived from Object, without members.
 */
using LuaInterface;

public class UnityEngine_ComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Component), typeof(UnityEngine.Object), "Component");
		L.EndClass();
	}
}
