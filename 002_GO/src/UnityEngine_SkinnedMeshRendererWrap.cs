/*
 * Registers UnityEngine.SkinnedMeshRenderer with Lua as SkinnedMeshRenderer, derived from
 * Renderer, binding no members.
 */
using LuaInterface;

public class UnityEngine_SkinnedMeshRendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.SkinnedMeshRenderer), typeof(UnityEngine.Renderer), "SkinnedMeshRenderer");
		L.EndClass();
	}
}
