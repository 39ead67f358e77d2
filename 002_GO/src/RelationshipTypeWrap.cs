/// <summary>
/// Publishes the RelationshipType enum to Lua as the constants self, ally and enemy, plus IntToEnum
/// for turning a number into an enum value. Register then installs type traits so tolua's generic
/// argument checks and pushes for this enum run through CheckType and Push.
/// </summary>
public class RelationshipTypeWrap
{
	public RelationshipTypeWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(RelationshipType), "RelationshipType");
		// Null is passed as the setter, so scripts can read each constant but cannot assign it.
		L.RegVar("self", new LuaInterface.LuaCSFunction(RelationshipTypeWrap.get_self), null);
		L.RegVar("ally", new LuaInterface.LuaCSFunction(RelationshipTypeWrap.get_ally), null);
		L.RegVar("enemy", new LuaInterface.LuaCSFunction(RelationshipTypeWrap.get_enemy), null);
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(RelationshipTypeWrap.IntToEnum));
		L.EndEnum();
		// These are assigned after EndEnum; from then on, any binding that checks or pushes a
		// RelationshipType goes through the two methods below.
		LuaInterface.TypeTraits<RelationshipType>.Check = new System.Func<System.IntPtr, int, bool>(RelationshipTypeWrap.CheckType);
		LuaInterface.StackTraits<RelationshipType>.Push = new System.Action<System.IntPtr, RelationshipType>(RelationshipTypeWrap.Push);
	}

	private static void Push(System.IntPtr L, RelationshipType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	private static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(RelationshipType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_self(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, RelationshipType.self);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ally(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, RelationshipType.ally);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_enemy(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, RelationshipType.enemy);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// The number is not range-checked: lua_tonumber yields 0 for a non-number, and any integer
		// is cast straight through, so IntToEnum(5) gives (RelationshipType)5 even if no member
		// has that value.
		int arg = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		RelationshipType obj = (RelationshipType)arg;
		LuaInterface.ToLua.Push(L, obj);
		return 1;
	}
}
