/*
 * Registers the nested UITweener.Method enum with Lua under the name Method.
 */
using LuaInterface;

public class UITweener_MethodWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UITweener.Method), "Method");
		L.EndEnum();
	}
}
