/*
 * Registers the UnityEngine.QueueMode enum with Lua under the name QueueMode.
 */
using LuaInterface;

public class UnityEngine_QueueModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.QueueMode), "QueueMode");
		L.EndEnum();
	}
}
