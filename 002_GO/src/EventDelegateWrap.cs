using LuaInterface;

public class EventDelegateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EventDelegate), typeof(System.Object), "EventDelegate");
		L.EndClass();
	}
}
