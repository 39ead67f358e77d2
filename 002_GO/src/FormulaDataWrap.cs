/*
 * Registers FormulaData with the Lua state as a class, binding no members.
 */
using LuaInterface;

public class FormulaDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FormulaData), typeof(System.Object), "FormulaData");
		L.EndClass();
	}
}
