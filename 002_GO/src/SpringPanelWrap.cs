/*
 * Registers SpringPanel with Lua as a MonoBehaviour subclass, exposing no members of its own.
 */
using LuaInterface;

public class SpringPanelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SpringPanel), typeof(UnityEngine.MonoBehaviour), "SpringPanel");
		L.EndClass();
	}
}
