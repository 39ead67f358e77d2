/*
 * Registers ProvicyDialog with Lua, with BaseUI as its base and no members.
 */
using LuaInterface;

public class ProvicyDialogWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ProvicyDialog), typeof(BaseUI), "ProvicyDialog");
		L.EndClass();
	}
}
