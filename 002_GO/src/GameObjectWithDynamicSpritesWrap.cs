/*
 * Exposes GameObjectWithDynamicSprites to Lua as a class. Register maps a constructor, two
 * lifecycle handlers, a tostring metamethod and getter/setter pairs for four fields onto the
 * static callbacks below. Every callback reads its arguments from the Lua stack, with the instance
 * at index 1 and any value at index 2, and returns how many results it pushed. Exceptions are
 * caught and handed to LuaDLL.toluaL_exception rather than allowed to unwind into native code.
 */
using System;
using LuaInterface;
using UnityEngine;

public class GameObjectWithDynamicSpritesWrap
{
	public GameObjectWithDynamicSpritesWrap()
	{
	}

	/// <summary>
	/// Must run on the LuaState before scripts use the type. The strings given to RegFunction and
	/// RegVar are the keys scripts call, so renaming one breaks Lua callers even though the C#
	/// members stay the same.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameObjectWithDynamicSprites), typeof(object), "GameObjectWithDynamicSprites");
		L.RegFunction("OnGameObjectActiveChanged", new LuaCSFunction(GameObjectWithDynamicSpritesWrap.OnGameObjectActiveChanged));
		L.RegFunction("OnGameObjectDestroyed", new LuaCSFunction(GameObjectWithDynamicSpritesWrap.OnGameObjectDestroyed));
		L.RegFunction("New", new LuaCSFunction(GameObjectWithDynamicSpritesWrap._CreateGameObjectWithDynamicSprites));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("gameObject", new LuaCSFunction(GameObjectWithDynamicSpritesWrap.get_gameObject), new LuaCSFunction(GameObjectWithDynamicSpritesWrap.set_gameObject));
		L.RegVar("sprites", new LuaCSFunction(GameObjectWithDynamicSpritesWrap.get_sprites), new LuaCSFunction(GameObjectWithDynamicSpritesWrap.set_sprites));
		L.RegVar("Loader", new LuaCSFunction(GameObjectWithDynamicSpritesWrap.get_Loader), new LuaCSFunction(GameObjectWithDynamicSpritesWrap.set_Loader));
		L.RegVar("OnAtlasLoadFinish", new LuaCSFunction(GameObjectWithDynamicSpritesWrap.get_OnAtlasLoadFinish), new LuaCSFunction(GameObjectWithDynamicSpritesWrap.set_OnAtlasLoadFinish));
		L.EndClass();
	}

	/// <summary>
	/// Backs GameObjectWithDynamicSprites.New. The object is built only when the stack is empty, so
	/// New(x) with any argument raises the ctor error instead of constructing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGameObjectWithDynamicSprites(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GameObjectWithDynamicSprites gameObjectWithDynamicSprites = new GameObjectWithDynamicSprites();
				ToLua.PushObject(L, gameObjectWithDynamicSprites);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameObjectWithDynamicSprites.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Called with method syntax, obj:OnGameObjectActiveChanged(true), so the count of 2 is self
	/// plus the flag. A non-boolean second argument fails luaL_checkboolean and lands in the catch.
	/// Nothing is pushed, hence result 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnGameObjectActiveChanged(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)ToLua.CheckObject<GameObjectWithDynamicSprites>(L, 1);
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			gameObjectWithDynamicSprites.OnGameObjectActiveChanged(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes only self and returns no values to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnGameObjectDestroyed(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)ToLua.CheckObject<GameObjectWithDynamicSprites>(L, 1);
			gameObjectWithDynamicSprites.OnGameObjectDestroyed();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getters do not check the argument count and read the instance straight from index 1. The
	/// variable o is declared outside the try so the catch can pass it, along with the nil-index
	/// text, to toluaL_exception. If ToObject yields null, the field access throws and takes that
	/// path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameObject(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)o;
			GameObject gameObject = gameObjectWithDynamicSprites.gameObject;
			// UnityEngine.GameObject is sealed, so PushSealed is used here, while the other
			// getters use PushObject or Push.
			ToLua.PushSealed<GameObject>(L, gameObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_sprites(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)o;
			UISprite[] array = gameObjectWithDynamicSprites.sprites;
			// The array goes onto the stack as a single value rather than being unpacked, so the
			// result count stays 1.
			ToLua.Push(L, array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index sprites on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Loader(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)o;
			DynamicAtlasLoader dynamicAtlasLoader = gameObjectWithDynamicSprites.Loader;
			ToLua.PushObject(L, dynamicAtlasLoader);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Loader on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OnAtlasLoadFinish(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)o;
			Action onAtlasLoadFinish = gameObjectWithDynamicSprites.OnAtlasLoadFinish;
			ToLua.Push(L, onAtlasLoadFinish);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAtlasLoadFinish on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters take the instance at index 1 and the new value at index 2, and push nothing. The
	/// value is type-checked before assignment, so a wrong type throws inside the try and the field
	/// keeps its old value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_gameObject(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)o;
			GameObject gameObject = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			gameObjectWithDynamicSprites.gameObject = gameObject;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sprites(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)o;
			// The checked UISprite array replaces the field as a whole; no elements are merged
			// into the old array.
			UISprite[] sprites = ToLua.CheckObjectArray<UISprite>(L, 2);
			gameObjectWithDynamicSprites.sprites = sprites;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index sprites on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Loader(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)o;
			DynamicAtlasLoader loader = (DynamicAtlasLoader)ToLua.CheckObject<DynamicAtlasLoader>(L, 2);
			gameObjectWithDynamicSprites.Loader = loader;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Loader on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OnAtlasLoadFinish(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			GameObjectWithDynamicSprites gameObjectWithDynamicSprites = (GameObjectWithDynamicSprites)o;
			// CheckDelegate turns the Lua value at index 2 into an Action, so a Lua function can
			// be stored as the atlas-load callback.
			Action onAtlasLoadFinish = (Action)ToLua.CheckDelegate<Action>(L, 2);
			gameObjectWithDynamicSprites.OnAtlasLoadFinish = onAtlasLoadFinish;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index OnAtlasLoadFinish on a nil value");
		}
		return result;
	}
}
