/*
 * Registers CivilianRecruitmentPropEffect with Lua as a BasePropEffect subclass, adding no
 * members.
 */
using LuaInterface;

public class CivilianRecruitmentPropEffectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CivilianRecruitmentPropEffect), typeof(BasePropEffect), "CivilianRecruitmentPropEffect");
		L.EndClass();
	}
}
