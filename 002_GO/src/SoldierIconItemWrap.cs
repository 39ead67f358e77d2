/// <summary>
/// Gives Lua scripts access to a SoldierIconItem: a RefreshIcon method, equality and string
/// conversion, the iconSprite and scale fields for reading and writing, and PrefabName for reading
/// only. Register must run once against a LuaState before scripts touch the type, and it adds every
/// binding between BeginClass and EndClass. Each binding is a static callback that takes its
/// arguments from the Lua stack and turns any .NET exception into a Lua error. It returns how many
/// values it pushed: 1 for a read or comparison, 0 for a call or an assignment.
/// </summary>
public class SoldierIconItemWrap
{
	/// <summary>
	/// One delegate is cached per binding. Register reuses the cached instance on later calls
	/// instead of building a new one, and these static fields keep the delegate referenced for as
	/// long as the type is loaded.
	/// </summary>
	private static LuaInterface.LuaCSFunction refreshIconFunction;
	private static LuaInterface.LuaCSFunction equalityFunction;
	private static LuaInterface.LuaCSFunction toStringFunction;
	private static LuaInterface.LuaCSFunction getIconSpriteFunction;
	private static LuaInterface.LuaCSFunction setIconSpriteFunction;
	private static LuaInterface.LuaCSFunction getScaleFunction;
	private static LuaInterface.LuaCSFunction setScaleFunction;
	private static LuaInterface.LuaCSFunction getPrefabNameFunction;

	
	
	public SoldierIconItemWrap()
	{

	}

