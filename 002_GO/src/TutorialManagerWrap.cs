/*
 * Registers TutorialManager for Lua with base System.Object and no members.
 */
using LuaInterface;

public class TutorialManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TutorialManager), typeof(System.Object), "TutorialManager");
		L.EndClass();
	}
}
