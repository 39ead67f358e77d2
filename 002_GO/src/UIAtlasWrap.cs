/*
 * Registers UIAtlas for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIAtlasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIAtlas), typeof(UnityEngine.MonoBehaviour), "UIAtlas");
		L.EndClass();
	}
}
