/// <summary>
/// Exposes GlobalMapTextureAtlas to Lua through ToLua. Register opens a class table and binds the
/// constructor, the two methods and each field or property to a static callback. Each callback
/// reads its arguments from the Lua stack, calls straight through to the atlas, pushes any result
/// and returns how many values it pushed. The callbacks share no state of their own, so the only
/// state involved lives on the atlas objects. Every callback catches C# exceptions and turns them
/// into Lua errors instead of letting them unwind through the native Lua frames.
/// </summary>
public class GlobalMapTextureAtlasWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table with object as its base, so Lua sees only the members bound below;
		// registration must finish before any script touches GlobalMapTextureAtlas.
		L.BeginClass(typeof(GlobalMapTextureAtlas), typeof(object), "GlobalMapTextureAtlas");
		L.RegFunction("GetSpriteData", (LuaInterface.LuaCSFunction)GetSpriteData);
		L.RegFunction("Reset", (LuaInterface.LuaCSFunction)Reset);
		// Lua creates atlases with GlobalMapTextureAtlas.New(), which maps to the constructor
		// callback below rather than to a C# member called New.
		L.RegFunction("New", (LuaInterface.LuaCSFunction)_CreateGlobalMapTextureAtlas);
		// Binding __tostring lets tostring(atlas) in Lua return the C# object's ToString text.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter callback with a setter callback, so Lua reads and writes such
		// as atlas.mTexture = tex go through them.
		L.RegVar("mTexture", (LuaInterface.LuaCSFunction)get_mTexture, (LuaInterface.LuaCSFunction)set_mTexture);
		L.RegVar("mSpriteDataList", (LuaInterface.LuaCSFunction)get_mSpriteDataList, (LuaInterface.LuaCSFunction)set_mSpriteDataList);
		L.RegVar("mDict", (LuaInterface.LuaCSFunction)get_mDict, (LuaInterface.LuaCSFunction)set_mDict);
		L.RegVar("mName", (LuaInterface.LuaCSFunction)get_mName, (LuaInterface.LuaCSFunction)set_mName);
		L.RegVar("mMaterial", (LuaInterface.LuaCSFunction)get_mMaterial, (LuaInterface.LuaCSFunction)set_mMaterial);
		// Passing null as the setter makes Texture read-only from Lua; only the getter is bound.
		L.RegVar("Texture", (LuaInterface.LuaCSFunction)get_Texture, null);
		L.RegVar("Name", (LuaInterface.LuaCSFunction)get_Name, (LuaInterface.LuaCSFunction)set_Name);
		// Material also has no setter, so Lua can assign only through mMaterial.
		L.RegVar("Material", (LuaInterface.LuaCSFunction)get_Material, null);
		// EndClass closes the table opened by BeginClass, and every binding must sit between the
		// two.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native Lua code calls back into, which
	/// ahead-of-time compiled platforms need in order to build a native entry point.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGlobalMapTextureAtlas(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. New takes none, so New()
			// yields one atlas, while New(x) falls to the error branch.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GlobalMapTextureAtlas globalMapTextureAtlas = new GlobalMapTextureAtlas();
				// Pushes the new atlas as userdata and returns 1, the number of values handed back
				// to Lua.
				LuaInterface.ToLua.PushObject(L, globalMapTextureAtlas);
				return 1;
			}
			else
			{
				// Raises a Lua error that carries this message when any arguments were passed.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GlobalMapTextureAtlas.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception, from argument checks or from the constructor, becomes a Lua error
			// here.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetSpriteData(System.IntPtr L)
	{
		try
		{
			// Expects exactly self and a name. atlas:GetSpriteData("x") passes 2 arguments and
			// proceeds, while atlas.GetSpriteData("x") passes 1 and is rejected before the atlas
			// is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)LuaInterface.ToLua.CheckObject<GlobalMapTextureAtlas>(L, 1);
			string text = LuaInterface.ToLua.CheckString(L, 2);
			// Whatever the atlas returns for that name is pushed back as the single result.
			GlobalMapSpriteData o = globalMapTextureAtlas.GetSpriteData(text);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// Takes four arguments: self, a list of Texture2D, a list of strings and a Material,
			// as in atlas:Reset(textures, names, mat).
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)LuaInterface.ToLua.CheckObject<GlobalMapTextureAtlas>(L, 1);
			// Both lists are checked against their exact generic List types, so they must be C#
			// list objects that were handed to Lua.
			System.Collections.Generic.List<UnityEngine.Texture2D> list = (System.Collections.Generic.List<UnityEngine.Texture2D>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Texture2D>));
			System.Collections.Generic.List<string> list2 = (System.Collections.Generic.List<string>)LuaInterface.ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<string>));
			UnityEngine.Material mat = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 4);
			globalMapTextureAtlas.Reset(list, list2, mat);
			// Reset returns nothing to Lua, so the callback returns 0.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mTexture(System.IntPtr L)
	{
		// obj is declared before the try so the catch can pass it along and the error handler can
		// tell whether the receiver itself was nil.
		object obj = null;
		try
		{
			// ToObject does no type check here. A nil receiver becomes null, the member access
			// below throws, and the catch reports the nil-index message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			UnityEngine.Texture2D mTexture = globalMapTextureAtlas.mTexture;
			// Texture2D and the collection fields are pushed with PushSealed, while the Material
			// accessors use the general Push.
			LuaInterface.ToLua.PushSealed(L, mTexture);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTexture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mSpriteDataList(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			System.Collections.Generic.List<GlobalMapSpriteData> mSpriteDataList = globalMapTextureAtlas.mSpriteDataList;
			LuaInterface.ToLua.PushSealed(L, mSpriteDataList);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSpriteDataList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mDict(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			System.Collections.Generic.Dictionary<string, GlobalMapSpriteData> mDict = globalMapTextureAtlas.mDict;
			LuaInterface.ToLua.PushSealed(L, mDict);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mDict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mName(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			string mName = globalMapTextureAtlas.mName;
			LuaInterface.LuaDLL.lua_pushstring(L, mName);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mMaterial(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			UnityEngine.Material mMaterial = globalMapTextureAtlas.mMaterial;
			LuaInterface.ToLua.Push(L, mMaterial);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mMaterial on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Texture(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			UnityEngine.Texture2D texture = globalMapTextureAtlas.Texture;
			LuaInterface.ToLua.PushSealed(L, texture);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Texture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Name(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			string name = globalMapTextureAtlas.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, name);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Material(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			UnityEngine.Material material = globalMapTextureAtlas.Material;
			LuaInterface.ToLua.Push(L, material);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Material on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mTexture(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			// Setters read the new value from stack slot 2, because slot 1 holds the atlas, as in
			// atlas.mTexture = tex.
			UnityEngine.Texture2D mTexture = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			globalMapTextureAtlas.mTexture = mTexture;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mTexture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mSpriteDataList(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			System.Collections.Generic.List<GlobalMapSpriteData> mSpriteDataList = (System.Collections.Generic.List<GlobalMapSpriteData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<GlobalMapSpriteData>));
			// Only mSpriteDataList is assigned here; mDict has its own setter and is not changed
			// by this one.
			globalMapTextureAtlas.mSpriteDataList = mSpriteDataList;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSpriteDataList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mDict(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			System.Collections.Generic.Dictionary<string, GlobalMapSpriteData> mDict = (System.Collections.Generic.Dictionary<string, GlobalMapSpriteData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, GlobalMapSpriteData>));
			globalMapTextureAtlas.mDict = mDict;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mDict on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mName(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			string mName = LuaInterface.ToLua.CheckString(L, 2);
			globalMapTextureAtlas.mName = mName;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mMaterial(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			// Material uses the generic CheckObject<T> overload and Texture2D uses the Type
			// overload. Both reject a value of the wrong type with a Lua error before anything is
			// assigned.
			UnityEngine.Material mMaterial = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
			globalMapTextureAtlas.mMaterial = mMaterial;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index mMaterial on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Name(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalMapTextureAtlas globalMapTextureAtlas = (GlobalMapTextureAtlas)obj;
			string name = LuaInterface.ToLua.CheckString(L, 2);
			// Name has a setter even though Texture and Material do not, so Lua can rename the
			// atlas through either Name or mName.
			globalMapTextureAtlas.Name = name;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
	}
}
