/*
 * Registers UIShake with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIShakeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIShake), typeof(UnityEngine.MonoBehaviour), "UIShake");
		L.EndClass();
	}
}
