/*
 * Registers CountDownState with Lua as an enum, with no values added.
 */
using LuaInterface;

public class CountDownStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(CountDownState), "CountDownState");
		L.EndEnum();
	}
}
