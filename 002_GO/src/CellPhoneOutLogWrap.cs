/*
 * Registers CellPhoneOutLog with Lua as a MonoBehaviour type, adding no members.
 */
using LuaInterface;

public class CellPhoneOutLogWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CellPhoneOutLog), typeof(UnityEngine.MonoBehaviour), "CellPhoneOutLog");
		L.EndClass();
	}
}
