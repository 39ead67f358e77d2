/*
 * Registers the nested UITweener.Style enum with Lua under the name Style.
 */
using LuaInterface;

public class UITweener_StyleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UITweener.Style), "Style");
		L.EndEnum();
	}
}
