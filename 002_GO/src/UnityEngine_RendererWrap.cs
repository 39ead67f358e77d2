/*
 * Registers UnityEngine.Renderer with Lua as Renderer, derived from Component, without members.
 */
using LuaInterface;

public class UnityEngine_RendererWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Renderer), typeof(UnityEngine.Component), "Renderer");
		L.EndClass();
	}
}
