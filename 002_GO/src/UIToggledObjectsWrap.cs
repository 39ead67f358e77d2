/*
 * Registers UIToggledObjects with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class UIToggledObjectsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIToggledObjects), typeof(UnityEngine.MonoBehaviour), "UIToggledObjects");
		L.EndClass();
	}
}
