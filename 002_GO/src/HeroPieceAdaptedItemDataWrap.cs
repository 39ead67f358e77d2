/*
 * Exposes HeroPieceAdaptedItemData to Lua as a class derived from BaseAdaptedItemData, with a
 * constructor, a ShowInfoDialog method, read-write fields and read-only properties. Register binds
 * each Lua name to a static callback; Lua calls one through the state pointer, with the object in
 * stack slot 1 and any argument in slot 2. Each callback reads its arguments, does one call or
 * member access on the object, pushes any result, and returns how many values it pushed. Any
 * exception is caught and passed to toluaL_exception, so C# errors do not cross into native Lua
 * code unhandled.
 */
using System;
using LuaInterface;
using UnityEngine;

public class HeroPieceAdaptedItemDataWrap
{
	public static void Register(LuaState L)
	{
		// Passing BaseAdaptedItemData as the base type ties this class table to the base class's
		// registration, so members not listed here are looked up there.
		L.BeginClass(typeof(HeroPieceAdaptedItemData), typeof(BaseAdaptedItemData), "HeroPieceAdaptedItemData");
		L.RegFunction("ShowInfoDialog", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.ShowInfoDialog));
		L.RegFunction("New", new LuaCSFunction(HeroPieceAdaptedItemDataWrap._CreateHeroPieceAdaptedItemData));
		// Converting an instance to a string in Lua goes through the library's shared ToString
		// handler.
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Id", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_Id), new LuaCSFunction(HeroPieceAdaptedItemDataWrap.set_Id));
		L.RegVar("spriteName", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_spriteName), new LuaCSFunction(HeroPieceAdaptedItemDataWrap.set_spriteName));
		L.RegVar("quality", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_quality), new LuaCSFunction(HeroPieceAdaptedItemDataWrap.set_quality));
		L.RegVar("selfType", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_selfType), new LuaCSFunction(HeroPieceAdaptedItemDataWrap.set_selfType));
		L.RegVar("piece", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_piece), new LuaCSFunction(HeroPieceAdaptedItemDataWrap.set_piece));
		// From here on, the entries have a null setter, so Lua can read these properties but
		// cannot assign them.
		L.RegVar("Quality", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_Quality), null);
		L.RegVar("SpriteName", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_SpriteName), null);
		L.RegVar("Atlas", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_Atlas), null);
		L.RegVar("Name", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_Name), null);
		L.RegVar("IconScale", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_IconScale), null);
		L.RegVar("Count", new LuaCSFunction(HeroPieceAdaptedItemDataWrap.get_Count), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateHeroPieceAdaptedItemData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count; only exactly two arguments build an object, and
			// any other count raises a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// luaL_checknumber raises a Lua error for a non-number, and the cast truncates, so
				// 12.8 becomes 12.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 1);
				ItemType itemType = (ItemType)LuaInterface.ToLua.CheckObject(L, 2, typeof(ItemType));
				HeroPieceAdaptedItemData obj = new HeroPieceAdaptedItemData(num2, itemType);
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HeroPieceAdaptedItemData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowInfoDialog(IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Slot 1 is the receiver, so this must be called with colon syntax or with the object
			// passed as the first argument.
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)LuaInterface.ToLua.CheckObject<HeroPieceAdaptedItemData>(L, 1);
			heroPieceAdaptedItemData.ShowInfoDialog();
			// The method pushes nothing, so it returns zero results to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass whatever was read from slot
		// 1 to toluaL_exception, together with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 yields null, this cast still succeeds and the member access below throws,
			// which the catch reports with the nil-index message.
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			int id = heroPieceAdaptedItemData.Id;
			// Id is an int and is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spriteName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			string spriteName = heroPieceAdaptedItemData.spriteName;
			// String values are pushed as Lua strings.
			LuaDLL.lua_pushstring(L, spriteName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index spriteName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_quality(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			int quality = heroPieceAdaptedItemData.quality;
			LuaDLL.lua_pushinteger(L, quality);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index quality on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_selfType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			PieceType selfType = heroPieceAdaptedItemData.selfType;
			// selfType goes through the enum-aware Push, so Lua receives a PieceType value and not
			// a plain number.
			LuaInterface.ToLua.Push(L, selfType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selfType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_piece(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			Piece piece = heroPieceAdaptedItemData.piece;
			// piece is pushed with PushObject, which hands Lua a reference to the C# Piece object.
			LuaInterface.ToLua.PushObject(L, piece);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index piece on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Quality(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			int quality = heroPieceAdaptedItemData.Quality;
			LuaDLL.lua_pushinteger(L, quality);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Quality on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SpriteName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			string spriteName = heroPieceAdaptedItemData.SpriteName;
			LuaDLL.lua_pushstring(L, spriteName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpriteName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Atlas(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			UIAtlas atlas = heroPieceAdaptedItemData.Atlas;
			// Atlas uses the UIAtlas overload of Push, since the value is a Unity object.
			LuaInterface.ToLua.Push(L, atlas);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Atlas on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			string name = heroPieceAdaptedItemData.Name;
			LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IconScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			Vector3 iconScale = heroPieceAdaptedItemData.IconScale;
			// IconScale is a Vector3 value, pushed through its own Push overload.
			LuaInterface.ToLua.Push(L, iconScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconScale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			int count = heroPieceAdaptedItemData.Count;
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters read the target from slot 1 and the new value from slot 2, and return 0
			// because they push no result.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			// A non-number raises a Lua error before the field changes, and a fractional value is
			// truncated, so 7.5 stores 7.
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			heroPieceAdaptedItemData.Id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spriteName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			// CheckString raises a Lua error if slot 2 cannot be read as a string, so spriteName
			// is left unchanged.
			string text = LuaInterface.ToLua.CheckString(L, 2);
			heroPieceAdaptedItemData.spriteName = text;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index spriteName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_quality(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			// As with Id, the Lua number is truncated toward zero before it is stored as quality.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			heroPieceAdaptedItemData.quality = num;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index quality on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_selfType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			// CheckObject with typeof(PieceType) checks that slot 2 holds a PieceType before it is
			// unboxed into the field.
			PieceType pieceType = (PieceType)LuaInterface.ToLua.CheckObject(L, 2, typeof(PieceType));
			heroPieceAdaptedItemData.selfType = pieceType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index selfType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_piece(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			HeroPieceAdaptedItemData heroPieceAdaptedItemData = (HeroPieceAdaptedItemData)obj;
			// The generic CheckObject checks that slot 2 is a Piece; the field then refers to that
			// object.
			Piece piece = (Piece)LuaInterface.ToLua.CheckObject<Piece>(L, 2);
			heroPieceAdaptedItemData.piece = piece;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index piece on a nil value");
		}
		return result;
	}
}
