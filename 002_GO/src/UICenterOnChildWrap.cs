/*
 * Registers UICenterOnChild for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UICenterOnChildWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UICenterOnChild), typeof(UnityEngine.MonoBehaviour), "UICenterOnChild");
		L.EndClass();
	}
}
