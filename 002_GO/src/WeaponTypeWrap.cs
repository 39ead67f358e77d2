/*
 * Registers the WeaponType enum with Lua under the name WeaponType.
 */
using LuaInterface;

public class WeaponTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(WeaponType), "WeaponType");
		L.EndEnum();
	}
}
