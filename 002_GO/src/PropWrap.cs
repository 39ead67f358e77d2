/*
 * Registers Prop with Lua, with ResObject as its base and no members.
 */
using LuaInterface;

public class PropWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Prop), typeof(ResObject), "Prop");
		L.EndClass();
	}
}
