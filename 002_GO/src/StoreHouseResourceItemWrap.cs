/*
 * Registers StoreHouseResourceItem with Lua as a MonoBehaviour subclass, exposing no members of
 * its own.
 */
using LuaInterface;

public class StoreHouseResourceItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StoreHouseResourceItem), typeof(UnityEngine.MonoBehaviour), "StoreHouseResourceItem");
		L.EndClass();
	}
}
