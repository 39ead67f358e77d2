/*
 * Registers UnityEngine.Texture with Lua as Texture, derived from Object, without members.
 */
using LuaInterface;

public class UnityEngine_TextureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Texture), typeof(UnityEngine.Object), "Texture");
		L.EndClass();
	}
}
