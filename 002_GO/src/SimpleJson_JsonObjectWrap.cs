/*
 * Registers SimpleJson.JsonObject with Lua under the short name JsonObject, with no members.
 */
using LuaInterface;

public class SimpleJson_JsonObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SimpleJson.JsonObject), typeof(System.Object), "JsonObject");
		L.EndClass();
	}
}
