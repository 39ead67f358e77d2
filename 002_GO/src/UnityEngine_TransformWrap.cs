/*
 * Registers UnityEngine.Transform with Lua as Transform, derived from Component, without members.
 */
using LuaInterface;

public class UnityEngine_TransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Transform), typeof(UnityEngine.Component), "Transform");
		L.EndClass();
	}
}
