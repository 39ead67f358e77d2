/// <summary>
/// Binds the FormulaItem MonoBehaviour into a tolua Lua state, so scripts can call three of its
/// methods, compare instances and read or assign eleven of its members. Register must run against
/// the state first. It opens a class table whose base is MonoBehaviour, attaches each callback or
/// getter/setter pair under its Lua name, then closes the table, and the static callbacks below are
/// reached only through those names. Each callback reads its arguments from the Lua stack at L,
/// where index 1 is the FormulaItem, and returns how many values it pushed back. Every callback
/// catches exceptions and passes them to toluaL_exception, so a C# failure surfaces as a Lua error
/// for the calling script.
/// </summary>
public class FormulaItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Giving MonoBehaviour as the base lets Lua lookups for names not registered here resolve
		// through the base class's bindings. BeginClass must come before every RegFunction and
		// RegVar, and EndClass must close the class after them.
		L.BeginClass(typeof(FormulaItem), typeof(UnityEngine.MonoBehaviour), "FormulaItem");
		L.RegFunction("Start", new LuaInterface.LuaCSFunction(FormulaItemWrap.Start));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(FormulaItemWrap.Update));
		L.RegFunction("UpdateAll", new LuaInterface.LuaCSFunction(FormulaItemWrap.UpdateAll));
		// __eq is the Lua metamethod behind ==, so comparing two FormulaItem values in Lua runs
		// op_Equality below.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(FormulaItemWrap.op_Equality));
		// __tostring uses tolua's shared converter, so this class needs no conversion callback of
		// its own.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under one field name: reading the field in Lua
		// calls the get_ callback, and assigning to it calls the set_ callback.
		L.RegVar("table", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_table), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_table));
		L.RegVar("inputResourceSpriteArray", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_inputResourceSpriteArray), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_inputResourceSpriteArray));
		L.RegVar("outputResourceSprite", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_outputResourceSprite), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_outputResourceSprite));
		L.RegVar("inputLabelArray", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_inputLabelArray), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_inputLabelArray));
		L.RegVar("outputLabel", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_outputLabel), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_outputLabel));
		L.RegVar("inputObjectArray", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_inputObjectArray), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_inputObjectArray));
		L.RegVar("outputObject", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_outputObject), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_outputObject));
		L.RegVar("inputShakeArray", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_inputShakeArray), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_inputShakeArray));
		L.RegVar("outputShake", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_outputShake), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_outputShake));
		L.RegVar("formulaData", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_formulaData), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_formulaData));
		// Lua names are case-sensitive, so "formulaData" and "FormulaData" are two separate
		// fields, each bound to the FormulaItem member with the same spelling.
		L.RegVar("FormulaData", new LuaInterface.LuaCSFunction(FormulaItemWrap.get_FormulaData), new LuaInterface.LuaCSFunction(FormulaItemWrap.set_FormulaData));
		L.EndClass();
	}

	/// <summary>
	/// Requires exactly one argument, checked to be a FormulaItem, then calls its Start. It pushes
	/// nothing, so the Lua call returns no values. A wrong argument count or type throws and is
	/// turned into a Lua error by the catch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Start(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			FormulaItem formulaItem = (FormulaItem)LuaInterface.ToLua.CheckObject<FormulaItem>(L, 1);
			formulaItem.Start();
			result = 0;
		}
		catch (System.Exception e)
		{
			// Converts the caught exception into a Lua error raised in the calling script.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as Start: one checked FormulaItem argument, a call to Update, and no return
	/// values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			FormulaItem formulaItem = (FormulaItem)LuaInterface.ToLua.CheckObject<FormulaItem>(L, 1);
			formulaItem.Update();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same shape as Start, but it calls UpdateAll. Because this is a separate entry point, scripts
	/// can choose between the two refresh methods.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UpdateAll(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			FormulaItem formulaItem = (FormulaItem)LuaInterface.ToLua.CheckObject<FormulaItem>(L, 1);
			formulaItem.UpdateAll();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads both operands with the unchecked ToObject, casts them to UnityEngine.Object and pushes
	/// one boolean. An operand that is not a UnityEngine.Object makes the cast throw, which is
	/// reported as a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses Unity's overloaded ==, not reference equality, and that operator counts a
			// destroyed object as null. For example, two FormulaItems whose components have both
			// been destroyed compare as true here.
			bool b = @object == object2;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Reads index 1 with the unchecked ToObject and casts it to FormulaItem, then pushes the
	/// UITable and returns 1. obj is declared outside the try so the catch can still see it. If
	/// index 1 is nil, obj stays null, the member access throws, and toluaL_exception receives null
	/// together with the "attempt to index" text to build the error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_table(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UITable o = formulaItem.table;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index table on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as get_table. The whole UISprite array is pushed as a single Lua value, so this
	/// returns 1 whatever the array's length.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_inputResourceSpriteArray(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UISprite[] inputResourceSpriteArray = formulaItem.inputResourceSpriteArray;
			LuaInterface.ToLua.Push(L, inputResourceSpriteArray);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputResourceSpriteArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as get_table. It pushes the single output UISprite.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_outputResourceSprite(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UISprite o = formulaItem.outputResourceSprite;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputResourceSprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as get_inputResourceSpriteArray. The UILabel array is pushed as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_inputLabelArray(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UILabel[] inputLabelArray = formulaItem.inputLabelArray;
			LuaInterface.ToLua.Push(L, inputLabelArray);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputLabelArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as get_table. It pushes the single output UILabel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_outputLabel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UILabel o = formulaItem.outputLabel;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as the other array getters. It pushes the GameObject array as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_inputObjectArray(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UnityEngine.GameObject[] inputObjectArray = formulaItem.inputObjectArray;
			LuaInterface.ToLua.Push(L, inputObjectArray);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputObjectArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as get_table, except for how the value is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_outputObject(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UnityEngine.GameObject obj2 = formulaItem.outputObject;
			// PushSealed fits because GameObject is a sealed type, so the pushed value's type is
			// already exact without a runtime type lookup.
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, obj2);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputObject on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as the other array getters. It pushes the UIShake array as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_inputShakeArray(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UIShake[] inputShakeArray = formulaItem.inputShakeArray;
			LuaInterface.ToLua.Push(L, inputShakeArray);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputShakeArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as get_table. It pushes the single output UIShake.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_outputShake(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UIShake o = formulaItem.outputShake;
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputShake on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as get_table. The recipe data is pushed with PushObject rather than the
	/// overload-chosen Push used for the UI components.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_formulaData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			FormulaData obj2 = formulaItem.formulaData;
			LuaInterface.ToLua.PushObject(L, obj2);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index formulaData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads the capitalized FormulaData member. Otherwise it is identical to get_formulaData,
	/// including the PushObject call and the error text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_FormulaData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			FormulaData obj2 = formulaItem.FormulaData;
			LuaInterface.ToLua.PushObject(L, obj2);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index FormulaData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Index 1 is the instance, read unchecked as in the getters. Index 2 is the new value, which
	/// must pass CheckObject&lt;UITable&gt;. A value of another type throws before the assignment,
	/// so the field keeps its old value. The setter returns 0 because it pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_table(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The instance is cast before the value is checked, so a non-FormulaItem at index 1
			// fails first and index 2 is never examined.
			FormulaItem formulaItem = (FormulaItem)obj;
			UITable table = (UITable)LuaInterface.ToLua.CheckObject<UITable>(L, 2);
			formulaItem.table = table;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index table on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as set_table. CheckObjectArray&lt;UISprite&gt; converts index 2 into a
	/// UISprite[] or throws if it cannot. The resulting array is then assigned to the field
	/// directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_inputResourceSpriteArray(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UISprite[] inputResourceSpriteArray = LuaInterface.ToLua.CheckObjectArray<UISprite>(L, 2);
			formulaItem.inputResourceSpriteArray = inputResourceSpriteArray;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputResourceSpriteArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as set_table. Index 2 must pass the UISprite check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_outputResourceSprite(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UISprite outputResourceSprite = (UISprite)LuaInterface.ToLua.CheckObject<UISprite>(L, 2);
			formulaItem.outputResourceSprite = outputResourceSprite;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputResourceSprite on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as set_inputResourceSpriteArray. Index 2 must convert to a UILabel[].
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_inputLabelArray(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UILabel[] inputLabelArray = LuaInterface.ToLua.CheckObjectArray<UILabel>(L, 2);
			formulaItem.inputLabelArray = inputLabelArray;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputLabelArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as set_table. Index 2 must pass the UILabel check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_outputLabel(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UILabel outputLabel = (UILabel)LuaInterface.ToLua.CheckObject<UILabel>(L, 2);
			formulaItem.outputLabel = outputLabel;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputLabel on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as the other array setters. Index 2 must convert to a GameObject[].
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_inputObjectArray(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UnityEngine.GameObject[] inputObjectArray = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			formulaItem.inputObjectArray = inputObjectArray;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputObjectArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as set_table, with a different form of type check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_outputObject(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			// This uses the non-generic CheckObject with an explicit Type: index 2 is checked
			// against GameObject before the cast.
			UnityEngine.GameObject outputObject = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			formulaItem.outputObject = outputObject;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputObject on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as the other array setters. Index 2 must convert to a UIShake[].
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_inputShakeArray(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UIShake[] inputShakeArray = LuaInterface.ToLua.CheckObjectArray<UIShake>(L, 2);
			formulaItem.inputShakeArray = inputShakeArray;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index inputShakeArray on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as set_table. Index 2 must pass the UIShake check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_outputShake(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			UIShake outputShake = (UIShake)LuaInterface.ToLua.CheckObject<UIShake>(L, 2);
			formulaItem.outputShake = outputShake;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index outputShake on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as set_table. Index 2 must pass CheckObject&lt;FormulaData&gt; before it is
	/// assigned to the lowercase formulaData member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_formulaData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			FormulaData formulaData = (FormulaData)LuaInterface.ToLua.CheckObject<FormulaData>(L, 2);
			formulaItem.formulaData = formulaData;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index formulaData on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Identical to set_formulaData except that it assigns the capitalized FormulaData member. The
	/// two setters are separate, so assigning one Lua field calls only its own setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_FormulaData(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			FormulaItem formulaItem = (FormulaItem)obj;
			FormulaData formulaData = (FormulaData)LuaInterface.ToLua.CheckObject<FormulaData>(L, 2);
			formulaItem.FormulaData = formulaData;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index FormulaData on a nil value");
		}
		return result;
	}
}
