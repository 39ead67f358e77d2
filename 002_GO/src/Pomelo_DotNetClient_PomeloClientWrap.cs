/*
 * Registers Pomelo.DotNetClient.PomeloClient with Lua under the short name PomeloClient, with an
 * Object base.
 */
using LuaInterface;

public class Pomelo_DotNetClient_PomeloClientWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Pomelo.DotNetClient.PomeloClient), typeof(System.Object), "PomeloClient");
		L.EndClass();
	}
}
