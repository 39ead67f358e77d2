/*
 * Exposes the ResChangeItemCtrl MonoBehaviour to Lua scripts through tolua. Register records the
 * class, its methods, the == and tostring metamethods, and five field accessors on a LuaState, and
 * it must run before any script touches the class. Each entry is a static callback that reads its
 * arguments from the Lua stack, calls the instance, and pushes any result back. Overloaded methods
 * choose a C# overload by how many stack slots there are, and the instance counts as one of them.
 * Every callback catches managed exceptions and returns them as Lua errors, so none crosses the
 * native boundary.
 */
using System;
using LuaInterface;

public class ResChangeItemCtrlWrap
{
	public static void Register(LuaState L)
	{
		// Giving MonoBehaviour as the base lets lookups that miss here fall through to the
		// inherited members, and the string is the name scripts see. Everything registered up to
		// the matching EndClass belongs to this class.
		L.BeginClass(typeof(ResChangeItemCtrl), typeof(UnityEngine.MonoBehaviour), "ResChangeItemCtrl");
		L.RegFunction("Init", Init);
		L.RegFunction("Update", Update);
		L.RegFunction("ResourceChange", ResourceChange);
		L.RegFunction("DisplayResourceChanged", DisplayResourceChanged);
		L.RegFunction("LoadAtlasAsync", LoadAtlasAsync);
		// Lua == on two userdata is routed to op_Equality, so comparisons use Unity's object
		// equality rather than raw reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter: reading the field from Lua calls get_, and
		// assigning to it calls set_.
		L.RegVar("resourceChangeItemList", get_resourceChangeItemList, set_resourceChangeItemList);
		L.RegVar("resourceChangedIntervalTimer", get_resourceChangedIntervalTimer, set_resourceChangedIntervalTimer);
		L.RegVar("cachedChangedResource", get_cachedChangedResource, set_cachedChangedResource);
		L.RegVar("cachedChangedStr", get_cachedChangedStr, set_cachedChangedStr);
		L.RegVar("resourceChangeItemPrefab", get_resourceChangeItemPrefab, set_resourceChangeItemPrefab);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT-compiled builds hand this static method to native Lua as a function
	/// pointer. Every callback here needs it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			// A count of 1 is just the instance, as in obj:Init(). Any extra argument raises an
			// error instead of being ignored, and the return of 0 means nothing is pushed.
			ToLua.CheckArgsCount(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)ToLua.CheckObject<ResChangeItemCtrl>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)ToLua.CheckObject<ResChangeItemCtrl>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ResourceChange(IntPtr L)
	{
		try
		{
			// The slot count includes self. For example, obj:ResourceChange("gold", 50) gives 3
			// and takes the name overload, while obj:ResourceChange(t, 50, 2) gives 4 and takes
			// the ItemType overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				ResChangeItemCtrl obj = (ResChangeItemCtrl)ToLua.CheckObject<ResChangeItemCtrl>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// luaL_checknumber yields a double, and the int cast truncates toward zero, so
				// 12.9 becomes 12 and -3.7 becomes -3.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.ResourceChange(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ResChangeItemCtrl obj = (ResChangeItemCtrl)ToLua.CheckObject<ResChangeItemCtrl>(L, 1);
				// Slot 2 must hold a value tolua recognises as ItemType. A Lua string in a
				// four-argument call is rejected here rather than sent to the name overload.
				ItemType arg0 = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.ResourceChange(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as a call with self alone, raises a Lua error that names
				// the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ResChangeItemCtrl.ResourceChange");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int DisplayResourceChanged(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch mirrors ResourceChange: 3 slots select the string overload and 4 slots
			// select the ItemType overload.
			if (count == 3)
			{
				ResChangeItemCtrl obj = (ResChangeItemCtrl)ToLua.CheckObject<ResChangeItemCtrl>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.DisplayResourceChanged(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				ResChangeItemCtrl obj = (ResChangeItemCtrl)ToLua.CheckObject<ResChangeItemCtrl>(L, 1);
				ItemType arg0 = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.DisplayResourceChanged(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ResChangeItemCtrl.DisplayResourceChanged");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int LoadAtlasAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only self, null is passed as the callback. With 2 slots, the second must be a
			// Lua function or delegate convertible to Action.
			if (count == 1)
			{
				ResChangeItemCtrl obj = (ResChangeItemCtrl)ToLua.CheckObject<ResChangeItemCtrl>(L, 1);
				System.Collections.IEnumerator ret = obj.LoadAtlasAsync(null);
				// The enumerator is pushed back without being advanced here, so running it is left
				// to the Lua caller. This is the only method callback that returns a value.
				ToLua.Push(L, ret);
				return 1;
			}
			else if (count == 2)
			{
				ResChangeItemCtrl obj = (ResChangeItemCtrl)ToLua.CheckObject<ResChangeItemCtrl>(L, 1);
				Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
				System.Collections.IEnumerator ret = obj.LoadAtlasAsync(arg0);
				ToLua.Push(L, ret);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: ResChangeItemCtrl.LoadAtlasAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either side may be nil. A non-Unity
			// object fails the cast and surfaces as a Lua error through the catch. Unity's == also
			// treats a destroyed object as equal to null.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool ret = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resourceChangeItemList(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception. When slot 1
		// was nil, the error then reads as indexing a nil value instead of a bare exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 is nil, the cast gives null and the field read below throws, which lands
			// in the catch with the nil-index message.
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			System.Collections.Generic.List<ResourceChangeItem> ret = obj.resourceChangeItemList;
			// List is a reference type, so Lua receives the controller's own list, and changes
			// made through it affect the controller.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceChangeItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resourceChangedIntervalTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			float ret = obj.resourceChangedIntervalTimer;
			// The float widens to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceChangedIntervalTimer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cachedChangedResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			System.Collections.Generic.Queue<ItemTypeData> ret = obj.cachedChangedResource;
			// The queue is pushed by reference, so enqueuing or dequeuing from Lua changes the
			// controller's pending items.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedChangedResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_cachedChangedStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			System.Collections.Generic.Queue<BeltaVel.ExtendType.Pair<string, int>> ret = obj.cachedChangedStr;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedChangedStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resourceChangeItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			UnityEngine.GameObject ret = obj.resourceChangeItemPrefab;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceChangeItemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resourceChangeItemList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			// CheckObject with an explicit type rejects a value of any other type. On success, the
			// field points at the caller's list and the old one is no longer held by the
			// controller.
			System.Collections.Generic.List<ResourceChangeItem> arg0 = (System.Collections.Generic.List<ResourceChangeItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<ResourceChangeItem>));
			obj.resourceChangeItemList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceChangeItemList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resourceChangedIntervalTimer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			// Lua numbers are doubles, so narrowing to float can lose precision on large or finely
			// fractional values.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.resourceChangedIntervalTimer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceChangedIntervalTimer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cachedChangedResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			System.Collections.Generic.Queue<ItemTypeData> arg0 = (System.Collections.Generic.Queue<ItemTypeData>)ToLua.CheckObject<System.Collections.Generic.Queue<ItemTypeData>>(L, 2);
			obj.cachedChangedResource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedChangedResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_cachedChangedStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			// The generic arguments must match exactly: a queue of any other element type is
			// rejected before assignment.
			System.Collections.Generic.Queue<BeltaVel.ExtendType.Pair<string, int>> arg0 = (System.Collections.Generic.Queue<BeltaVel.ExtendType.Pair<string, int>>)ToLua.CheckObject<System.Collections.Generic.Queue<BeltaVel.ExtendType.Pair<string, int>>>(L, 2);
			obj.cachedChangedStr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedChangedStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resourceChangeItemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ResChangeItemCtrl obj = (ResChangeItemCtrl)o;
			// Slot 2 must be a GameObject. A component or other Unity object is rejected instead
			// of converted.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.resourceChangeItemPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resourceChangeItemPrefab on a nil value");
		}
	}
}
