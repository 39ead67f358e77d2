/*
 * Binds the ArmySimpleInfoItem component to Lua through tolua so scripts can call its five
 * instance methods and read or write its fields and properties as if they were Lua fields.
 * Register declares the class and links each Lua name to one static callback below. Every callback
 * follows the same shape: read the receiver from stack slot 1 and any argument from slot 2, call
 * or touch the matching member, push a result if there is one, and return how many values it
 * pushed. Exceptions are caught inside each callback and handed to toluaL_exception, which raises
 * them as Lua errors. No state is kept here between calls.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static glue for the Lua binding; the empty constructor is never needed to use it.
/// </summary>
public class ArmySimpleInfoItemWrap
{
	public ArmySimpleInfoItemWrap()
	{
	}

	/// <summary>
	/// Must run on a LuaState before any script touches ArmySimpleInfoItem; every RegFunction and
	/// RegVar call has to sit between BeginClass and EndClass to land on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base type lets the Lua class reach the inherited component
		// bindings as well as the members registered here.
		L.BeginClass(typeof(ArmySimpleInfoItem), typeof(UnityEngine.MonoBehaviour), "ArmySimpleInfoItem");
		L.RegFunction("Start", new LuaCSFunction(ArmySimpleInfoItemWrap.Start));
		L.RegFunction("Reset", new LuaCSFunction(ArmySimpleInfoItemWrap.Reset));
		L.RegFunction("RepositionChild", new LuaCSFunction(ArmySimpleInfoItemWrap.RepositionChild));
		L.RegFunction("PopulationCountChanged", new LuaCSFunction(ArmySimpleInfoItemWrap.PopulationCountChanged));
		L.RegFunction("HeroLevelChanged", new LuaCSFunction(ArmySimpleInfoItemWrap.HeroLevelChanged));
		// Lua uses this metamethod for == between two items; the comparison goes through Unity's
		// object equality rather than plain reference equality.
		L.RegFunction("__eq", new LuaCSFunction(ArmySimpleInfoItemWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so scripts write item.iconSprite or
		// item.iconSprite = s instead of calling methods.
		L.RegVar("iconSprite", new LuaCSFunction(ArmySimpleInfoItemWrap.get_iconSprite), new LuaCSFunction(ArmySimpleInfoItemWrap.set_iconSprite));
		L.RegVar("nameLabel", new LuaCSFunction(ArmySimpleInfoItemWrap.get_nameLabel), new LuaCSFunction(ArmySimpleInfoItemWrap.set_nameLabel));
		L.RegVar("numberLabel2", new LuaCSFunction(ArmySimpleInfoItemWrap.get_numberLabel2), new LuaCSFunction(ArmySimpleInfoItemWrap.set_numberLabel2));
		L.RegVar("numberLabel", new LuaCSFunction(ArmySimpleInfoItemWrap.get_numberLabel), new LuaCSFunction(ArmySimpleInfoItemWrap.set_numberLabel));
		L.RegVar("heroSkillItemList", new LuaCSFunction(ArmySimpleInfoItemWrap.get_heroSkillItemList), new LuaCSFunction(ArmySimpleInfoItemWrap.set_heroSkillItemList));
		L.RegVar("subItemTable", new LuaCSFunction(ArmySimpleInfoItemWrap.get_subItemTable), new LuaCSFunction(ArmySimpleInfoItemWrap.set_subItemTable));
		L.RegVar("skillGrid", new LuaCSFunction(ArmySimpleInfoItemWrap.get_skillGrid), new LuaCSFunction(ArmySimpleInfoItemWrap.set_skillGrid));
		// Both dataObject and DataObject are registered under separate names; Lua is
		// case-sensitive, so each reaches its own member.
		L.RegVar("dataObject", new LuaCSFunction(ArmySimpleInfoItemWrap.get_dataObject), new LuaCSFunction(ArmySimpleInfoItemWrap.set_dataObject));
		L.RegVar("NameText", new LuaCSFunction(ArmySimpleInfoItemWrap.get_NameText), new LuaCSFunction(ArmySimpleInfoItemWrap.set_NameText));
		L.RegVar("SpriteNameText", new LuaCSFunction(ArmySimpleInfoItemWrap.get_SpriteNameText), new LuaCSFunction(ArmySimpleInfoItemWrap.set_SpriteNameText));
		L.RegVar("NumberText", new LuaCSFunction(ArmySimpleInfoItemWrap.get_NumberText), new LuaCSFunction(ArmySimpleInfoItemWrap.set_NumberText));
		L.RegVar("NumberText2", new LuaCSFunction(ArmySimpleInfoItemWrap.get_NumberText2), new LuaCSFunction(ArmySimpleInfoItemWrap.set_NumberText2));
		L.RegVar("DataObject", new LuaCSFunction(ArmySimpleInfoItemWrap.get_DataObject), new LuaCSFunction(ArmySimpleInfoItemWrap.set_DataObject));
		L.EndClass();
	}

	/// <summary>
	/// Method callbacks are invoked from native Lua code, which is why each carries this attribute
	/// and catches every exception itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is allowed, the item itself, so scripts call item:Start() with
			// colon syntax; item.Start() or extra arguments raise a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 holds something other than an
			// ArmySimpleInfoItem, so the call below never runs on a wrong type.
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)((UnityEngine.Object)ToLua.CheckObject<ArmySimpleInfoItem>(L, 1));
			armySimpleInfoItem.Start();
			// Zero tells Lua the call returns nothing.
			result = 0;
		}
		catch (Exception exception)
		{
			// The exception becomes a Lua error; the value from toluaL_exception is returned as
			// the callback's result.
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Same one-argument rule as Start: only the receiver, passed with colon syntax.
			ToLua.CheckArgsCount(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)((UnityEngine.Object)ToLua.CheckObject<ArmySimpleInfoItem>(L, 1));
			armySimpleInfoItem.Reset();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RepositionChild(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the receiver; the layout work is done inside the component's own
			// RepositionChild.
			ToLua.CheckArgsCount(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)((UnityEngine.Object)ToLua.CheckObject<ArmySimpleInfoItem>(L, 1));
			armySimpleInfoItem.RepositionChild();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PopulationCountChanged(IntPtr L)
	{
		int result;
		try
		{
			// Takes only the receiver, so no new count is passed in; the component reads whatever
			// it needs itself.
			ToLua.CheckArgsCount(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)((UnityEngine.Object)ToLua.CheckObject<ArmySimpleInfoItem>(L, 1));
			armySimpleInfoItem.PopulationCountChanged();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HeroLevelChanged(IntPtr L)
	{
		int result;
		try
		{
			// Two arguments are required: item:HeroLevelChanged(hero) puts the item in slot 1 and
			// the hero in slot 2, giving a count of 2.
			ToLua.CheckArgsCount(L, 2);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)((UnityEngine.Object)ToLua.CheckObject<ArmySimpleInfoItem>(L, 1));
			// The hero is type-checked the same way as the receiver; a value of any other type
			// raises a Lua error before HeroLevelChanged runs.
			Hero hero = (Hero)ToLua.CheckObject<Hero>(L, 2);
			armySimpleInfoItem.HeroLevelChanged(hero);
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so both operands are read as they are and a value that
			// is not a Unity object fails the cast and lands in the catch.
			UnityEngine.Object x = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object y = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed component compares equal to null as
			// well as to another destroyed reference.
			bool b = x == y;
			LuaDLL.lua_pushboolean(L, b);
			// One boolean is left on the stack for Lua.
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_iconSprite(IntPtr L)
	{
		// Declared outside the try so the catch can hand the receiver to toluaL_exception together
		// with the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A nil receiver casts to null here; reading the field then throws, and the catch
			// reports it with the message below.
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UISprite o;
			o = armySimpleInfoItem.iconSprite;
			// One value is pushed and the count returned is 1; a Unity object goes back to Lua as
			// a userdata, not a copy of its state.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index iconSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UILabel o;
			o = armySimpleInfoItem.nameLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numberLabel2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UILabel o;
			o = armySimpleInfoItem.numberLabel2;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index numberLabel2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_numberLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UILabel o;
			o = armySimpleInfoItem.numberLabel;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index numberLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroSkillItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The same getter pattern applies to every field: read slot 1, cast, read the member,
			// push one value.
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			List<HeroSkillItem> list = armySimpleInfoItem.heroSkillItemList;
			// The list is pushed with PushSealed, the generic form tolua uses for a concrete type.
			ToLua.PushSealed<List<HeroSkillItem>>(L, list);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index heroSkillItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subItemTable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UITable o;
			o = armySimpleInfoItem.subItemTable;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index subItemTable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillGrid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UIGrid o;
			o = armySimpleInfoItem.skillGrid;
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index skillGrid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dataObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			object dataObject;
			dataObject = armySimpleInfoItem.dataObject;
			// The value is typed only as object, so Push chooses how to convert it by its runtime
			// type.
			ToLua.Push(L, dataObject);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index dataObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			string s;
			s = armySimpleInfoItem.NameText;
			// Strings are pushed with lua_pushstring as a Lua string value rather than as a
			// userdata.
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index NameText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SpriteNameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			string s;
			s = armySimpleInfoItem.SpriteNameText;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index SpriteNameText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			string s;
			s = armySimpleInfoItem.NumberText;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index NumberText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NumberText2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			string s;
			s = armySimpleInfoItem.NumberText2;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index NumberText2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DataObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			object dataObject;
			// Reads the DataObject property, which is separate from the dataObject field read in
			// get_dataObject.
			dataObject = armySimpleInfoItem.DataObject;
			ToLua.Push(L, dataObject);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index DataObject on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setters take the receiver in slot 1 and the new value in slot 2, as Lua passes them for
	/// item.field = value, and return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_iconSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			// CheckObject raises a Lua error unless slot 2 holds a UISprite, so a wrong type never
			// reaches the field.
			UISprite iconSprite = (UISprite)ToLua.CheckObject<UISprite>(L, 2);
			armySimpleInfoItem.iconSprite = iconSprite;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index iconSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nameLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UILabel nameLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armySimpleInfoItem.nameLabel = nameLabel;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index nameLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numberLabel2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			// The local is named numberLabel, but the value is stored in numberLabel2.
			UILabel numberLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armySimpleInfoItem.numberLabel2 = numberLabel;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index numberLabel2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_numberLabel(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UILabel numberLabel = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			armySimpleInfoItem.numberLabel = numberLabel;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index numberLabel on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_heroSkillItemList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			// The non-generic CheckObject is given the list's Type to check slot 2 against before
			// the cast.
			List<HeroSkillItem> heroSkillItemList = (List<HeroSkillItem>)ToLua.CheckObject(L, 2, typeof(List<HeroSkillItem>));
			armySimpleInfoItem.heroSkillItemList = heroSkillItemList;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index heroSkillItemList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subItemTable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UITable subItemTable = (UITable)ToLua.CheckObject<UITable>(L, 2);
			armySimpleInfoItem.subItemTable = subItemTable;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index subItemTable on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_skillGrid(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			UIGrid skillGrid = (UIGrid)ToLua.CheckObject<UIGrid>(L, 2);
			armySimpleInfoItem.skillGrid = skillGrid;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index skillGrid on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dataObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			// ToVarObject converts any Lua value to a C# object without a type check, so scripts
			// may attach data of any kind.
			object dataObject = ToLua.ToVarObject(L, 2);
			armySimpleInfoItem.dataObject = dataObject;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index dataObject on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			// CheckString raises a Lua error when slot 2 cannot be read as a string.
			string nameText = ToLua.CheckString(L, 2);
			armySimpleInfoItem.NameText = nameText;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index NameText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SpriteNameText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			string spriteNameText = ToLua.CheckString(L, 2);
			armySimpleInfoItem.SpriteNameText = spriteNameText;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index SpriteNameText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NumberText(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			string numberText = ToLua.CheckString(L, 2);
			armySimpleInfoItem.NumberText = numberText;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index NumberText on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NumberText2(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			// The value from slot 2 is stored in NumberText2, not NumberText.
			string numberText = ToLua.CheckString(L, 2);
			armySimpleInfoItem.NumberText2 = numberText;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index NumberText2 on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DataObject(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			ArmySimpleInfoItem armySimpleInfoItem = (ArmySimpleInfoItem)obj;
			// Writes the DataObject property, which is separate from the dataObject field set in
			// set_dataObject; any Lua value is accepted here as well.
			object dataObject = ToLua.ToVarObject(L, 2);
			armySimpleInfoItem.DataObject = dataObject;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index DataObject on a nil value");
		}
		return result;
	}
}
