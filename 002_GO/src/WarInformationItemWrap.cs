/*
 * Registers WarInformationItem with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class WarInformationItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(WarInformationItem), typeof(UnityEngine.MonoBehaviour), "WarInformationItem");
		L.EndClass();
	}
}
