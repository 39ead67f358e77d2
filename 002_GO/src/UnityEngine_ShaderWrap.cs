/*
 * Registers UnityEngine.Shader with Lua as Shader, derived from Object, without members.
 */
using LuaInterface;

public class UnityEngine_ShaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Shader), typeof(UnityEngine.Object), "Shader");
		L.EndClass();
	}
}
