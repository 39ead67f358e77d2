using LuaInterface;

public class ItemHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ItemHelper), typeof(System.Object), "ItemHelper");
		L.EndClass();
	}
}
