/*
 * Registers Dictionary<string, UIAtlas> for Lua as Dictionary_string_UIAtlas, with base
 * System.Object, no members.
 */
using LuaInterface;

public class System_Collections_Generic_Dictionary_string_UIAtlasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<string, UIAtlas>), typeof(System.Object), "Dictionary_string_UIAtlas");
		L.EndClass();
	}
}
