using System;

public class AutoDialogWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(AutoDialog), typeof(FixedDialog), "AutoDialog");
		L.RegFunction("Awake", Awake);
		L.RegFunction("Start", Start);
		L.RegFunction("SetContent", SetContent);
		L.RegFunction("ContentLabelPos", ContentLabelPos);
		L.RegFunction("CustomContentHeight", CustomContentHeight);
		L.RegFunction("CustomContent", CustomContent);
		L.RegFunction("SetSpeakerStyle", SetSpeakerStyle);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("menuBg", get_menuBg, set_menuBg);
		L.RegVar("yesButton", get_yesButton, set_yesButton);
		L.RegVar("noButton", get_noButton, set_noButton);
		L.RegVar("naughtyFaceObject", get_naughtyFaceObject, set_naughtyFaceObject);
		L.RegVar("yesButtonOriginX", get_yesButtonOriginX, set_yesButtonOriginX);
		L.RegVar("noButtonOriginX", get_noButtonOriginX, set_noButtonOriginX);
		L.RegVar("buttonRowNumber", get_buttonRowNumber, set_buttonRowNumber);
		L.RegVar("titleBgHeight", get_titleBgHeight, set_titleBgHeight);
		L.RegVar("C_Tetxure", get_C_Tetxure, set_C_Tetxure);
		L.RegVar("texterid", get_texterid, set_texterid);
		L.RegVar("TexterID", null, set_TexterID);
		L.RegVar("TitleBgHeightParam", get_TitleBgHeightParam, null);
		L.RegVar("MenuBgHeightParam", get_MenuBgHeightParam, null);
		L.RegVar("ButtonHeight", get_ButtonHeight, null);
		L.RegVar("ButtonPositionParam", get_ButtonPositionParam, null);
		L.RegVar("MinMenuBgHeight", get_MinMenuBgHeight, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AutoDialog obj = (AutoDialog)LuaInterface.ToLua.CheckObject<AutoDialog>(L, 1);
			obj.Awake();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AutoDialog obj = (AutoDialog)LuaInterface.ToLua.CheckObject<AutoDialog>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetContent(IntPtr L)
	{
		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				AutoDialog obj = (AutoDialog)LuaInterface.ToLua.CheckObject<AutoDialog>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.SetContent(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				AutoDialog obj = (AutoDialog)LuaInterface.ToLua.CheckObject<AutoDialog>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				string arg1 = LuaInterface.ToLua.CheckString(L, 3);
				ConfirmStyle arg2 = (ConfirmStyle)LuaInterface.ToLua.CheckObject(L, 4, typeof(ConfirmStyle));
				obj.SetContent(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: AutoDialog.SetContent");
			}
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ContentLabelPos(IntPtr L)
	{
		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AutoDialog obj = (AutoDialog)LuaInterface.ToLua.CheckObject<AutoDialog>(L, 1);
			UnityEngine.Vector3 o = obj.ContentLabelPos();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CustomContentHeight(IntPtr L)
	{
		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AutoDialog obj = (AutoDialog)LuaInterface.ToLua.CheckObject<AutoDialog>(L, 1);
			int o = obj.CustomContentHeight();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CustomContent(IntPtr L)
	{
		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			AutoDialog obj = (AutoDialog)LuaInterface.ToLua.CheckObject<AutoDialog>(L, 1);
			obj.CustomContent();
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSpeakerStyle(IntPtr L)
	{
		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			AutoDialog obj = (AutoDialog)LuaInterface.ToLua.CheckObject<AutoDialog>(L, 1);
			XiaoChanStyle arg0 = (XiaoChanStyle)LuaInterface.ToLua.CheckObject(L, 2, typeof(XiaoChanStyle));
			obj.SetSpeakerStyle(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj == arg0;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_menuBg(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UISprite ret = obj.menuBg;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index menuBg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_yesButton(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UnityEngine.GameObject ret = obj.yesButton;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yesButton on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_noButton(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UnityEngine.GameObject ret = obj.noButton;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index noButton on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_naughtyFaceObject(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UnityEngine.GameObject ret = obj.naughtyFaceObject;
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index naughtyFaceObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_yesButtonOriginX(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.yesButtonOriginX;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yesButtonOriginX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_noButtonOriginX(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.noButtonOriginX;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index noButtonOriginX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_buttonRowNumber(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.buttonRowNumber;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonRowNumber on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_titleBgHeight(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.titleBgHeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index titleBgHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_C_Tetxure(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UITexture ret = obj.C_Tetxure;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index C_Tetxure on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_texterid(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.texterid;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texterid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TitleBgHeightParam(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.TitleBgHeightParam;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TitleBgHeightParam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MenuBgHeightParam(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.MenuBgHeightParam;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MenuBgHeightParam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ButtonHeight(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.ButtonHeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ButtonPositionParam(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.ButtonPositionParam;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ButtonPositionParam on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MinMenuBgHeight(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int ret = obj.MinMenuBgHeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MinMenuBgHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_menuBg(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UISprite arg0 = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			obj.menuBg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index menuBg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_yesButton(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.yesButton = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yesButton on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_noButton(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.noButton = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index noButton on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_naughtyFaceObject(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.naughtyFaceObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index naughtyFaceObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_yesButtonOriginX(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.yesButtonOriginX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index yesButtonOriginX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_noButtonOriginX(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.noButtonOriginX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index noButtonOriginX on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_buttonRowNumber(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.buttonRowNumber = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index buttonRowNumber on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_titleBgHeight(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.titleBgHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index titleBgHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_C_Tetxure(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			UITexture arg0 = (UITexture)LuaInterface.ToLua.CheckObject<UITexture>(L, 2);
			obj.C_Tetxure = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index C_Tetxure on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_texterid(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.texterid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index texterid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TexterID(IntPtr L)
	{
		object o = null;

		try
		{
#if _LuaDebug
			LuaInterface.LuaDLL.luaL_error(L, "LuaDebug");
#endif
			o = LuaInterface.ToLua.ToObject(L, 1);
			AutoDialog obj = (AutoDialog)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TexterID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TexterID on a nil value");
		}
	}
}
