/*
 * Registers LuaFramework.WrapGrid with Lua as WrapGrid, with MonoBehaviour as its base.
 */
using LuaInterface;

public class LuaFramework_WrapGridWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaFramework.WrapGrid), typeof(UnityEngine.MonoBehaviour), "WrapGrid");
		L.EndClass();
	}
}
