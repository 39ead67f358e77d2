/*
 * Registers FormulaCostData with the Lua state as a class, binding no members.
 */
using LuaInterface;

public class FormulaCostDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FormulaCostData), typeof(System.Object), "FormulaCostData");
		L.EndClass();
	}
}
