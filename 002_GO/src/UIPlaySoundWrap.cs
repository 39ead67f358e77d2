/*
 * Registers UIPlaySound with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIPlaySoundWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIPlaySound), typeof(UnityEngine.MonoBehaviour), "UIPlaySound");
		L.EndClass();
	}
}
