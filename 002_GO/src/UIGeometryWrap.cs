/*
 * Registers UIGeometry for Lua with base System.Object and no members.
 */
using LuaInterface;

public class UIGeometryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIGeometry), typeof(System.Object), "UIGeometry");
		L.EndClass();
	}
}
