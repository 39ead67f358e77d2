/*
 * Registers TypewriterEffect for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class TypewriterEffectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TypewriterEffect), typeof(UnityEngine.MonoBehaviour), "TypewriterEffect");
		L.EndClass();
	}
}
