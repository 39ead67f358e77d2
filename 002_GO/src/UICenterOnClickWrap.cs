/*
 * Registers UICenterOnClick for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UICenterOnClickWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UICenterOnClick), typeof(UnityEngine.MonoBehaviour), "UICenterOnClick");
		L.EndClass();
	}
}
