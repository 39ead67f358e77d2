/// <summary>
/// Connects PropResourceItem components to Lua. Register declares the class under the Lua name
/// PropResourceItem with MonoBehaviour as its base, then maps each script-visible method and field
/// to a static callback. Every callback receives only the raw Lua state pointer and reads its
/// values from stack slots: self is in slot 1, and any argument or assigned value is in slot 2. It
/// calls straight through to the component and returns how many values it pushed back. No state is
/// kept here between calls, since everything lives on the component. Any exception is caught and
/// raised as a Lua error, so it never crosses the native boundary.
/// </summary>
public class PropResourceItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because they
		// attach to the class table that BeginClass opens. Naming MonoBehaviour as the base links
		// this class to the base wrapper's registrations.
		L.BeginClass(typeof(PropResourceItem), typeof(UnityEngine.MonoBehaviour), "PropResourceItem");
		// Awake is exposed like any other method, so a script can call it again on an existing
		// component; nothing in this wrapper guards against repeated calls.
		L.RegFunction("Awake", (LuaInterface.LuaCSFunction)Awake);
		L.RegFunction("Clear", (LuaInterface.LuaCSFunction)Clear);
		L.RegFunction("UpdateAll", (LuaInterface.LuaCSFunction)UpdateAll);
		L.RegFunction("UpdateIcon", (LuaInterface.LuaCSFunction)UpdateIcon);
		L.RegFunction("UpdateQuality", (LuaInterface.LuaCSFunction)UpdateQuality);
		L.RegFunction("UpdateCountLabel", (LuaInterface.LuaCSFunction)UpdateCountLabel);
		L.RegFunction("OnResourceCountChanged", (LuaInterface.LuaCSFunction)OnResourceCountChanged);
		L.RegFunction("ItemOnClick", (LuaInterface.LuaCSFunction)ItemOnClick);
		L.RegFunction("ConfirmCallback", (LuaInterface.LuaCSFunction)ConfirmCallback);
		// Registers the __eq metamethod, so == between two wrapped components runs op_Equality
		// below instead of comparing the Lua userdata directly.
		L.RegFunction("__eq", (LuaInterface.LuaCSFunction)op_Equality);
		// __tostring reuses ToLua's shared string conversion rather than a conversion specific to
		// this type.
		L.RegFunction("__tostring", (LuaInterface.LuaCSFunction)LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so scripts both read and assign the field with
		// plain property syntax, such as item.countLabel = label.
		L.RegVar("outlineSprite", (LuaInterface.LuaCSFunction)get_outlineSprite, (LuaInterface.LuaCSFunction)set_outlineSprite);
		L.RegVar("iconSprite", (LuaInterface.LuaCSFunction)get_iconSprite, (LuaInterface.LuaCSFunction)set_iconSprite);
		L.RegVar("iconTexture", (LuaInterface.LuaCSFunction)get_iconTexture, (LuaInterface.LuaCSFunction)set_iconTexture);
		L.RegVar("iconRoot", (LuaInterface.LuaCSFunction)get_iconRoot, (LuaInterface.LuaCSFunction)set_iconRoot);
		L.RegVar("commonContent", (LuaInterface.LuaCSFunction)get_commonContent, (LuaInterface.LuaCSFunction)set_commonContent);
		L.RegVar("countLabel", (LuaInterface.LuaCSFunction)get_countLabel, (LuaInterface.LuaCSFunction)set_countLabel);
		// mResource is typed as the ResObject class while mIResource is typed as the IResrouce
		// interface; the accessors below keep those types on both read and write.
		L.RegVar("mResource", (LuaInterface.LuaCSFunction)get_mResource, (LuaInterface.LuaCSFunction)set_mResource);
		L.RegVar("mIResource", (LuaInterface.LuaCSFunction)get_mIResource, (LuaInterface.LuaCSFunction)set_mIResource);
		L.RegVar("mainAtlas", (LuaInterface.LuaCSFunction)get_mainAtlas, (LuaInterface.LuaCSFunction)set_mainAtlas);
		L.RegVar("resourceAtlas", (LuaInterface.LuaCSFunction)get_resourceAtlas, (LuaInterface.LuaCSFunction)set_resourceAtlas);
		// IResrouce and ResObject are registered as names of their own, separate from mIResource
		// and mResource, and each has its own accessor pair.
		L.RegVar("IResrouce", (LuaInterface.LuaCSFunction)get_IResrouce, (LuaInterface.LuaCSFunction)set_IResrouce);
		L.RegVar("ResObject", (LuaInterface.LuaCSFunction)get_ResObject, (LuaInterface.LuaCSFunction)set_ResObject);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback from native Lua code, which ahead-of-time compiled platforms
	/// need when a static method is handed to native code as a delegate.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Awake(System.IntPtr L)
	{
		try
		{
			// Requires exactly one value on the stack, the component itself, so an extra or
			// missing argument raises an error before the component is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a PropResourceItem and raises an error
			// otherwise, so a wrong receiver fails here rather than inside Awake.
			PropResourceItem obj = (PropResourceItem)LuaInterface.ToLua.CheckObject<PropResourceItem>(L, 1);
			obj.Awake();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch(System.Exception e)
		{
			// Raises the managed exception as a Lua error, so the script sees a failure message
			// instead of the exception escaping into native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PropResourceItem obj = (PropResourceItem)LuaInterface.ToLua.CheckObject<PropResourceItem>(L, 1);
			// Clear follows the same one-argument shape as Awake, and any work happens inside the
			// component.
			obj.Clear();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateAll(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PropResourceItem obj = (PropResourceItem)LuaInterface.ToLua.CheckObject<PropResourceItem>(L, 1);
			// Like the other Update methods, this takes no argument besides self, so a script can
			// only ask the component to refresh from its own fields.
			obj.UpdateAll();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateIcon(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PropResourceItem obj = (PropResourceItem)LuaInterface.ToLua.CheckObject<PropResourceItem>(L, 1);
			obj.UpdateIcon();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateQuality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PropResourceItem obj = (PropResourceItem)LuaInterface.ToLua.CheckObject<PropResourceItem>(L, 1);
			obj.UpdateQuality();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateCountLabel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PropResourceItem obj = (PropResourceItem)LuaInterface.ToLua.CheckObject<PropResourceItem>(L, 1);
			obj.UpdateCountLabel();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnResourceCountChanged(System.IntPtr L)
	{
		try
		{
			// Two values are expected: the component, and the IResrouce passed on to
			// OnResourceCountChanged.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PropResourceItem obj = (PropResourceItem)LuaInterface.ToLua.CheckObject<PropResourceItem>(L, 1);
			// Slot 2 is checked against the IResrouce interface rather than a concrete class, so
			// any wrapped object implementing it is accepted.
			IResrouce iResrouce = (IResrouce)LuaInterface.ToLua.CheckObject<IResrouce>(L, 2);
			obj.OnResourceCountChanged(iResrouce);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ItemOnClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			PropResourceItem obj = (PropResourceItem)LuaInterface.ToLua.CheckObject<PropResourceItem>(L, 1);
			// The call carries no arguments and pushes nothing back, so the Lua caller receives no
			// result from ItemOnClick.
			obj.ItemOnClick();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ConfirmCallback(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			PropResourceItem obj = (PropResourceItem)LuaInterface.ToLua.CheckObject<PropResourceItem>(L, 1);
			// Reads slot 2 as a boolean and raises an error if the script passed another type.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ConfirmCallback(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject fetches both operands without a type check. The casts accept any
			// UnityEngine.Object, so this component can be compared with any other Unity object. A
			// non-Unity operand makes the cast throw, and the comparison reports an error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This == is UnityEngine.Object's overloaded operator. Two references to the same
			// component give true, and a destroyed object compares equal to a null reference.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// The boolean pushed above is the single value handed back to Lua.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_outlineSprite(System.IntPtr L)
	{
        // o is declared outside the try so that the catch can pass whatever slot 1 resolved to
        // into the error report.
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            // If slot 1 was nil, the cast yields null and the field read below throws
            // NullReferenceException, which the catch reports with the nil-index message. A
            // non-nil value of another type throws InvalidCastException instead.
            PropResourceItem obj = (PropResourceItem)o;
			UISprite ret = obj.outlineSprite;
			// Push picks its overload from the static type of ret, which here is UISprite.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iconSprite(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UISprite ret = obj.iconSprite;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index iconSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iconTexture(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UITexture ret = obj.iconTexture;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index iconTexture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_iconRoot(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UnityEngine.Transform ret = obj.iconRoot;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index iconRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_commonContent(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UnityEngine.GameObject ret = obj.commonContent;
			// The GameObject is pushed through PushSealed, the pusher for sealed types, unlike the
			// other getters in this class.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index commonContent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_countLabel(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UILabel ret = obj.countLabel;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index countLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mResource(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			ResObject ret = obj.mResource;
			// mResource is a ResObject and goes through PushObject rather than a typed Push
			// overload.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mResource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mIResource(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			IResrouce ret = obj.mIResource;
			// The value is pushed through PushObject because its static type is the IResrouce
			// interface.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mIResource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_mainAtlas(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UIAtlas ret = obj.mainAtlas;
			// UIAtlas values are pushed like the other Unity objects, so a script can read one
			// atlas and assign it to either mainAtlas or resourceAtlas.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mainAtlas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_resourceAtlas(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UIAtlas ret = obj.resourceAtlas;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceAtlas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IResrouce(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			IResrouce ret = obj.IResrouce;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IResrouce on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ResObject(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			// ResObject here is a member typed IResrouce, not the ResObject class that
			// get_mResource returns, so both IResrouce and ResObject hand scripts an
			// IResrouce-typed value.
			IResrouce ret = obj.ResObject;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_outlineSprite(System.IntPtr L)
	{
        // Setters read the new value from slot 2 and do no argument count check, so only the first
        // two slots matter.
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			// CheckObject rejects a value of the wrong type with a Lua error before the
			// assignment, so a failed assignment leaves the previous sprite in place.
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.outlineSprite = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iconSprite(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.iconSprite = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index iconSprite on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iconTexture(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UITexture arg0 = (UITexture)LuaInterface.ToLua.CheckObject<UITexture>(L, 2);
			obj.iconTexture = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index iconTexture on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_iconRoot(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.iconRoot = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index iconRoot on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_commonContent(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			// Checks slot 2 against typeof(GameObject) through the non-generic CheckObject
			// overload, while the other setters use the generic form.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.commonContent = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index commonContent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_countLabel(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UILabel arg0 = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			obj.countLabel = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index countLabel on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mResource(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			// Typed as the ResObject class to match the getter, so an IResrouce value that is not
			// a ResObject is rejected here.
			ResObject arg0 = (ResObject)LuaInterface.ToLua.CheckObject<ResObject>(L, 2);
			obj.mResource = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mResource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mIResource(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			IResrouce arg0 = (IResrouce)LuaInterface.ToLua.CheckObject<IResrouce>(L, 2);
			// Writes only mIResource; this wrapper does not copy the value into IResrouce or
			// ResObject.
			obj.mIResource = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mIResource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_mainAtlas(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UIAtlas arg0 = (UIAtlas)LuaInterface.ToLua.CheckObject<UIAtlas>(L, 2);
			// mainAtlas and resourceAtlas are independent fields, and assigning one here leaves
			// the other unchanged.
			obj.mainAtlas = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mainAtlas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_resourceAtlas(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			UIAtlas arg0 = (UIAtlas)LuaInterface.ToLua.CheckObject<UIAtlas>(L, 2);
			obj.resourceAtlas = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceAtlas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IResrouce(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			IResrouce arg0 = (IResrouce)LuaInterface.ToLua.CheckObject<IResrouce>(L, 2);
			obj.IResrouce = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// The error text mentions indexing even though this is an assignment, because it is
			// the same message the getter uses for this member.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IResrouce on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ResObject(System.IntPtr L)
	{
        object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            PropResourceItem obj = (PropResourceItem)o;
			// Although the member is named ResObject, it accepts any IResrouce, as set_IResrouce
			// and set_mIResource do; this wrapper keeps the three assignments separate.
			IResrouce arg0 = (IResrouce)LuaInterface.ToLua.CheckObject<IResrouce>(L, 2);
			obj.ResObject = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ResObject on a nil value");
		}
	}
}
