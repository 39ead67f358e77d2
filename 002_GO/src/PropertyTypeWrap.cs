/*
 * Exposes the PropertyType enum to Lua under the same name.
 */
using LuaInterface;

public class PropertyTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(PropertyType), "PropertyType");
		L.EndEnum();
	}
}
