/*
 * Registers UnityEngine.AudioClip with Lua as AudioClip, derived from Object, without members.
 */
using LuaInterface;

public class UnityEngine_AudioClipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioClip), typeof(UnityEngine.Object), "AudioClip");
		L.EndClass();
	}
}
