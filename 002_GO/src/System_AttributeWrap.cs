/*
 * Registers System.Attribute with Lua as Attribute, deriving from System.Object, with no members.
 */
using LuaInterface;

public class System_AttributeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Attribute), typeof(System.Object), "Attribute");
		L.EndClass();
	}
}
