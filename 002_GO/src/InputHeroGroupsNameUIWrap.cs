/*
 * Registers InputHeroGroupsNameUI with Lua, with FixedDialog as its base and no members.
 */
using LuaInterface;

public class InputHeroGroupsNameUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(InputHeroGroupsNameUI), typeof(FixedDialog), "InputHeroGroupsNameUI");
		L.EndClass();
	}
}
