/*
 * Registers HelpTipDialog with Lua as an AutoDialog subclass, adding no members.
 */
using LuaInterface;

public class HelpTipDialogWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HelpTipDialog), typeof(AutoDialog), "HelpTipDialog");
		L.EndClass();
	}
}
