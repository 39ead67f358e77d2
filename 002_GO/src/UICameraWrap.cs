/*
 * Registers UICamera for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UICameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UICamera), typeof(UnityEngine.MonoBehaviour), "UICamera");
		L.EndClass();
	}
}
