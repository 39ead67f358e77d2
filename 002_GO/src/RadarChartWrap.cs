/*
 * Registers RadarChart with Lua, with MonoBehaviour as its base and no members.
 */
using LuaInterface;

public class RadarChartWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RadarChart), typeof(UnityEngine.MonoBehaviour), "RadarChart");
		L.EndClass();
	}
}
