/*
 * Registers LocalizationTool with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class LocalizationToolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LocalizationTool), typeof(System.Object), "LocalizationTool");
		L.EndClass();
	}
}
