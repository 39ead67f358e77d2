/*
 * Registers OnceHelpTipRecorder with Lua, with System.Object as its base and no members.
 */
using LuaInterface;

public class OnceHelpTipRecorderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(OnceHelpTipRecorder), typeof(System.Object), "OnceHelpTipRecorder");
		L.EndClass();
	}
}
