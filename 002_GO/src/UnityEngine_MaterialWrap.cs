/*
 * Registers UnityEngine.Material with Lua as Material, derived from Object, without members.
 */
using LuaInterface;

public class UnityEngine_MaterialWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Material), typeof(UnityEngine.Object), "Material");
		L.EndClass();
	}
}
