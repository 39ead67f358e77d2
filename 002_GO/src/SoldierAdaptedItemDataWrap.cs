/*
 * Exposes SoldierAdaptedItemData to Lua through ToLua: Register maps Lua-visible names to the
 * static callbacks below, and each callback moves values between the Lua stack and the C# object.
 * Every callback reads the instance from stack slot 1 and, in setters and the constructor, its
 * arguments from later slots. It then calls the matching C# member, pushes any result and returns
 * how many values it pushed. Any exception is caught and converted into a Lua error, so managed
 * exceptions never cross back into the Lua runtime. Members registered with a null setter can be
 * read but not assigned from Lua.
 */
using System;
using LuaInterface;
using UnityEngine;

public class SoldierAdaptedItemDataWrap
{
	public SoldierAdaptedItemDataWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Passing BaseAdaptedItemData as the base lets Lua look up inherited members through it;
		// every registration until EndClass belongs to this class.
		L.BeginClass(typeof(SoldierAdaptedItemData), typeof(BaseAdaptedItemData), "SoldierAdaptedItemData");
		L.RegFunction("ShowInfoDialog", new LuaCSFunction(SoldierAdaptedItemDataWrap.ShowInfoDialog));
		L.RegFunction("GetCurrentOwnText", new LuaCSFunction(SoldierAdaptedItemDataWrap.GetCurrentOwnText));
		// Lua builds instances with SoldierAdaptedItemData.New(unitId, itemType), which reaches
		// the constructor wrapper below.
		L.RegFunction("New", new LuaCSFunction(SoldierAdaptedItemDataWrap._CreateSoldierAdaptedItemData));
		// Uses ToLua's generic string conversion so tostring(item) works from scripts.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("mSoldier", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_mSoldier), new LuaCSFunction(SoldierAdaptedItemDataWrap.set_mSoldier));
		L.RegVar("mArmyGroup", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_mArmyGroup), new LuaCSFunction(SoldierAdaptedItemDataWrap.set_mArmyGroup));
		L.RegVar("mOffset", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_mOffset), new LuaCSFunction(SoldierAdaptedItemDataWrap.set_mOffset));
		L.RegVar("scale", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_scale), new LuaCSFunction(SoldierAdaptedItemDataWrap.set_scale));
		// With no setter, SpriteName, Atlas, Name and Count are read-only from Lua.
		L.RegVar("SpriteName", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_SpriteName), null);
		L.RegVar("Atlas", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_Atlas), null);
		L.RegVar("Name", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_Name), null);
		L.RegVar("IconPositionOffset", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_IconPositionOffset), new LuaCSFunction(SoldierAdaptedItemDataWrap.set_IconPositionOffset));
		L.RegVar("IconScale", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_IconScale), new LuaCSFunction(SoldierAdaptedItemDataWrap.set_IconScale));
		L.RegVar("Count", new LuaCSFunction(SoldierAdaptedItemDataWrap.get_Count), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as callable from native Lua code, which ahead-of-time
	/// compiled platforms require for delegates passed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateSoldierAdaptedItemData(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop is the argument count; New(1001, t) gives 2 and is accepted, while
			// New(1001) gives 1 and falls to the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// luaL_checknumber raises a Lua error for non-numbers and returns a double; the
				// cast truncates toward zero, so 7.9 becomes unit id 7.
				int unitId = (int)LuaDLL.luaL_checknumber(L, 1);
				// Raises a Lua error unless slot 2 holds a value convertible to ItemType.
				ItemType type = (ItemType)ToLua.CheckObject(L, 2, typeof(ItemType));
				SoldierAdaptedItemData o = new SoldierAdaptedItemData(unitId, type);
				ToLua.PushObject(L, o);
				// One value, the new item, is returned to Lua.
				result = 1;
			}
			else
			{
				// Any argument count other than two ends here as a Lua error instead of a
				// constructor call.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierAdaptedItemData.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown inside the constructor are reported to Lua here rather than
			// propagating.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int ShowInfoDialog(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, self, is expected, as in item:ShowInfoDialog(); extra
			// arguments raise an error.
			ToLua.CheckArgsCount(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)ToLua.CheckObject<SoldierAdaptedItemData>(L, 1);
			soldierAdaptedItemData.ShowInfoDialog();
			// Zero results, because the dialog call returns nothing to the script.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetCurrentOwnText(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)ToLua.CheckObject<SoldierAdaptedItemData>(L, 1);
			string currentOwnText = soldierAdaptedItemData.GetCurrentOwnText();
			// The text is pushed as a Lua string and counted as the single return value.
			LuaDLL.lua_pushstring(L, currentOwnText);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mSoldier(IntPtr L)
	{
		// obj is declared before the try so the catch can hand it, together with a message about
		// indexing a nil value, to toluaL_exception when the instance is missing or of the wrong
		// type.
		object obj = null;
		int result;
		try
		{
			// Getters are invoked with the instance in slot 1; a value of another type makes the
			// cast throw, which the catch turns into a Lua error.
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			Soldier mSoldier = soldierAdaptedItemData.mSoldier;
			// Pushed as a reference userdata, so Lua and C# share the same Soldier object.
			ToLua.PushObject(L, mSoldier);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mArmyGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			ArmyGroup mArmyGroup = soldierAdaptedItemData.mArmyGroup;
			ToLua.PushObject(L, mArmyGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mArmyGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_mOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			Vector3 mOffset = soldierAdaptedItemData.mOffset;
			// Vector3 is a value type, so Lua receives a copy; changes made to it in Lua reach the
			// item only by assigning mOffset back.
			ToLua.Push(L, mOffset);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_scale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			Vector3 scale = soldierAdaptedItemData.scale;
			// Same copy rule as mOffset: reassign scale from Lua to apply an edit.
			ToLua.Push(L, scale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_SpriteName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			string spriteName = soldierAdaptedItemData.SpriteName;
			LuaDLL.lua_pushstring(L, spriteName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SpriteName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Atlas(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			UIAtlas atlas = soldierAdaptedItemData.Atlas;
			// The cast selects ToLua's overload for Unity objects instead of the plain object
			// overload.
			ToLua.Push(L, (UnityEngine.Object)atlas);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Atlas on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			string name = soldierAdaptedItemData.Name;
			LuaDLL.lua_pushstring(L, name);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Name on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IconPositionOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			Vector3 iconPositionOffset = soldierAdaptedItemData.IconPositionOffset;
			// A copy again; scripts must assign IconPositionOffset back to move the icon.
			ToLua.Push(L, iconPositionOffset);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconPositionOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_IconScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			Vector3 iconScale = soldierAdaptedItemData.IconScale;
			ToLua.Push(L, iconScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconScale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			int count = soldierAdaptedItemData.Count;
			// Count crosses to Lua as an integer, not a float.
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mSoldier(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			// Slot 2 holds the value being assigned; CheckObject raises a Lua error if it is of
			// another type.
			Soldier mSoldier = (Soldier)ToLua.CheckObject<Soldier>(L, 2);
			soldierAdaptedItemData.mSoldier = mSoldier;
			// Setters push nothing, so zero results are returned.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSoldier on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mArmyGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			// Type-checked like mSoldier; a wrong type becomes a Lua error before the field
			// changes.
			ArmyGroup mArmyGroup = (ArmyGroup)ToLua.CheckObject<ArmyGroup>(L, 2);
			soldierAdaptedItemData.mArmyGroup = mArmyGroup;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mArmyGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_mOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			// ToVector3 reads the Lua vector in slot 2 into a C# struct, and the item stores that
			// copy.
			Vector3 mOffset = ToLua.ToVector3(L, 2);
			soldierAdaptedItemData.mOffset = mOffset;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_scale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			// Later edits to the Lua vector do not affect scale unless it is assigned again.
			Vector3 scale = ToLua.ToVector3(L, 2);
			soldierAdaptedItemData.scale = scale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IconPositionOffset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			Vector3 vector = ToLua.ToVector3(L, 2);
			// The property assignment receives a fresh struct, so the Lua vector and the item
			// never share state.
			soldierAdaptedItemData.IconPositionOffset = vector;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconPositionOffset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_IconScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			SoldierAdaptedItemData soldierAdaptedItemData = (SoldierAdaptedItemData)obj;
			Vector3 vector = ToLua.ToVector3(L, 2);
			// Same pattern as IconPositionOffset; any logic in the IconScale setter runs on this
			// assignment.
			soldierAdaptedItemData.IconScale = vector;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IconScale on a nil value");
		}
		return result;
	}
}
