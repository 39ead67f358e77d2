/*
 * Registers GameInitialUI with Lua as a MonoBehaviour class, adding no members.
 */
using LuaInterface;

public class GameInitialUIWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameInitialUI), typeof(UnityEngine.MonoBehaviour), "GameInitialUI");
		L.EndClass();
	}
}
