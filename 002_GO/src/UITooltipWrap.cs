/*
 * Registers UITooltip with Lua as a MonoBehaviour subclass, binding no members.
 */
using LuaInterface;

public class UITooltipWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UITooltip), typeof(UnityEngine.MonoBehaviour), "UITooltip");
		L.EndClass();
	}
}
