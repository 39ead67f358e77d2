/// <summary>
/// Exposes SoldierSkillData to Lua through the ToLua binding, so scripts can create instances and
/// read or write seventeen of its members by name. Register builds the Lua class table once: a
/// zero-argument constructor, a string conversion, and a getter and setter callback for each
/// member. Lua calls every callback with the instance in stack slot 1, and each setter also gets
/// the new value in slot 2. Getters push one Lua value and return 1, while setters convert the
/// value to the member's C# type, assign it and return 0. Each callback catches any exception and
/// reports it to Lua as an error instead of letting it escape into native code.
/// </summary>
public class SoldierSkillDataWrap
{
	/// <summary>
	/// Must run on a live LuaState before any script touches SoldierSkillData. The registrations
	/// between BeginClass and EndClass attach to the class opened here, so any new member binding
	/// belongs between those two calls.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The third argument is the global name scripts use, and it is independent of the C# type
		// name. The base type given here is what the Lua class inherits from.
		L.BeginClass(typeof(SoldierSkillData), typeof(System.Object), "SoldierSkillData");
		// Binds the Lua-side SoldierSkillData.New() to the constructor callback below, which
		// accepts only an empty argument list.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateSoldierSkillData));
		// Gives Lua's tostring a metamethod for these objects through the shared ToLua helper
		// instead of a wrapper-specific one.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a Lua-visible name with a getter and a setter callback. The string and
		// the method names are tied only by these lines, so renaming a member means editing the
		// string, both callbacks and their error messages together.
		L.RegVar("ID", new LuaInterface.LuaCSFunction(get_ID), new LuaInterface.LuaCSFunction(set_ID));
		L.RegVar("BuildingRestriction", new LuaInterface.LuaCSFunction(get_BuildingRestriction), new LuaInterface.LuaCSFunction(set_BuildingRestriction));
		L.RegVar("SoldierRestriction", new LuaInterface.LuaCSFunction(get_SoldierRestriction), new LuaInterface.LuaCSFunction(set_SoldierRestriction));
		L.RegVar("Opportunity", new LuaInterface.LuaCSFunction(get_Opportunity), new LuaInterface.LuaCSFunction(set_Opportunity));
		L.RegVar("Condition", new LuaInterface.LuaCSFunction(get_Condition), new LuaInterface.LuaCSFunction(set_Condition));
		L.RegVar("SuccessRate", new LuaInterface.LuaCSFunction(get_SuccessRate), new LuaInterface.LuaCSFunction(set_SuccessRate));
		// The two numbered groups (TargetRange, Effect, EffectValueDefine, EffectValue with suffix
		// 1 and 2) are registered as separate plain members, so scripts access them as
		// TargetRange1, Effect2 and so on, not as indexed entries.
		L.RegVar("TargetRange1", new LuaInterface.LuaCSFunction(get_TargetRange1), new LuaInterface.LuaCSFunction(set_TargetRange1));
		L.RegVar("Effect1", new LuaInterface.LuaCSFunction(get_Effect1), new LuaInterface.LuaCSFunction(set_Effect1));
		L.RegVar("EffectValueDefine1", new LuaInterface.LuaCSFunction(get_EffectValueDefine1), new LuaInterface.LuaCSFunction(set_EffectValueDefine1));
		L.RegVar("EffectValue1", new LuaInterface.LuaCSFunction(get_EffectValue1), new LuaInterface.LuaCSFunction(set_EffectValue1));
		L.RegVar("TargetRange2", new LuaInterface.LuaCSFunction(get_TargetRange2), new LuaInterface.LuaCSFunction(set_TargetRange2));
		L.RegVar("Effect2", new LuaInterface.LuaCSFunction(get_Effect2), new LuaInterface.LuaCSFunction(set_Effect2));
		L.RegVar("EffectValueDefine2", new LuaInterface.LuaCSFunction(get_EffectValueDefine2), new LuaInterface.LuaCSFunction(set_EffectValueDefine2));
		L.RegVar("EffectValue2", new LuaInterface.LuaCSFunction(get_EffectValue2), new LuaInterface.LuaCSFunction(set_EffectValue2));
		// The two array members use ToLua's array marshalling in their callbacks rather than a
		// primitive push or check, unlike every other member here.
		L.RegVar("BuildingRestrictionArray", new LuaInterface.LuaCSFunction(get_BuildingRestrictionArray), new LuaInterface.LuaCSFunction(set_BuildingRestrictionArray));
		L.RegVar("SoldierRestrictionArray", new LuaInterface.LuaCSFunction(get_SoldierRestrictionArray), new LuaInterface.LuaCSFunction(set_SoldierRestrictionArray));
		L.RegVar("VFXId", new LuaInterface.LuaCSFunction(get_VFXId), new LuaInterface.LuaCSFunction(set_VFXId));
		// Closes the class table opened by BeginClass. Bindings added after this line would not
		// belong to SoldierSkillData.
		L.EndClass();
	}

	/// <summary>
	/// Static callbacks passed to native Lua carry this attribute so that ahead-of-time compiled
	/// platforms generate the entry point native code needs to call back into managed code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateSoldierSkillData(System.IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which here equals the number
			// of arguments the script passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the empty argument list is accepted. For example, SoldierSkillData.New() gives
			// count 0 and reaches the construction branch.
			if (count == 0)
			{
				SoldierSkillData obj = new SoldierSkillData();
				// The new instance goes onto the Lua stack, and the returned 1 tells Lua that the
				// call produced exactly one result.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any arguments at all are rejected. For example, SoldierSkillData.New(5) gives
				// count 1, and the script receives this message as a Lua error instead of an
				// object.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SoldierSkillData.New");
			}
		}
		catch (System.Exception e)
		{
			// Converts any managed exception thrown during construction into a Lua error, so it
			// does not unwind through native frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		// Declared outside the try so that the catch block can pass along whatever was read from
		// slot 1. It is still null if ToObject threw or found nothing.
		object o = null;

		try
		{
			// When a script reads obj.ID, Lua calls this getter with the instance in slot 1.
			// Reading a member this way always resolves the receiver from that slot.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another C# type, the cast throws InvalidCastException.
			// A null receiver fails here or on the next line. Either way the catch below handles
			// it.
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.ID;
			// The int is pushed as a Lua integer, so scripts see a whole number.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			// Returning 1 tells Lua that one value was pushed as the result of the member read.
			return 1;
		}
		catch (System.Exception e)
		{
			// The message names the member and the nil case. It is passed with o so the error
			// handler receives both the receiver that was read and the exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BuildingRestriction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			string ret = obj.BuildingRestriction;
			// String members are pushed as Lua strings, so scripts get a Lua string value.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildingRestriction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoldierRestriction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			string ret = obj.SoldierRestriction;
			// This and the other string getter follow the same pattern as BuildingRestriction.
			// Only the member read differs.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierRestriction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Opportunity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.Opportunity;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Opportunity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Condition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.Condition;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Condition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SuccessRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			float ret = obj.SuccessRate;
			// The float is widened to a double for Lua, so a stored 0.1f reads back in Lua as
			// about 0.100000001490116 rather than exactly 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SuccessRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetRange1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.TargetRange1;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetRange1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Effect1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.Effect1;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Effect1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffectValueDefine1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.EffectValueDefine1;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectValueDefine1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffectValue1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// Same widening as SuccessRate: float precision is kept in the double that Lua
			// receives, including its rounding error.
			float ret = obj.EffectValue1;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectValue1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TargetRange2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.TargetRange2;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetRange2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Effect2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.Effect2;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Effect2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffectValueDefine2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.EffectValueDefine2;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectValueDefine2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffectValue2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			float ret = obj.EffectValue2;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectValue2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BuildingRestrictionArray(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int[] ret = obj.BuildingRestrictionArray;
			// The int array is handed to ToLua's generic Push, which decides how an array is
			// represented on the Lua side. It is not pushed element by element here.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildingRestrictionArray on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SoldierRestrictionArray(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int[] ret = obj.SoldierRestrictionArray;
			// Same array push as BuildingRestrictionArray, for the soldier-side restriction list.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierRestrictionArray on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_VFXId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int ret = obj.VFXId;
			// Pushed as a Lua integer like the other int members.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VFXId on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		// Setters keep the same pattern as getters: o lives outside the try so the catch can
		// report the receiver.
		object o = null;

		try
		{
			// When a script assigns obj.ID = v, Lua calls this setter with the instance in slot 1
			// and v in slot 2.
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to int
			// truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3. Values outside the int
			// range give an unspecified result under C#'s unchecked conversion.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			// Returning 0 tells Lua that the assignment pushes no result.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BuildingRestriction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// CheckString validates slot 2 before the assignment, so a wrong-typed value raises an
			// error and leaves the member unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.BuildingRestriction = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildingRestriction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoldierRestriction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// Same string check as the BuildingRestriction setter.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SoldierRestriction = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierRestriction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Opportunity(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// Like the ID setter, a fractional Lua number is truncated, so assigning 2.5 stores 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Opportunity = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Opportunity on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Condition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Condition = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Condition on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SuccessRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// The Lua double is narrowed to float, so assigning 0.1 stores the nearest float,
			// which the getter then reports as about 0.100000001490116.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SuccessRate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SuccessRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TargetRange1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// Truncates toward zero like the other int setters. Assigning 1.99 stores 1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TargetRange1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetRange1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Effect1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Effect1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Effect1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EffectValueDefine1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EffectValueDefine1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectValueDefine1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EffectValue1(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// Narrowed to float like SuccessRate, so very precise Lua numbers lose digits past
			// single precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EffectValue1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectValue1 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TargetRange2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TargetRange2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TargetRange2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Effect2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Effect2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Effect2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EffectValueDefine2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EffectValueDefine2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectValueDefine2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EffectValue2(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// Same float narrowing as EffectValue1.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.EffectValue2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectValue2 on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BuildingRestrictionArray(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// CheckNumberArray<int> validates and converts the Lua value in slot 2 into an int
			// array before the assignment. If the check fails, the error is raised and the member
			// keeps its old array.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.BuildingRestrictionArray = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildingRestrictionArray on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SoldierRestrictionArray(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// Same array conversion as BuildingRestrictionArray. The member is replaced as a
			// whole, not merged element by element.
			int[] arg0 = LuaInterface.ToLua.CheckNumberArray<int>(L, 2);
			obj.SoldierRestrictionArray = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SoldierRestrictionArray on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_VFXId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			SoldierSkillData obj = (SoldierSkillData)o;
			// Truncated to int like the other integer setters, so a fractional value loses its
			// fraction.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.VFXId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The last setter reports failures the same way as all the others: one Lua error
			// naming the member.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index VFXId on a nil value");
		}
	}
}
