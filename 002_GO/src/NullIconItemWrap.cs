/*
 * Registers NullIconItem with Lua, with BaseIconItem as its base and no members.
 */
using LuaInterface;

public class NullIconItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NullIconItem), typeof(BaseIconItem), "NullIconItem");
		L.EndClass();
	}
}
