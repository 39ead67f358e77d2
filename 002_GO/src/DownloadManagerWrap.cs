/*
 * Registers DownloadManager for Lua as a plain object, with no members exposed.
 */
using LuaInterface;

public class DownloadManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DownloadManager), typeof(System.Object), "DownloadManager");
		L.EndClass();
	}
}
