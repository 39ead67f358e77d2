/*
 * Registers UnityEngine.AudioSource with Lua as AudioSource, derived from Behaviour, without
 * members.
 */
using LuaInterface;

public class UnityEngine_AudioSourceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioSource), typeof(UnityEngine.Behaviour), "AudioSource");
		L.EndClass();
	}
}
