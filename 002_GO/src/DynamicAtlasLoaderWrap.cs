/*
 * Registers DynamicAtlasLoader for Lua as a plain object, with no members exposed.
 */
using LuaInterface;

public class DynamicAtlasLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DynamicAtlasLoader), typeof(System.Object), "DynamicAtlasLoader");
		L.EndClass();
	}
}
