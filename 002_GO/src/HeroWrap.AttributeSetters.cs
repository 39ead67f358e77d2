/*
 * Static callbacks that Lua calls to assign one member of a Hero each: the Hero is read from stack
 * slot 1, the new value from slot 2, converted to the member's C# type and written in. Every
 * method runs the same steps in the same order: fetch the target, cast it, check and convert the
 * argument, assign, then return 0 so nothing is handed back to Lua. Any exception on the way is
 * caught and passed to toluaL_exception along with whatever target was fetched, which turns it
 * into a Lua error. The methods share no state; strings, numbers, booleans and C# objects each go
 * through their own check call.
 */
using System;
using LuaInterface;

public partial class HeroWrap
{
	/// <summary>
	/// Setter for nameTextE1. The attribute lets a native Lua runtime call this static method
	/// through a LuaCSFunction delegate, which Unity's ahead-of-time builds require for reverse
	/// P/Invoke callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameTextE1(IntPtr L)
	{
		// Declared before the try so the catch can still read it: it holds the fetched target, or
		// stays null if slot 1 was nil or the fetch itself threw.
		object o = null;

		try
		{
			// Slot 1 is the object on the left of the Lua assignment and slot 2 the new value, as
			// in hero.nameTextE1 = "x".
			o = ToLua.ToObject(L, 1);
			// When slot 1 is nil, o is null and either this cast or the assignment below throws,
			// so control reaches the catch with o still null.
			Hero arg0 = (Hero)o;
			// The value is checked before anything is written, so an argument of the wrong type
			// fails without changing the hero.
			string arg1 = ToLua.CheckString(L, 2);
			arg0.nameTextE1 = arg1;
			// Zero is the count of results pushed back onto the Lua stack; a setter returns none.
			return 0;
		}
		catch (Exception e)
		{
			// The exception, the fetched object and a message naming this field all go to
			// toluaL_exception, so the Lua error points at this assignment; its return value
			// becomes the callback's own.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameTextE1 on a nil value");
		}
	}

