/*
 * Registers UnityEngine.Light with Lua as Light, derived from Behaviour, without members.
 */
using LuaInterface;

public class UnityEngine_LightWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Light), typeof(UnityEngine.Behaviour), "Light");
		L.EndClass();
	}
}
