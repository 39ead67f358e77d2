/*
 * Registers PropertyReference with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class PropertyReferenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PropertyReference), typeof(System.Object), "PropertyReference");
		L.EndClass();
	}
}
