/*
 * Registers iOSInterfaces with Lua as a plain System.Object subclass, binding no members.
 */
using LuaInterface;

public class iOSInterfacesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(iOSInterfaces), typeof(System.Object), "iOSInterfaces");
		L.EndClass();
	}
}
