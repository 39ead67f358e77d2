/*
 * Registers PropertyBinding with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class PropertyBindingWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PropertyBinding), typeof(UnityEngine.MonoBehaviour), "PropertyBinding");
		L.EndClass();
	}
}
