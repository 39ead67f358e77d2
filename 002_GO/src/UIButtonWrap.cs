/*
 * Registers UIButton for Lua with base UIButtonColor and no members.
 */
using LuaInterface;

public class UIButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIButton), typeof(UIButtonColor), "UIButton");
		L.EndClass();
	}
}
