using LuaInterface;

public class CsAsync_TaskCallbackWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CsAsync.TaskCallback), typeof(System.Object), "TaskCallback");
		L.EndClass();
	}
}
