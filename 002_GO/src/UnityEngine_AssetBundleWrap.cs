/*
 * Registers UnityEngine.AssetBundle with Lua as AssetBundle, derived from Object, without members.
 */
using LuaInterface;

public class UnityEngine_AssetBundleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AssetBundle), typeof(UnityEngine.Object), "AssetBundle");
		L.EndClass();
	}
}
