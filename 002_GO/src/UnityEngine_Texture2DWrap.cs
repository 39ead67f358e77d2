/*
 * Registers UnityEngine.Texture2D with Lua as Texture2D, derived from Texture, without members.
 */
using LuaInterface;

public class UnityEngine_Texture2DWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Texture2D), typeof(UnityEngine.Texture), "Texture2D");
		L.EndClass();
	}
}
