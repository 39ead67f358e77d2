/*
 * Registers NotificationManager with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class NotificationManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NotificationManager), typeof(System.Object), "NotificationManager");
		L.EndClass();
	}
}