	/// <summary>
	/// Same steps as set_nameTextE1; only the member written and the field named in the error
	/// differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nameTextE2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.nameTextE2 = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameTextE2 on a nil value");
		}
	}

	/// <summary>
	/// Setter for headSpriteNameText; the string is stored as given, and this method does no lookup
	/// of a sprite by that name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_headSpriteNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.headSpriteNameText = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index headSpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// Setter for bodySpriteNameText; like the head sprite name, the text is written without any
	/// lookup or validation here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bodySpriteNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.bodySpriteNameText = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bodySpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// Setter for qualitySpriteNameText, taking the same string path as the other sprite-name
	/// setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_qualitySpriteNameText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.qualitySpriteNameText = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qualitySpriteNameText on a nil value");
		}
	}

	/// <summary>
	/// Setter for storyText; the checked Lua string is assigned unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_storyText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.storyText = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index storyText on a nil value");
		}
	}

	/// <summary>
	/// Setter for stateText, a text member separate from the State setter further down, which takes
	/// a HeroState object instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_stateText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.stateText = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stateText on a nil value");
		}
	}

	/// <summary>
	/// Setter for mFinalForce, the first of the numeric setters, all of which convert the Lua
	/// number the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFinalForce(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero: 3.7 becomes 3
			// and -2.9 becomes -2, with the fraction dropped silently.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mFinalForce = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalForce on a nil value");
		}
	}

	/// <summary>
	/// Setter for mFinalWisdom; the number is truncated to int just as in set_mFinalForce.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFinalWisdom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mFinalWisdom = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalWisdom on a nil value");
		}
	}

	/// <summary>
	/// Setter for mFinalLeadership; a Lua value of 12.99 is stored as 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFinalLeadership(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mFinalLeadership = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalLeadership on a nil value");
		}
	}

	/// <summary>
	/// Setter for mFinalFortune, with the same numeric check and truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFinalFortune(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mFinalFortune = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalFortune on a nil value");
		}
	}

	/// <summary>
	/// Setter for mFinalPolitice, with the same numeric check and truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFinalPolitice(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mFinalPolitice = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalPolitice on a nil value");
		}
	}

	/// <summary>
	/// Setter for mFinalConstitution, the last of the m-prefixed final attributes written from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mFinalConstitution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mFinalConstitution = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mFinalConstitution on a nil value");
		}
	}

	/// <summary>
	/// Setter for mBaseForce. Base and final attributes are separate members, and this method
	/// writes only the one it names, without recalculating any other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBaseForce(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mBaseForce = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseForce on a nil value");
		}
	}

	/// <summary>
	/// Setter for mBaseWisdom, with the same integer conversion as the other base attributes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBaseWisdom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mBaseWisdom = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseWisdom on a nil value");
		}
	}

	/// <summary>
	/// Setter for mBaseLeadership, with the same integer conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBaseLeadership(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mBaseLeadership = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseLeadership on a nil value");
		}
	}

	/// <summary>
	/// Setter for mBaseFortune, with the same integer conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBaseFortune(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mBaseFortune = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseFortune on a nil value");
		}
	}

	/// <summary>
	/// Setter for mBasePolitice, with the same integer conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBasePolitice(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mBasePolitice = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBasePolitice on a nil value");
		}
	}

	/// <summary>
	/// Setter for mBaseConstitution, the last of the base attributes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mBaseConstitution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.mBaseConstitution = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mBaseConstitution on a nil value");
		}
	}

	/// <summary>
	/// Setter for owner, which takes a string rather than an object reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_owner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			string arg1 = ToLua.CheckString(L, 2);
			arg0.owner = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index owner on a nil value");
		}
	}

	/// <summary>
	/// Setter for the lower-case rank member. set_Rank further down writes the separate Rank
	/// member, and Lua reaches one or the other by the exact name it assigns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.rank = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rank on a nil value");
		}
	}

	/// <summary>
	/// Setter for slotIndex; any integer is accepted, and this method does no range check against a
	/// slot count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_slotIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.slotIndex = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slotIndex on a nil value");
		}
	}

	/// <summary>
	/// Setter for tempSlotIndex. It leaves tempSlotIndexValid alone; that flag changes only through
	/// its own setter below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tempSlotIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.tempSlotIndex = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tempSlotIndex on a nil value");
		}
	}

	/// <summary>
	/// Setter for tempSlotIndexValid; slot 2 must pass luaL_checkboolean before the flag is
	/// written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tempSlotIndexValid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			arg0.tempSlotIndexValid = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tempSlotIndexValid on a nil value");
		}
	}

	/// <summary>
	/// Setter for heroSkillList. Slot 2 must hold a C# object that passes a check against the
	/// closed type List&lt;HeroSkill&gt;, and the checked result is assigned to the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSkillList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			System.Collections.Generic.List<HeroSkill> arg1 = (System.Collections.Generic.List<HeroSkill>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<HeroSkill>));
			arg0.heroSkillList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkillList on a nil value");
		}
	}

	/// <summary>
	/// Despite the List in its name, heroSkillList2 takes a Dictionary&lt;int, HeroSkill&gt;, so a
	/// List object in slot 2 fails the type check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroSkillList2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			System.Collections.Generic.Dictionary<int, HeroSkill> arg1 = (System.Collections.Generic.Dictionary<int, HeroSkill>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, HeroSkill>));
			arg0.heroSkillList2 = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroSkillList2 on a nil value");
		}
	}

	/// <summary>
	/// Setter for skillImpactedBuildingIdList, which must be a List&lt;int&gt; object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillImpactedBuildingIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			arg0.skillImpactedBuildingIdList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillImpactedBuildingIdList on a nil value");
		}
	}

	/// <summary>
	/// Setter for allSkillImpactBuildingIdList; it passes the same List&lt;int&gt; check, and each
	/// building id list is assigned on its own without touching the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allSkillImpactBuildingIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			arg0.allSkillImpactBuildingIdList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allSkillImpactBuildingIdList on a nil value");
		}
	}

	/// <summary>
	/// Setter for skillImpactedSoldierIdList, which uses the same List&lt;int&gt; check as the
	/// building lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skillImpactedSoldierIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			arg0.skillImpactedSoldierIdList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillImpactedSoldierIdList on a nil value");
		}
	}

	/// <summary>
	/// Setter for allSkillImpactedSoldierIdList; it is assigned independently of
	/// skillImpactedSoldierIdList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_allSkillImpactedSoldierIdList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			System.Collections.Generic.List<int> arg1 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<int>));
			arg0.allSkillImpactedSoldierIdList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allSkillImpactedSoldierIdList on a nil value");
		}
	}

	/// <summary>
	/// Setter for heroEquipList, checked as List&lt;Equip&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroEquipList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			System.Collections.Generic.List<Equip> arg1 = (System.Collections.Generic.List<Equip>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Equip>));
			arg0.heroEquipList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroEquipList on a nil value");
		}
	}

	/// <summary>
	/// Setter for heroWearedEquipList. Unlike heroEquipList it is keyed by int, so slot 2 must hold
	/// a Dictionary&lt;int, Equip&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroWearedEquipList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			System.Collections.Generic.Dictionary<int, Equip> arg1 = (System.Collections.Generic.Dictionary<int, Equip>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, Equip>));
			arg0.heroWearedEquipList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroWearedEquipList on a nil value");
		}
	}

	/// <summary>
	/// Setter for heroChoosingIntermediate. It uses the generic CheckObject&lt;T&gt; form, then
	/// casts the result to that same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_heroChoosingIntermediate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			HeroChoosingIntermediate arg1 = (HeroChoosingIntermediate)ToLua.CheckObject<HeroChoosingIntermediate>(L, 2);
			arg0.heroChoosingIntermediate = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroChoosingIntermediate on a nil value");
		}
	}

	/// <summary>
	/// Setter for iHeroStorage, whose declared type is the interface IHeroStorage; the argument is
	/// checked against that interface.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_iHeroStorage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			IHeroStorage arg1 = (IHeroStorage)ToLua.CheckObject<IHeroStorage>(L, 2);
			arg0.iHeroStorage = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index iHeroStorage on a nil value");
		}
	}

	/// <summary>
	/// Setter for Gained; slot 2 must pass luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Gained(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			arg0.Gained = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Gained on a nil value");
		}
	}

	/// <summary>
	/// Setter for Id. HeroId is checked with the non-generic CheckObject(L, 2, type) form, the same
	/// form used for the collections.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			HeroId arg1 = (HeroId)ToLua.CheckObject(L, 2, typeof(HeroId));
			arg0.Id = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Id on a nil value");
		}
	}

	/// <summary>
	/// Setter for Level; a Lua value of 10.5 is stored as 10 after truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.Level = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// Setter for ELevel, with the same integer truncation as Level.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ELevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.ELevel = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ELevel on a nil value");
		}
	}

	/// <summary>
	/// Setter for Star, with the same integer truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Star(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.Star = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Star on a nil value");
		}
	}

	/// <summary>
	/// Setter for the capitalised Rank member, separate from the rank setter above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Rank(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.Rank = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Rank on a nil value");
		}
	}

	/// <summary>
	/// Setter for HeroCard, checked with the generic CheckObject&lt;HeroCard&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroCard(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			HeroCard arg1 = (HeroCard)ToLua.CheckObject<HeroCard>(L, 2);
			arg0.HeroCard = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroCard on a nil value");
		}
	}

	/// <summary>
	/// Setter for HeroEquipmentData, using the same generic check-then-cast steps as HeroCard.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroEquipmentData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			HeroEquipmentData arg1 = (HeroEquipmentData)ToLua.CheckObject<HeroEquipmentData>(L, 2);
			arg0.HeroEquipmentData = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroEquipmentData on a nil value");
		}
	}

	/// <summary>
	/// Setter for HeroSkillData, using the same generic check-then-cast steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroSkillData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			HeroSkillData arg1 = (HeroSkillData)ToLua.CheckObject<HeroSkillData>(L, 2);
			arg0.HeroSkillData = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroSkillData on a nil value");
		}
	}

	/// <summary>
	/// Setter for HeroTransferData, using the same generic check-then-cast steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HeroTransferData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			HeroTransferData arg1 = (HeroTransferData)ToLua.CheckObject<HeroTransferData>(L, 2);
			arg0.HeroTransferData = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroTransferData on a nil value");
		}
	}

	/// <summary>
	/// Setter for State. HeroState is checked through the typeof form, and this member is distinct
	/// from the stateText string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_State(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			HeroState arg1 = (HeroState)ToLua.CheckObject(L, 2, typeof(HeroState));
			arg0.State = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index State on a nil value");
		}
	}

	/// <summary>
	/// Setter for HasNofity, a boolean flag checked with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HasNofity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			arg0.HasNofity = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasNofity on a nil value");
		}
	}

	/// <summary>
	/// Setter for HP; -1.5 from Lua is stored as -1, because the cast truncates toward zero rather
	/// than rounding down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.HP = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	/// <summary>
	/// Setter for FinalForce. It is a separate entry from set_mFinalForce, and Lua selects one or
	/// the other by the name it assigns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FinalForce(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.FinalForce = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalForce on a nil value");
		}
	}

	/// <summary>
	/// Setter for FinalWisdom, separate from set_mFinalWisdom, with the same truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FinalWisdom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.FinalWisdom = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalWisdom on a nil value");
		}
	}

	/// <summary>
	/// Setter for FinalLeadership, separate from set_mFinalLeadership, with the same truncation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FinalLeadership(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.FinalLeadership = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalLeadership on a nil value");
		}
	}

	/// <summary>
	/// Setter for FinalFortune, the last of the callbacks, following the same fetch, check, assign
	/// and return-0 steps.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FinalFortune(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Hero arg0 = (Hero)o;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			arg0.FinalFortune = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FinalFortune on a nil value");
		}
	}
}
