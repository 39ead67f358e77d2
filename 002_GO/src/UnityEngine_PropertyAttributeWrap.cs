/*
 * Registers UnityEngine.PropertyAttribute with Lua as PropertyAttribute, derived from
 * System.Attribute, binding no members.
 */
using LuaInterface;

public class UnityEngine_PropertyAttributeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.PropertyAttribute), typeof(System.Attribute), "PropertyAttribute");
		L.EndClass();
	}
}
