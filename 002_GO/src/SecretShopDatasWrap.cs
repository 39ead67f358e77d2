/*
 * Registers SecretShopDatas with Lua under its own name, deriving from System.Object, with no
 * members.
 */
using LuaInterface;

public class SecretShopDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SecretShopDatas), typeof(System.Object), "SecretShopDatas");
		L.EndClass();
	}
}
