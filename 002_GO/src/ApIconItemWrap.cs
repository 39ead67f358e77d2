/*
 * Registers ApIconItem with Lua, based on BaseIconItem, adding no members.
 */
using LuaInterface;

public class ApIconItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ApIconItem), typeof(BaseIconItem), "ApIconItem");
		L.EndClass();
	}
}
