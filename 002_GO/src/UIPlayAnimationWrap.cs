/*
 * Registers UIPlayAnimation with Lua as a MonoBehaviour subclass, adding no members.
 */
using LuaInterface;

public class UIPlayAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIPlayAnimation), typeof(UnityEngine.MonoBehaviour), "UIPlayAnimation");
		L.EndClass();
	}
}
