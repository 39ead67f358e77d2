/*
 * Registers UnityEngine.MeshRenderer with Lua as MeshRenderer, derived from Renderer, without
 * members.
 */
using LuaInterface;

public class UnityEngine_MeshRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.MeshRenderer), typeof(UnityEngine.Renderer), "MeshRenderer");
		L.EndClass();
	}
}
