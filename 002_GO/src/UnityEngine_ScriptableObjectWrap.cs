/*
 * Registers UnityEngine.ScriptableObject with Lua as ScriptableObject, derived from Object,
 * binding no members.
 */
using LuaInterface;

public class UnityEngine_ScriptableObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.ScriptableObject), typeof(UnityEngine.Object), "ScriptableObject");
		L.EndClass();
	}
}
