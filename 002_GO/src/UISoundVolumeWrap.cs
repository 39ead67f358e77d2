/*
 * Registers UISoundVolume with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UISoundVolumeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UISoundVolume), typeof(UnityEngine.MonoBehaviour), "UISoundVolume");
		L.EndClass();
	}
}
