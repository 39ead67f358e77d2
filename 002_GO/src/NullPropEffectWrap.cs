/*
 * Registers NullPropEffect with Lua, with BasePropEffect as its base and no members.
 */
using LuaInterface;

public class NullPropEffectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NullPropEffect), typeof(BasePropEffect), "NullPropEffect");
		L.EndClass();
	}
}
