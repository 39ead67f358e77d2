/*
 * Registers GlobalMapAdornmentData with Lua as an Object-derived class, adding no members.
 */
using LuaInterface;

public class GlobalMapAdornmentDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GlobalMapAdornmentData), typeof(System.Object), "GlobalMapAdornmentData");
		L.EndClass();
	}
}
