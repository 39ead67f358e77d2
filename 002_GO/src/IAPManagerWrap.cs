/*
 * Registers IAPManager with Lua as a MonoBehaviour subclass, exposing no members.
 */
using LuaInterface;

public class IAPManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(IAPManager), typeof(UnityEngine.MonoBehaviour), "IAPManager");
		L.EndClass();
	}
}
