/*
 * Registers UISlider with Lua as a UIProgressBar subclass, adding no members.
 */
using LuaInterface;

public class UISliderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UISlider), typeof(UIProgressBar), "UISlider");
		L.EndClass();
	}
}
