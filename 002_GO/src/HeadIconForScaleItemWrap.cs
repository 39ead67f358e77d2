/*
 * Registers HeadIconForScaleItem with Lua as a MonoBehaviour class, adding no members.
 */
using LuaInterface;

public class HeadIconForScaleItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HeadIconForScaleItem), typeof(UnityEngine.MonoBehaviour), "HeadIconForScaleItem");
		L.EndClass();
	}
}
