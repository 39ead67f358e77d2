/*
 * Registers GlobalMapAdornmentItem with Lua as a MonoBehaviour class, adding no members at all.
 */
using LuaInterface;

public class GlobalMapAdornmentItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GlobalMapAdornmentItem), typeof(UnityEngine.MonoBehaviour), "GlobalMapAdornmentItem");
		L.EndClass();
	}
}
