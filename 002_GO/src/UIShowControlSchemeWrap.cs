/*
 * Registers UIShowControlScheme with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIShowControlSchemeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIShowControlScheme), typeof(UnityEngine.MonoBehaviour), "UIShowControlScheme");
		L.EndClass();
	}
}
