/*
 * Registers ActivityId with Lua as an enum, with no values added.
 */
using LuaInterface;

public class ActivityIdWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ActivityId), "ActivityId");
		L.EndEnum();
	}
}
