/*
 * Exposes the IsResourceOrProp enum to Lua under the same name.
 */
using LuaInterface;

public class IsResourceOrPropWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(IsResourceOrProp), "IsResourceOrProp");
		L.EndEnum();
	}
}
