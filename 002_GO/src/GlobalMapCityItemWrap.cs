/*
 * Registers GlobalMapCityItem with Lua as a MonoBehaviour class, adding no members.
 */
using LuaInterface;

public class GlobalMapCityItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GlobalMapCityItem), typeof(UnityEngine.MonoBehaviour), "GlobalMapCityItem");
		L.EndClass();
	}
}
