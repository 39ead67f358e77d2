/*
 * Registers nested UICamera.MouseOrTouch for Lua as MouseOrTouch, no members.
 */
using LuaInterface;

public class UICamera_MouseOrTouchWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UICamera.MouseOrTouch), typeof(System.Object), "MouseOrTouch");
		L.EndClass();
	}
}
