/// <summary>
/// Exposes HeroAnim, a plain C# object, to Lua. Register binds a constructor, tostring and the two
/// fields hasSelfAvatar and anim. Each field callback takes the object in slot 1, reads or writes
/// one field, returns how many values it pushed, and turns any exception into a Lua error.
/// </summary>
public class HeroAnimWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(HeroAnim), typeof(System.Object), "HeroAnim");
		L.RegFunction("New", _CreateHeroAnim);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("hasSelfAvatar", get_hasSelfAvatar, set_hasSelfAvatar);
		L.RegVar("anim", get_anim, set_anim);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateHeroAnim(System.IntPtr L)
	{
		try
		{
			// New takes no arguments. If any value is on the stack, the call fails with a Lua
			// error and no object is built.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				HeroAnim obj = new HeroAnim();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroAnim.New");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hasSelfAvatar(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver leaves obj null, and the field access
			// throws, which the catch reports as indexing hasSelfAvatar on nil.
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnim obj = (HeroAnim)o;
			bool ret = obj.hasSelfAvatar;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasSelfAvatar on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_anim(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnim obj = (HeroAnim)o;
			ActorAnim ret = obj.anim;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index anim on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hasSelfAvatar(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnim obj = (HeroAnim)o;
			// luaL_checkboolean requires slot 2 to hold a Lua boolean; numbers and strings are
			// rejected.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.hasSelfAvatar = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index hasSelfAvatar on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_anim(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnim obj = (HeroAnim)o;
			// CheckObject raises a Lua error unless slot 2 holds an ActorAnim.
			ActorAnim arg0 = (ActorAnim)LuaInterface.ToLua.CheckObject<ActorAnim>(L, 2);
			obj.anim = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index anim on a nil value");
		}
	}
}
