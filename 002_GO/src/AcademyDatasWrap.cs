/*
 * Registers AcademyDatas with Lua as an Object-derived class, adding no members.
 */
using LuaInterface;

public class AcademyDatasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AcademyDatas), typeof(System.Object), "AcademyDatas");
		L.EndClass();
	}
}
