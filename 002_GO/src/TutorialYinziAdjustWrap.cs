/*
 * Registers TutorialYinziAdjust for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class TutorialYinziAdjustWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TutorialYinziAdjust), typeof(UnityEngine.MonoBehaviour), "TutorialYinziAdjust");
		L.EndClass();
	}
}
