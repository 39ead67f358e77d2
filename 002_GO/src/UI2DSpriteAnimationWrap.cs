/*
 * Registers UI2DSpriteAnimation for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UI2DSpriteAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI2DSpriteAnimation), typeof(UnityEngine.MonoBehaviour), "UI2DSpriteAnimation");
		L.EndClass();
	}
}
