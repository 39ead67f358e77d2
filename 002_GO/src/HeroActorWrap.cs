/*
 * Registers HeroActor with Lua as a SoldierActor subclass, adding no members.
 */
using LuaInterface;

public class HeroActorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroActor), typeof(SoldierActor), "HeroActor");
		L.EndClass();
	}
}
