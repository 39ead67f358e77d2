/*
 * Exposes the RandomEventType enum to Lua under the same name.
 */
using LuaInterface;

public class RandomEventTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(RandomEventType), "RandomEventType");
		L.EndEnum();
	}
}
