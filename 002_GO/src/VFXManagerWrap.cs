/*
 * Registers VFXManager with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class VFXManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(VFXManager), typeof(UnityEngine.MonoBehaviour), "VFXManager");
		L.EndClass();
	}
}
