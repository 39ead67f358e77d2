/*
 * Registers FamilyExploreTopSceneContent with the Lua state so scripts can call Update, compare
 * instances, and read or write its three fields. Each callback reads its arguments from the Lua
 * stack, calls or touches the C# object, pushes any result, and returns how many values it pushed.
 * C# exceptions are caught and turned into Lua errors.
 */
using System;
using LuaInterface;

public class FamilyExploreTopSceneContentWrap
{
		/// <summary>
		/// BeginClass names MonoBehaviour as the base, so members not listed here are looked up on
		/// it. Every RegFunction and RegVar must sit between BeginClass and EndClass.
		/// </summary>
		public static void Register(LuaState L)
		{
				L.BeginClass(typeof(FamilyExploreTopSceneContent), typeof(UnityEngine.MonoBehaviour), "FamilyExploreTopSceneContent");
				L.RegFunction("Update", Update);
				L.RegFunction("__eq", op_Equality);
				L.RegFunction("__tostring", ToLua.op_ToString);
				L.RegVar("landScrollView", get_landScrollView, set_landScrollView);
				L.RegVar("speed", get_speed, set_speed);
				L.RegVar("isRight", get_isRight, set_isRight);
				L.EndClass();
		}

		/// <summary>
		/// The attribute lets native Lua code call this static method under ahead-of-time
		/// compilation. The call needs exactly one argument, the instance, and returns 0 because
		/// nothing is pushed.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Update(IntPtr L)
		{
				try
				{
						ToLua.CheckArgsCount(L, 1);
						FamilyExploreTopSceneContent obj = (FamilyExploreTopSceneContent)ToLua.CheckObject<FamilyExploreTopSceneContent>(L, 1);
						obj.Update();
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e);
				}
		}

		/// <summary>
		/// Uses UnityEngine.Object equality, so a destroyed component compares equal to nil. The
		/// call pushes one boolean and returns 1.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int op_Equality(IntPtr L)
		{
				try
				{
						ToLua.CheckArgsCount(L, 2);
						UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
						UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
						bool result = arg0 == arg1;
						LuaDLL.lua_pushboolean(L, result);
						return 1;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e);
				}
		}

		/// <summary>
		/// Getters take the instance with ToObject rather than CheckObject, so a nil self leaves o
		/// null and the field access throws. The catch then passes o and an "attempt to index"
		/// message to the Lua error.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_landScrollView(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyExploreTopSceneContent obj = (FamilyExploreTopSceneContent)o;
						UIScrollView ret = obj.landScrollView;
						ToLua.Push(L, (UnityEngine.Object)ret);
						return 1;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index landScrollView on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_speed(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyExploreTopSceneContent obj = (FamilyExploreTopSceneContent)o;
						float ret = obj.speed;
						// The float is pushed as a Lua number, which is a double, so the value
						// reads back unchanged.
						LuaDLL.lua_pushnumber(L, ret);
						return 1;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_isRight(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyExploreTopSceneContent obj = (FamilyExploreTopSceneContent)o;
						bool ret = obj.isRight;
						LuaDLL.lua_pushboolean(L, ret);
						return 1;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRight on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_landScrollView(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyExploreTopSceneContent obj = (FamilyExploreTopSceneContent)o;
						// CheckObject raises a Lua error if the second argument is not a
						// UIScrollView.
						UIScrollView arg0 = (UIScrollView)ToLua.CheckObject<UIScrollView>(L, 2);
						obj.landScrollView = arg0;
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index landScrollView on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_speed(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyExploreTopSceneContent obj = (FamilyExploreTopSceneContent)o;
						// The Lua number is a double, so the cast to float can lose precision; for
						// example, 0.1 is stored as the nearest float.
						float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
						obj.speed = arg0;
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_isRight(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyExploreTopSceneContent obj = (FamilyExploreTopSceneContent)o;
						// Requires a Lua boolean; other values raise an error instead of being
						// treated as truthy.
						bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
						obj.isRight = arg0;
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRight on a nil value");
				}
		}
}
