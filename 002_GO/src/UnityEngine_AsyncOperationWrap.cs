/*
 * Registers UnityEngine.AsyncOperation with Lua as AsyncOperation, derived from System.Object,
 * without members.
 */
using LuaInterface;

public class UnityEngine_AsyncOperationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AsyncOperation), typeof(System.Object), "AsyncOperation");
		L.EndClass();
	}
}
