/*
 * Registers RechargeTool with Lua under its own name, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class RechargeToolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RechargeTool), typeof(System.Object), "RechargeTool");
		L.EndClass();
	}
}
