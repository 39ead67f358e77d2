/*
 * Registers BMSymbol with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class BMSymbolWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BMSymbol), typeof(System.Object), "BMSymbol");
		L.EndClass();
	}
}
