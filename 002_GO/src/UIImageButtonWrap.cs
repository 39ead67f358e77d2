/*
 * Registers UIImageButton with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIImageButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIImageButton), typeof(UnityEngine.MonoBehaviour), "UIImageButton");
		L.EndClass();
	}
}
