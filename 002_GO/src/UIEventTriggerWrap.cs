using LuaInterface;

public class UIEventTriggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIEventTrigger), typeof(UnityEngine.MonoBehaviour), "UIEventTrigger");
		L.EndClass();
	}
}
