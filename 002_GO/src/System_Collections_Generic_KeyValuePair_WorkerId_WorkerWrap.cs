/*
 * Registers KeyValuePair<WorkerId, Worker> for Lua as KeyValuePair_WorkerId_Worker, with no base
 * type and no members.
 */
using LuaInterface;

public class System_Collections_Generic_KeyValuePair_WorkerId_WorkerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.KeyValuePair<WorkerId, Worker>), null, "KeyValuePair_WorkerId_Worker");
		L.EndClass();
	}
}
