/*
 * Registers UnityEngine.QualitySettings with Lua as QualitySettings, derived from Object, binding
 * no members.
 */
using LuaInterface;

public class UnityEngine_QualitySettingsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.QualitySettings), typeof(UnityEngine.Object), "QualitySettings");
		L.EndClass();
	}
}
