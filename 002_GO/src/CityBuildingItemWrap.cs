/*
 * Registers CityBuildingItem with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class CityBuildingItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CityBuildingItem), typeof(UnityEngine.MonoBehaviour), "CityBuildingItem");
		L.EndClass();
	}
}
