/*
 * Registers YBRewardDatas with Lua as a plain System.Object subclass, binding no members.
 */
using LuaInterface;

public class YBRewardDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YBRewardDatas), typeof(System.Object), "YBRewardDatas");
		L.EndClass();
	}
}
