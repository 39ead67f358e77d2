/*
 * Registers UIViewport with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class UIViewportWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIViewport), typeof(UnityEngine.MonoBehaviour), "UIViewport");
		L.EndClass();
	}
}
