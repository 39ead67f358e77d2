/*
 * Registers DynamicAtlasProvider for Lua as a plain object, with no members exposed.
 */
using LuaInterface;

public class DynamicAtlasProviderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DynamicAtlasProvider), typeof(System.Object), "DynamicAtlasProvider");
		L.EndClass();
	}
}
