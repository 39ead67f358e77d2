/// <summary>
/// Exposes HeroAnimManager, a MonoBehaviour, to Lua through tolua. Register declares the class and
/// binds each Lua name to a static callback here. Every callback follows the same path: it checks
/// or reads arguments from the Lua stack, casts them, calls the matching manager member, pushes any
/// result and returns how many values it pushed. An exception is caught and turned into a Lua error
/// by toluaL_exception, so it never unwinds through the Lua VM. The field accessors read or replace
/// the manager's three int-keyed SkeletonDataAsset dictionaries and its static instance.
/// </summary>
public class HeroAnimManagerWrap
{
	/// <summary>
	/// Everything registered between BeginClass and EndClass goes on the HeroAnimManager class
	/// table, whose parent is given as MonoBehaviour, so EndClass has to come last.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(HeroAnimManager), typeof(UnityEngine.MonoBehaviour), "HeroAnimManager");
		L.RegFunction("Awake", Awake);
		L.RegFunction("GetHeroPKAnimData", GetHeroPKAnimData);
		L.RegFunction("HeroHasSelfAvatar", HeroHasSelfAvatar);
		L.RegFunction("GetHeroActorAnimData", GetHeroActorAnimData);
		L.RegFunction("GetAnim", GetAnim);
		L.RegFunction("LoadAnimAsync", LoadAnimAsync);
		L.RegFunction("LoadNormalAnimAsync", LoadNormalAnimAsync);
		L.RegFunction("UnloadAnim", UnloadAnim);
		// These are metamethods, so Lua's == and tostring on a manager reach op_Equality and
		// ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The lowercase instance can be read and replaced from Lua, while Instance below is
		// registered with a null setter, so Lua can only read it.
		L.RegVar("instance", get_instance, set_instance);
		L.RegVar("prefabHeroAnimAssets", get_prefabHeroAnimAssets, set_prefabHeroAnimAssets);
		L.RegVar("prefabHeroMaleAnimAssets", get_prefabHeroMaleAnimAssets, set_prefabHeroMaleAnimAssets);
		L.RegVar("prefabHeroFemaleAnimAssets", get_prefabHeroFemaleAnimAssets, set_prefabHeroFemaleAnimAssets);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(System.IntPtr L)
	{
		try
		{
			// Exactly one argument, the manager itself, is required, so a dot call with no
			// receiver fails here with a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroAnimManager obj = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 1);
			obj.Awake();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetHeroPKAnimData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HeroAnimManager obj = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 1);
			// CheckObject raises a Lua error unless slot 2 holds a Hero.
			Hero arg0 = (Hero)LuaInterface.ToLua.CheckObject<Hero>(L, 2);
			Spine.Unity.SkeletonDataAsset o = obj.GetHeroPKAnimData(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HeroHasSelfAvatar(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HeroAnimManager obj = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 3.7 reaches the manager as 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HeroHasSelfAvatar(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetHeroActorAnimData(System.IntPtr L)
	{
		try
		{
			// The overload is chosen by how many values are on the stack, with self included: 2
			// calls the one-int version and 3 calls the two-int version.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				HeroAnimManager obj = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Spine.Unity.SkeletonDataAsset o = obj.GetHeroActorAnimData(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				HeroAnimManager obj = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				Spine.Unity.SkeletonDataAsset o = obj.GetHeroActorAnimData(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			// Any other count, such as 1 or 4, ends in a Lua error that names the method.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: HeroAnimManager.GetHeroActorAnimData");
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAnim(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			HeroAnimManager obj = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Whatever the manager returns is pushed unchanged, so a null result reaches Lua as
			// nil.
			Spine.Unity.SkeletonDataAsset o = obj.GetAnim(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadAnimAsync(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			HeroAnimManager obj = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 1);
			// CheckObject checks slot 2 against the exact List<int> type, so a plain Lua table is
			// rejected.
			System.Collections.Generic.List<int> arg0 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// CheckDelegate turns the Lua function in slot 4 into a System.Action that the manager
			// can invoke.
			System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
			// The wrapper only hands the IEnumerator back. It doesn't start or step it, so any
			// work deferred inside waits until the caller runs it as a coroutine.
			System.Collections.IEnumerator o = obj.LoadAnimAsync(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoadNormalAnimAsync(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			HeroAnimManager obj = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			System.Action arg1 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 3);
			// This has the same contract as LoadAnimAsync without the list: a flag and a callback
			// go in, and an IEnumerator that hasn't been started comes out.
			System.Collections.IEnumerator o = obj.LoadNormalAnimAsync(arg0, arg1);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadAnim(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			HeroAnimManager obj = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 1);
			obj.UnloadAnim();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so either side may be nil. The == used is
			// UnityEngine.Object's overload, which also treats a destroyed object as equal to
			// null.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_instance(System.IntPtr L)
	{
		try
		{
			// This is a static member, so nothing is read from the stack.
			LuaInterface.ToLua.Push(L, HeroAnimManager.instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_prefabHeroAnimAssets(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A nil receiver leaves obj null, the field read then
			// throws, and the catch reports it with the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnimManager obj = (HeroAnimManager)o;
			System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset> ret = obj.prefabHeroAnimAssets;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabHeroAnimAssets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_prefabHeroMaleAnimAssets(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnimManager obj = (HeroAnimManager)o;
			// The male dictionary is read in the same way as prefabHeroAnimAssets.
			System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset> ret = obj.prefabHeroMaleAnimAssets;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabHeroMaleAnimAssets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_prefabHeroFemaleAnimAssets(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnimManager obj = (HeroAnimManager)o;
			// The female dictionary is read in the same way as prefabHeroAnimAssets.
			System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset> ret = obj.prefabHeroFemaleAnimAssets;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabHeroFemaleAnimAssets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, HeroAnimManager.Instance);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_instance(System.IntPtr L)
	{
		try
		{
			// The new value comes from slot 2. Slot 1 is ignored because the field is static.
			HeroAnimManager arg0 = (HeroAnimManager)LuaInterface.ToLua.CheckObject<HeroAnimManager>(L, 2);
			HeroAnimManager.instance = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_prefabHeroAnimAssets(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnimManager obj = (HeroAnimManager)o;
			// The replacement must be a Dictionary<int, SkeletonDataAsset>. It is assigned
			// directly, so the manager afterwards holds the very object that Lua passed in.
			System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset> arg0 = (System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset>));
			obj.prefabHeroAnimAssets = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabHeroAnimAssets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_prefabHeroMaleAnimAssets(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnimManager obj = (HeroAnimManager)o;
			// This has the same check and direct assignment as the prefabHeroAnimAssets setter.
			System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset> arg0 = (System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset>));
			obj.prefabHeroMaleAnimAssets = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabHeroMaleAnimAssets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_prefabHeroFemaleAnimAssets(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			HeroAnimManager obj = (HeroAnimManager)o;
			// This has the same check and direct assignment as the prefabHeroAnimAssets setter.
			System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset> arg0 = (System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, Spine.Unity.SkeletonDataAsset>));
			obj.prefabHeroFemaleAnimAssets = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabHeroFemaleAnimAssets on a nil value");
		}
	}
}
