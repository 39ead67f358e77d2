/*
 * Registers UnityEngine.TextAsset with Lua as TextAsset, derived from Object, without members.
 */
using LuaInterface;

public class UnityEngine_TextAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.TextAsset), typeof(UnityEngine.Object), "TextAsset");
		L.EndClass();
	}
}
