/*
 * Registers HeroSkillDatas with Lua as a plain object type, exposing no members.
 */
using LuaInterface;

public class HeroSkillDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeroSkillDatas), typeof(System.Object), "HeroSkillDatas");
		L.EndClass();
	}
}
