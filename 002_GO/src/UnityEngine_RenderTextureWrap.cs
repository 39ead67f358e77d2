/*
 * Registers UnityEngine.RenderTexture with Lua as RenderTexture, derived from Texture, without
 * members.
 */
using LuaInterface;

public class UnityEngine_RenderTextureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RenderTexture), typeof(UnityEngine.Texture), "RenderTexture");
		L.EndClass();
	}
}
