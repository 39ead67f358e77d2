/*
 * Registers SceneObjectPathTool with Lua under its own name, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class SceneObjectPathToolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SceneObjectPathTool), typeof(System.Object), "SceneObjectPathTool");
		L.EndClass();
	}
}
