/*
 * Registers InputController with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class InputControllerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(InputController), typeof(UnityEngine.MonoBehaviour), "InputController");
		L.EndClass();
	}
}
