/*
 * Registers InvadeSoldierState with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class InvadeSoldierStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(InvadeSoldierState), typeof(UnityEngine.MonoBehaviour), "InvadeSoldierState");
		L.EndClass();
	}
}
