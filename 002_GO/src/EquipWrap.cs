/*
 * Exposes the game's Equip class to Lua scripts through ToLua. Register records a constructor, two
 * instance methods, a tostring handler and a getter/setter pair for each member, all under the Lua
 * name "Equip". Each callback reads its receiver and arguments from the Lua stack, forwards the
 * call to the Equip object, and returns how many values it pushed back. Getters and setters run
 * only when a script reads or writes one of the registered names. Any managed exception is turned
 * into a Lua error so it does not escape across the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own; all data lives in the Equip instances
/// that Lua passes in.
/// </summary>
public class EquipWrap
{
	/// <summary>
	/// Must run on the LuaState before any script touches Equip, because until then Lua has no
	/// class table for it; every call between BeginClass and EndClass attaches to that one class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming ResObject as the base lets Lua find members that Equip inherits, provided
		// ResObject is registered too.
		L.BeginClass(typeof(Equip), typeof(ResObject), "Equip");
		L.RegFunction("EquipCanWear", EquipCanWear);
		L.RegFunction("RefreshGain", RefreshGain);
		// Scripts create instances with Equip.New(id); the C# name _CreateEquip is used only here.
		L.RegFunction("New", _CreateEquip);
		// Makes Lua's tostring(equip) go through ToLua's op_ToString helper instead of printing a
		// raw userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading equip.id calls get_id and writing
		// equip.id = x calls set_id.
		L.RegVar("id", get_id, set_id);
		L.RegVar("data", get_data, set_data);
		L.RegVar("equipmentFormulaData", get_equipmentFormulaData, set_equipmentFormulaData);
		L.RegVar("gained", get_gained, set_gained);
		L.RegVar("weared", get_weared, set_weared);
		L.RegVar("heroList", get_heroList, set_heroList);
		L.RegVar("elevel", get_elevel, set_elevel);
		L.RegVar("Event_WearStage_Change", get_Event_WearStage_Change, set_Event_WearStage_Change);
		// The capitalised names from here on are bound to different Equip members from the
		// lowercase ones above; whether Id and id, for example, share storage is decided by Equip,
		// not by this wrapper.
		L.RegVar("HeroList", get_HeroList, set_HeroList);
		L.RegVar("Weared", get_Weared, set_Weared);
		L.RegVar("NameText", get_NameText, set_NameText);
		L.RegVar("Id", get_Id, set_Id);
		L.RegVar("Count", get_Count, set_Count);
		L.RegVar("Elevel", get_Elevel, set_Elevel);
		L.RegVar("EquipData", get_EquipData, set_EquipData);
		L.RegVar("EquipmentFormulaData", get_EquipmentFormulaData, set_EquipmentFormulaData);
		L.RegVar("Gained", get_Gained, set_Gained);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the static method be handed to native Lua as a callback, which runtimes
	/// that compile ahead of time require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateEquip(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack; Equip.New(id) is called with a
			// dot, so there is no self slot and the count is 1.
			int count = LuaDLL.lua_gettop(L);

			// Only the one-argument form is accepted: Equip.New() gives 0 and Equip.New(id, 5)
			// gives 2, and both fall through to the error below.
			if (count == 1)
			{
				// CheckObject raises a Lua error when the argument is not an EquipID, so the
				// constructor never receives a wrong type.
				EquipID a1 = (EquipID)ToLua.CheckObject(L, 1, typeof(EquipID));
				Equip obj = new Equip(a1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			
			// Reports the wrong argument count to the script as a Lua error naming Equip.New.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Equip.New");
		}
		catch (Exception e)
		{
			// Converts any C# exception from the checks or the constructor into a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects colon syntax, equip:EquipCanWear(hero), so slot 1 holds the Equip and slot 2 the
	/// Hero; any other count of stack values is rejected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EquipCanWear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Equip obj = (Equip)ToLua.CheckObject<Equip>(L, 1);
			Hero h = (Hero)ToLua.CheckObject<Hero>(L, 2);
			// The rule that decides wearability lives in Equip.EquipCanWear; this wrapper only
			// forwards the Hero and pushes the boolean answer as its single result.
			bool o = obj.EquipCanWear(h);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Called as equip:RefreshGain(); it takes no further argument and pushes nothing, so it
	/// returns 0 and the script receives no value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshGain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Equip obj = (Equip)ToLua.CheckObject<Equip>(L, 1);
			obj.RefreshGain();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for equip.id; like every getter below, it reads the receiver from slot 1 and pushes
	/// exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver, possibly still null, to
		// toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check; when slot 1 is nil, o stays null and the member access
			// below throws, which lands in the catch.
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipID ret = obj.id;
			// ToLua.Push is picked by the static type EquipID, whereas class-typed values such as
			// EquipmentData below go through PushObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o together with a message naming the member lets the error say which field
			// was read on a nil value.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipmentData ret = obj.data;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_equipmentFormulaData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipmentFormulaData ret = obj.equipmentFormulaData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentFormulaData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gained(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			bool ret = obj.gained;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gained on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_weared(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			bool ret = obj.weared;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weared on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_heroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			System.Collections.Generic.List<Hero> ret = obj.heroList;
			// The Hero list is pushed with PushSealed, unlike the EquipmentData values, which use
			// PushObject.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_elevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			int ret = obj.elevel;
			// Integers go to Lua through lua_pushinteger, so elevel always arrives without a
			// fractional part.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index elevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Event_WearStage_Change(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			Action<Equip> ret = obj.Event_WearStage_Change;
			// The delegate field can be null when no handler has been assigned; whatever it holds
			// is pushed as is.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_WearStage_Change on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			System.Collections.Generic.List<Hero> ret = obj.HeroList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Weared(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			bool ret = obj.Weared;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Weared on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			string ret = obj.NameText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameText on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipID ret = obj.Id;
			// Same EquipID push as get_id, but it reads the capitalised Id member.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			int ret = obj.Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Elevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			int ret = obj.Elevel;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Elevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipmentData ret = obj.EquipData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EquipmentFormulaData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipmentFormulaData ret = obj.EquipmentFormulaData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentFormulaData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Gained(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			bool ret = obj.Gained;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Gained on a nil value");
		}
	}

	/// <summary>
	/// Setter for equip.id; like every setter below, it takes the receiver from slot 1 and the new
	/// value from slot 2, pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			// A wrong type in slot 2 raises an error before the assignment, so the previous id
			// stays in place.
			EquipID arg0 = (EquipID)ToLua.CheckObject(L, 2, typeof(EquipID));
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_data(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			// EquipmentData is checked with the generic CheckObject, and the assignment runs only
			// after that check passes.
			EquipmentData arg0 = (EquipmentData)ToLua.CheckObject<EquipmentData>(L, 2);
			obj.data = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index data on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_equipmentFormulaData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipmentFormulaData arg0 = (EquipmentFormulaData)ToLua.CheckObject<EquipmentFormulaData>(L, 2);
			obj.equipmentFormulaData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equipmentFormulaData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gained(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			// luaL_checkboolean makes slot 2 a required boolean argument; if the check fails,
			// gained keeps its old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.gained = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gained on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_weared(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.weared = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weared on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			// The list must already be a C# List<Hero> object on the Lua side; the check rejects a
			// plain Lua table of heroes.
			System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			obj.heroList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_elevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 3.7 stores
			// 3 and -2.9 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.elevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index elevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Event_WearStage_Change(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			// CheckDelegate turns the Lua function in slot 2 into an Action<Equip> that Equip can
			// invoke.
			Action<Equip> arg0 = (Action<Equip>)ToLua.CheckDelegate<Action<Equip>>(L, 2);
			// Plain assignment replaces any handlers already held, so setting this from a script
			// drops earlier subscribers instead of adding to them.
			obj.Event_WearStage_Change = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Event_WearStage_Change on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			System.Collections.Generic.List<Hero> arg0 = (System.Collections.Generic.List<Hero>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Hero>));
			obj.HeroList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Weared(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Weared = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Weared on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			// The string is taken from slot 2 through CheckString and stored unchanged as the name
			// text.
			string arg0 = ToLua.CheckString(L, 2);
			obj.NameText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NameText on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipID arg0 = (EquipID)ToLua.CheckObject(L, 2, typeof(EquipID));
			obj.Id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			// Count uses the same truncating conversion as elevel, so a script writing 2.5 stores
			// 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Count = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Elevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			// Elevel uses the same conversion again, separately from the lowercase elevel setter.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Elevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Elevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EquipData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipmentData arg0 = (EquipmentData)ToLua.CheckObject<EquipmentData>(L, 2);
			obj.EquipData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_EquipmentFormulaData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			EquipmentFormulaData arg0 = (EquipmentFormulaData)ToLua.CheckObject<EquipmentFormulaData>(L, 2);
			obj.EquipmentFormulaData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index EquipmentFormulaData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Gained(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Equip obj = (Equip)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Like the other setters, this one writes only after its argument check succeeds, so a
			// failed check leaves Gained unchanged.
			obj.Gained = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Gained on a nil value");
		}
	}

}
