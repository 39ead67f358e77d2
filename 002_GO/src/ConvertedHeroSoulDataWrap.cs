/*
 * Registers ConvertedHeroSoulData with Lua as a plain class, adding no members.
 */
using LuaInterface;

public class ConvertedHeroSoulDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ConvertedHeroSoulData), typeof(System.Object), "ConvertedHeroSoulData");
		L.EndClass();
	}
}
