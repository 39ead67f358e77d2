/*
 * Registers UIToggledComponents with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class UIToggledComponentsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIToggledComponents), typeof(UnityEngine.MonoBehaviour), "UIToggledComponents");
		L.EndClass();
	}
}
