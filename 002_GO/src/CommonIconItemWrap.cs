/*
 * Registers CommonIconItem with Lua as a BaseIconItem subclass, adding no members.
 */
using LuaInterface;

public class CommonIconItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CommonIconItem), typeof(BaseIconItem), "CommonIconItem");
		L.EndClass();
	}
}
