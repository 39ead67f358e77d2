/*
 * Registers UIStretch with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIStretchWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIStretch), typeof(UnityEngine.MonoBehaviour), "UIStretch");
		L.EndClass();
	}
}
