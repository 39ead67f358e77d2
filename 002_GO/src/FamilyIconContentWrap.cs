/*
 * Registers FamilyIconContent with Lua, exposing Start, Reset, equality and five fields. Reset is
 * the one overloaded entry: its callback counts the stack values to choose between the two-number
 * form and the form that also takes a name. The getters and setters share one pattern: they read
 * self from slot 1 and the new value from slot 2, and they report failures as Lua errors that name
 * the field.
 */
using System;
using LuaInterface;

public class FamilyIconContentWrap
{
		/// <summary>
		/// MonoBehaviour is the registered base, so in Lua, Unity members not listed here resolve
		/// through it.
		/// </summary>
		public static void Register(LuaState L)
		{
				L.BeginClass(typeof(FamilyIconContent), typeof(UnityEngine.MonoBehaviour), "FamilyIconContent");
				L.RegFunction("Start", Start);
				L.RegFunction("Reset", Reset);
				L.RegFunction("__eq", op_Equality);
				L.RegFunction("__tostring", ToLua.op_ToString);
				L.RegVar("iconSprite", get_iconSprite, set_iconSprite);
				L.RegVar("outlineSprite", get_outlineSprite, set_outlineSprite);
				L.RegVar("iconLabel", get_iconLabel, set_iconLabel);
				L.RegVar("iconLength", get_iconLength, set_iconLength);
				L.RegVar("baseOnWidth", get_baseOnWidth, set_baseOnWidth);
				L.EndClass();
		}

		/// <summary>
		/// Runs Start directly, which calls Reset with zero width and height. The call needs
		/// exactly one argument, the instance.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Start(IntPtr L)
		{
				try
				{
						ToLua.CheckArgsCount(L, 1);
						FamilyIconContent obj = (FamilyIconContent)ToLua.CheckObject<FamilyIconContent>(L, 1);
						obj.Start();
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e);
				}
		}

		/// <summary>
		/// Dispatches on the Lua stack size, which counts self: 3 means obj:Reset(w, h) and 4 means
		/// obj:Reset(w, h, name).
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Reset(IntPtr L)
		{
				try
				{
						int count = LuaDLL.lua_gettop(L);

						if (count == 3)
						{
								FamilyIconContent obj = (FamilyIconContent)ToLua.CheckObject<FamilyIconContent>(L, 1);
								// luaL_checknumber returns a double, and the int cast truncates
								// toward zero, so 12.9 becomes 12 and -0.5 becomes 0.
								int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
								int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
								// The three-value form passes an empty name, which Reset treats as
								// keeping the current sprite name.
								obj.Reset(arg0, arg1, string.Empty);
								return 0;
						}
						else if (count == 4)
						{
								FamilyIconContent obj = (FamilyIconContent)ToLua.CheckObject<FamilyIconContent>(L, 1);
								int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
								int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
								// Reset tests the name with IsNullOrEmpty, so an empty string here
								// behaves the same as the three-value form.
								string arg2 = ToLua.CheckString(L, 4);
								obj.Reset(arg0, arg1, arg2);
								return 0;
						}
						else
						{
								// Any other count, such as calling Reset without the instance or
								// with extra values, raises this Lua error instead of calling into
								// C#.
								return LuaDLL.luaL_throw(L, "invalid arguments to method: FamilyIconContent.Reset");
						}
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e);
				}
		}

		/// <summary>
		/// Compares with UnityEngine.Object's operator, so a destroyed icon equals nil in Lua. The
		/// call pushes one boolean.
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
		/// A nil self leaves o null, so reading the field throws, and the catch reports an attempt
		/// to index iconSprite on nil.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_iconSprite(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						UISprite ret = obj.iconSprite;
						// The cast to UnityEngine.Object selects the Push overload for Unity
						// objects.
						ToLua.Push(L, (UnityEngine.Object)ret);
						return 1;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconSprite on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_outlineSprite(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						UISprite ret = obj.outlineSprite;
						ToLua.Push(L, (UnityEngine.Object)ret);
						return 1;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSprite on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_iconLabel(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						UILabel ret = obj.iconLabel;
						ToLua.Push(L, (UnityEngine.Object)ret);
						return 1;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconLabel on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_iconLength(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						int ret = obj.iconLength;
						// iconLength is an int, so it is pushed with lua_pushinteger rather than
						// as a floating-point number.
						LuaDLL.lua_pushinteger(L, ret);
						return 1;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconLength on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_baseOnWidth(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						bool ret = obj.baseOnWidth;
						LuaDLL.lua_pushboolean(L, ret);
						return 1;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseOnWidth on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_iconSprite(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						// CheckObject passes only if the second argument is a UISprite; the same
						// rule applies to outlineSprite below.
						UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
						obj.iconSprite = arg0;
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconSprite on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_outlineSprite(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						UISprite arg0 = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
						obj.outlineSprite = arg0;
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index outlineSprite on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_iconLabel(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
						obj.iconLabel = arg0;
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconLabel on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_iconLength(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						// This uses the same truncating cast as Reset, so 7.9 is stored as 7.
						int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
						obj.iconLength = arg0;
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index iconLength on a nil value");
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_baseOnWidth(IntPtr L)
		{
				object o = null;

				try
				{
						o = ToLua.ToObject(L, 1);
						FamilyIconContent obj = (FamilyIconContent)o;
						// Only a Lua boolean is accepted. The value picks which side Reset keeps
						// fixed: true keeps the height and false keeps the width.
						bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
						obj.baseOnWidth = arg0;
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseOnWidth on a nil value");
				}
		}
}
