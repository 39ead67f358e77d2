using LuaInterface;

public class UILabelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UILabel), typeof(UIWidget), "UILabel");
		L.EndClass();
	}
}
