/*
 * Registers UIInput with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIInputWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIInput), typeof(UnityEngine.MonoBehaviour), "UIInput");
		L.EndClass();
	}
}
