/*
 * Registers UnityEngine.MonoBehaviour with Lua as MonoBehaviour, derived from Behaviour, without
 * members.
 */
using LuaInterface;

public class UnityEngine_MonoBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MonoBehaviour), typeof(UnityEngine.Behaviour), "MonoBehaviour");
		L.EndClass();
	}
}
