/*
 * Registers WarPreventionPropEffect with Lua as a subclass of BasePropEffect, without members.
 */
using LuaInterface;

public class WarPreventionPropEffectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WarPreventionPropEffect), typeof(BasePropEffect), "WarPreventionPropEffect");
		L.EndClass();
	}
}
