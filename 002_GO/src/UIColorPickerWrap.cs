/*
 * Registers UIColorPicker for Lua with base MonoBehaviour and no members.
 */
using LuaInterface;

public class UIColorPickerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIColorPicker), typeof(UnityEngine.MonoBehaviour), "UIColorPicker");
		L.EndClass();
	}
}
