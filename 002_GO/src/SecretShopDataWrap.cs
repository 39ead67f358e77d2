/*
 * Registers SecretShopData with Lua under its own name, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class SecretShopDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SecretShopData), typeof(System.Object), "SecretShopData");
		L.EndClass();
	}
}
