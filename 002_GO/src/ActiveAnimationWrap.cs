/*
 * Registers ActiveAnimation with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class ActiveAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ActiveAnimation), typeof(UnityEngine.MonoBehaviour), "ActiveAnimation");
		L.EndClass();
	}
}
