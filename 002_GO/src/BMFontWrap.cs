/*
 * Exposes BMFont to Lua scripts through the ToLua binding layer. Register builds a Lua class named
 * BMFont that binds a constructor, three methods, a tostring metamethod and eight properties, each
 * backed by a static callback. Every callback reads its arguments from the Lua stack at L, calls
 * the matching BMFont member, pushes any result and returns the number of values it pushed.
 * Exceptions are caught inside each callback and handed to toluaL_exception, so they reach Lua as
 * errors instead of crossing into native code. Register must run against a LuaState before scripts
 * can call BMFont.New or index these members.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class BMFontWrap
{
	/// <summary>
	/// The attribute marks this static method as a callback that native Lua code invokes, which
	/// ahead-of-time compiled runtimes need in order to call managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateBMFont(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The constructor accepts only an empty argument list; BMFont.New(1) gives a stack
			// size of 1 and falls through to the throw.
			if (count == 0)
			{
				BMFont font = new BMFont();
				ToLua.PushObject(L, font);
				// Returning 1 tells Lua that one value, the new font, was left on the stack.
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BMFont.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetGlyph(IntPtr L)
	{
		try
		{
			// Overloads are chosen by stack size: 2 means the font plus an index, and 3 adds a
			// boolean that is passed to the two-argument GetGlyph overload.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				BMFont font = (BMFont)ToLua.CheckObject<BMFont>(L, 1);
				// luaL_checknumber yields a double, and the cast truncates toward zero, so an
				// index of 65.7 becomes 65.
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				BMGlyph glyph = font.GetGlyph(index);
				ToLua.PushObject(L, glyph);
				return 1;
			}
			if (count == 3)
			{
				BMFont obj = (BMFont)ToLua.CheckObject<BMFont>(L, 1);
				int index = (int)LuaDLL.luaL_checknumber(L, 2);
				bool createIfMissing = LuaDLL.luaL_checkboolean(L, 3);
				BMGlyph glyph = obj.GetGlyph(index, createIfMissing);
				ToLua.PushObject(L, glyph);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: BMFont.GetGlyph");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		try
		{
			// A colon call such as font:Clear() puts only the instance on the stack, so exactly
			// one slot is required.
			ToLua.CheckArgsCount(L, 1);
			BMFont obj = (BMFont)ToLua.CheckObject<BMFont>(L, 1);
			obj.Clear();
			// Returning 0 means no values are handed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Trim(IntPtr L)
	{
		try
		{
			// Five slots are required: the instance followed by four numbers, each truncated to
			// int before Trim is called.
			ToLua.CheckArgsCount(L, 5);
			BMFont obj = (BMFont)ToLua.CheckObject<BMFont>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			obj.Trim(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isValid(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read from slot 1
		// to toluaL_exception, along with the nil-index message.
		object o = null;
		try
		{
			// ToObject does no type check. If slot 1 holds nil, the cast yields null and the
			// member access throws. A value of another type fails at the cast. Both cases land in
			// the catch block.
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			bool ret = obj.isValid;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isValid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_charSize(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			int ret = obj.charSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index charSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_baseOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			int ret = obj.baseOffset;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texWidth(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			int ret = obj.texWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texHeight(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			int ret = obj.texHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_glyphCount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			int ret = obj.glyphCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index glyphCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spriteName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			string ret = obj.spriteName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_glyphs(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			List<BMGlyph> ret = obj.glyphs;
			// The list returned by the glyphs member is pushed through PushSealed rather than
			// being turned into a Lua table here.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index glyphs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_charSize(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			// For a property assignment, the instance sits in slot 1 and the assigned value in
			// slot 2. The number is truncated to int in the same way as the method arguments.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.charSize = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index charSize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_baseOffset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.baseOffset = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_texWidth(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.texWidth = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texWidth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_texHeight(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.texHeight = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texHeight on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spriteName(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			BMFont obj = (BMFont)o;
			// CheckString validates slot 2 as a string before it is assigned.
			string value = ToLua.CheckString(L, 2);
			obj.spriteName = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	public static void Register(LuaState L)
	{
		// Every registration between BeginClass and EndClass is added to this class, so the calls
		// must stay inside that pair. typeof(object) is given as the base type.
		L.BeginClass(typeof(BMFont), typeof(object), "BMFont");
		L.RegFunction("GetGlyph", (LuaCSFunction)GetGlyph);
		L.RegFunction("Clear", (LuaCSFunction)Clear);
		L.RegFunction("Trim", (LuaCSFunction)Trim);
		// Lua scripts create instances with BMFont.New, which is routed to _CreateBMFont.
		L.RegFunction("New", (LuaCSFunction)_CreateBMFont);
		// __tostring uses the generic ToLua converter, so tostring(font) needs no BMFont-specific
		// code.
		L.RegFunction("__tostring", (LuaCSFunction)ToLua.op_ToString);
		// A null setter leaves isValid read-only from Lua. glyphCount and glyphs are registered
		// the same way below.
		L.RegVar("isValid", (LuaCSFunction)get_isValid, null);
		L.RegVar("charSize", (LuaCSFunction)get_charSize, (LuaCSFunction)set_charSize);
		L.RegVar("baseOffset", (LuaCSFunction)get_baseOffset, (LuaCSFunction)set_baseOffset);
		L.RegVar("texWidth", (LuaCSFunction)get_texWidth, (LuaCSFunction)set_texWidth);
		L.RegVar("texHeight", (LuaCSFunction)get_texHeight, (LuaCSFunction)set_texHeight);
		L.RegVar("glyphCount", (LuaCSFunction)get_glyphCount, null);
		L.RegVar("spriteName", (LuaCSFunction)get_spriteName, (LuaCSFunction)set_spriteName);
		L.RegVar("glyphs", (LuaCSFunction)get_glyphs, null);
		L.EndClass();
	}
}
