/*
 * Registers EventAnimation for Lua as a MonoBehaviour subclass, with no members exposed.
 */
using LuaInterface;

public class EventAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(EventAnimation), typeof(UnityEngine.MonoBehaviour), "EventAnimation");
		L.EndClass();
	}
}
