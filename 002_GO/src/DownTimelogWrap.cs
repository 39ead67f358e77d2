/*
 * Registers DownTimelog for Lua as a MonoBehaviour subclass, with no members exposed.
 */
using LuaInterface;

public class DownTimelogWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DownTimelog), typeof(UnityEngine.MonoBehaviour), "DownTimelog");
		L.EndClass();
	}
}
