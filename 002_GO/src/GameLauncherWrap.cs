/*
 * Registers GameLauncher with Lua as a MonoBehaviour class, adding no members.
 */
using LuaInterface;

public class GameLauncherWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameLauncher), typeof(UnityEngine.MonoBehaviour), "GameLauncher");
		L.EndClass();
	}
}