	public static void Register(LuaInterface.LuaState L)
	{
		LuaInterface.LuaState luaState = L;
		System.Type typeOf = typeof(SoldierIconItem);
		// BaseIconItem is named as the base type. Every RegFunction and RegVar call below is
		// attached to this class until EndClass, so none of them may move outside that pair.
		luaState.BeginClass(typeOf, typeof(BaseIconItem), "SoldierIconItem");
		LuaInterface.LuaState luaState2 = L;
		LuaInterface.LuaCSFunction func;
		// Every binding below follows the same pattern. If the field is empty, a delegate is
		// created and stored; otherwise the stored one is reused.
		if (SoldierIconItemWrap.refreshIconFunction != null)
		{
			func = SoldierIconItemWrap.refreshIconFunction;
		}
		else
		{
			func = new LuaInterface.LuaCSFunction(SoldierIconItemWrap.RefreshIcon);
			SoldierIconItemWrap.refreshIconFunction = func;
		}
		luaState2.RegFunction("RefreshIcon", func);
		LuaInterface.LuaState regFunction = L;
		LuaInterface.LuaCSFunction func2;
		if (SoldierIconItemWrap.equalityFunction != null)
		{
			func2 = SoldierIconItemWrap.equalityFunction;
		}
		else
		{
			func2 = new LuaInterface.LuaCSFunction(SoldierIconItemWrap.op_Equality);
			SoldierIconItemWrap.equalityFunction = func2;
		}
		// This becomes the Lua __eq metamethod, so when scripts write a == b on two icon objects,
		// op_Equality below decides the result.
		regFunction.RegFunction("__eq", func2);
		LuaInterface.LuaState luaState3 = L;
		LuaInterface.LuaCSFunction func3;
		if (SoldierIconItemWrap.toStringFunction != null)
		{
			func3 = SoldierIconItemWrap.toStringFunction;
		}
		else
		{
			func3 = new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString);
			SoldierIconItemWrap.toStringFunction = func3;
		}
		// __tostring uses the shared ToLua.op_ToString helper rather than a callback of its own.
		luaState3.RegFunction("__tostring", func3);
		LuaInterface.LuaState luaState4 = L;
		string name = "iconSprite";
		LuaInterface.LuaCSFunction get;
		if (SoldierIconItemWrap.getIconSpriteFunction != null)
		{
			get = SoldierIconItemWrap.getIconSpriteFunction;
		}
		else
		{
			get = new LuaInterface.LuaCSFunction(SoldierIconItemWrap.get_iconSprite);
			SoldierIconItemWrap.getIconSpriteFunction = get;
		}
		LuaInterface.LuaCSFunction set;
		if (SoldierIconItemWrap.setIconSpriteFunction != null)
		{
			set = SoldierIconItemWrap.setIconSpriteFunction;
		}
		else
		{
			set = new LuaInterface.LuaCSFunction(SoldierIconItemWrap.set_iconSprite);
			SoldierIconItemWrap.setIconSpriteFunction = set;
		}
		// iconSprite gets both a getter and a setter, so Lua can read it and assign to it.
		luaState4.RegVar(name, get, set);
		LuaInterface.LuaState luaState5 = L;
		string name2 = "scale";
		LuaInterface.LuaCSFunction get2;
		if (SoldierIconItemWrap.getScaleFunction != null)
		{
			get2 = SoldierIconItemWrap.getScaleFunction;
		}
		else
		{
			get2 = new LuaInterface.LuaCSFunction(SoldierIconItemWrap.get_scale);
			SoldierIconItemWrap.getScaleFunction = get2;
		}
		LuaInterface.LuaCSFunction set2;
		if (SoldierIconItemWrap.setScaleFunction != null)
		{
			set2 = SoldierIconItemWrap.setScaleFunction;
		}
		else
		{
			set2 = new LuaInterface.LuaCSFunction(SoldierIconItemWrap.set_scale);
			SoldierIconItemWrap.setScaleFunction = set2;
		}
		luaState5.RegVar(name2, get2, set2);
		LuaInterface.LuaState luaState6 = L;
		string name3 = "PrefabName";
		LuaInterface.LuaCSFunction get3;
		if (SoldierIconItemWrap.getPrefabNameFunction != null)
		{
			get3 = SoldierIconItemWrap.getPrefabNameFunction;
		}
		else
		{
			get3 = new LuaInterface.LuaCSFunction(SoldierIconItemWrap.get_PrefabName);
			SoldierIconItemWrap.getPrefabNameFunction = get3;
		}
		// The setter is null, so scripts can read PrefabName but cannot assign it.
		luaState6.RegVar(name3, get3, null);
		// EndClass closes the definition. Any registration made after this line would not belong
		// to SoldierIconItem.
		L.EndClass();
	}

	/// <summary>
	/// Mono needs this attribute to call a static method from native Lua code under ahead-of-time
	/// compilation.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int RefreshIcon(System.IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are expected: the icon itself (self from a colon call) and the
			// data. CheckObject raises an error when either one has the wrong type.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			SoldierIconItem soldierIconItem = (SoldierIconItem)LuaInterface.ToLua.CheckObject<SoldierIconItem>(L, 1);
			BaseAdaptedItemData itemData = (BaseAdaptedItemData)LuaInterface.ToLua.CheckObject<BaseAdaptedItemData>(L, 2);
			soldierIconItem.RefreshIcon(itemData);
			result = 0;
		}
		catch (System.Exception e)
		{
			// The exception becomes a Lua error here instead of unwinding through native code.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, unlike CheckObject. If an argument is not a
			// UnityEngine.Object, the cast throws and the catch reports it.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object o = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses Unity's == overload, so an object that has been destroyed compares equal
			// to null and to other destroyed references.
			bool b = obj == o;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iconSprite(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to toluaL_exception. If slot 1
		// holds nil, the cast gives null, the field access throws, and the nil-index message is
		// what gets reported.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierIconItem soldierIconItem = (SoldierIconItem)obj;
			UISprite o = soldierIconItem.iconSprite;
			// The cast picks the UnityEngine.Object overload of Push.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index iconSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierIconItem soldierIconItem = (SoldierIconItem)obj;
			UnityEngine.Transform o = soldierIconItem.scale;
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PrefabName(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierIconItem soldierIconItem = (SoldierIconItem)obj;
			string s = soldierIconItem.PrefabName;
			LuaInterface.LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PrefabName on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iconSprite(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierIconItem soldierIconItem = (SoldierIconItem)obj;
			// Slot 2 must be a UISprite, or CheckObject raises an error before the field is
			// changed.
			UISprite iconSprite = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			soldierIconItem.iconSprite = iconSprite;
			// A setter pushes nothing back, so it returns 0.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index iconSprite on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			SoldierIconItem soldierIconItem = (SoldierIconItem)obj;
			UnityEngine.Transform scale = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			soldierIconItem.scale = scale;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
		return result;
	}
}
