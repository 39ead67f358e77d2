/*
 * Registers HeroSkillData with Lua as a plain object type, exposing no members.
 */
using LuaInterface;

public class HeroSkillDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroSkillData), typeof(System.Object), "HeroSkillData");
		L.EndClass();
	}
}
