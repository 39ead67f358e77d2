/*
 * Registers ExtractManager with Lua as a MonoBehaviour class, binding no members.
 */
using LuaInterface;

public class ExtractManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ExtractManager), typeof(UnityEngine.MonoBehaviour), "ExtractManager");
		L.EndClass();
	}
}
