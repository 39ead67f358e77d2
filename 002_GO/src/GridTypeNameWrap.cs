/// <summary>
/// Exposes the static string fields of GridTypeName to Lua scripts as a library table named
/// GridTypeName that scripts can both read and write. Register opens that table on a LuaState,
/// binds one getter callback and one setter callback to each of the 47 keys, and then closes the
/// table. It has to run before any script touches GridTypeName. Each getter pushes the current C#
/// field value onto the Lua stack, and each setter takes a string from the stack and stores it back
/// into the same field, so Lua and C# share one copy of every value. Every callback catches managed
/// exceptions and passes them to Lua as errors.
/// </summary>
public class GridTypeNameWrap {
	
	/// <summary>
	/// Takes the managed LuaState wrapper, not the raw pointer the callbacks below receive. Only
	/// the keys listed here exist on the Lua side, so a GridTypeName field without a RegVar line
	/// stays invisible to scripts. A RegVar line cannot point at a field that does not exist,
	/// because its getter and setter name the field directly and would fail to compile.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// BeginStaticLibs opens the GridTypeName table, and the RegVar calls that follow attach
		// their keys to it. The RegVar calls have to stay between this call and EndStaticLibs.
		L.BeginStaticLibs("GridTypeName");
		// Each RegVar pairs a Lua key with a getter for reads and a setter for writes. The key
		// string is what scripts write, for example GridTypeName.I_Road_Left, and Lua matches it
		// exactly, including case. Renaming the C# field does not change this string, but the
		// accessors must be renamed along with it.
		L.RegVar("I_Road_Left", get_I_Road_Left, set_I_Road_Left);
		L.RegVar("I_Road_Right", get_I_Road_Right, set_I_Road_Right);
		L.RegVar("L_Road_Up", get_L_Road_Up, set_L_Road_Up);
		L.RegVar("L_Road_Right", get_L_Road_Right, set_L_Road_Right);
		L.RegVar("L_Road_Down", get_L_Road_Down, set_L_Road_Down);
		L.RegVar("L_Road_Left", get_L_Road_Left, set_L_Road_Left);
		L.RegVar("T_Road_Up", get_T_Road_Up, set_T_Road_Up);
		L.RegVar("T_Road_Right", get_T_Road_Right, set_T_Road_Right);
		L.RegVar("T_Road_Down", get_T_Road_Down, set_T_Road_Down);
		L.RegVar("T_Road_Left", get_T_Road_Left, set_T_Road_Left);
		L.RegVar("X_Road", get_X_Road, set_X_Road);
		// The river keys follow the road keys in the same shape-letter and direction layout, plus
		// one River_Base entry with no prefix. Registration order does not affect lookup by key;
		// it only mirrors the order of the accessors below.
		L.RegVar("River_Base", get_River_Base, set_River_Base);
		L.RegVar("I_River_Left", get_I_River_Left, set_I_River_Left);
		L.RegVar("I_River_Right", get_I_River_Right, set_I_River_Right);
		L.RegVar("L_River_Up", get_L_River_Up, set_L_River_Up);
		L.RegVar("L_River_Right", get_L_River_Right, set_L_River_Right);
		L.RegVar("L_River_Down", get_L_River_Down, set_L_River_Down);
		L.RegVar("L_River_Left", get_L_River_Left, set_L_River_Left);
		L.RegVar("T_River_Up", get_T_River_Up, set_T_River_Up);
		L.RegVar("T_River_Right", get_T_River_Right, set_T_River_Right);
		L.RegVar("T_River_Down", get_T_River_Down, set_T_River_Down);
		L.RegVar("T_River_Left", get_T_River_Left, set_T_River_Left);
		L.RegVar("X_River", get_X_River, set_X_River);
		// The bridge, tree, terrain and city keys are single names with no direction set, but each
		// one is wired through its own getter and setter pair, just like the directional keys.
		L.RegVar("Bridge_Left", get_Bridge_Left, set_Bridge_Left);
		L.RegVar("Bridge_Right", get_Bridge_Right, set_Bridge_Right);
		L.RegVar("Tree_Default", get_Tree_Default, set_Tree_Default);
		L.RegVar("Tree_Pine", get_Tree_Pine, set_Tree_Pine);
		L.RegVar("Tree_Forest", get_Tree_Forest, set_Tree_Forest);
		L.RegVar("Grass", get_Grass, set_Grass);
		L.RegVar("Hill", get_Hill, set_Hill);
		L.RegVar("Mountain", get_Mountain, set_Mountain);
		L.RegVar("City_Small", get_City_Small, set_City_Small);
		L.RegVar("City_Huge", get_City_Huge, set_City_Huge);
		L.RegVar("City_Middle", get_City_Middle, set_City_Middle);
		L.RegVar("City_Revive", get_City_Revive, set_City_Revive);
		L.RegVar("City_Granary", get_City_Granary, set_City_Granary);
		L.RegVar("I_BlockRoad_Left", get_I_BlockRoad_Left, set_I_BlockRoad_Left);
		L.RegVar("I_BlockRoad_Right", get_I_BlockRoad_Right, set_I_BlockRoad_Right);
		L.RegVar("L_BlockRoad_Up", get_L_BlockRoad_Up, set_L_BlockRoad_Up);
		L.RegVar("L_BlockRoad_Right", get_L_BlockRoad_Right, set_L_BlockRoad_Right);
		L.RegVar("L_BlockRoad_Down", get_L_BlockRoad_Down, set_L_BlockRoad_Down);
		L.RegVar("L_BlockRoad_Left", get_L_BlockRoad_Left, set_L_BlockRoad_Left);
		L.RegVar("T_BlockRoad_Up", get_T_BlockRoad_Up, set_T_BlockRoad_Up);
		L.RegVar("T_BlockRoad_Right", get_T_BlockRoad_Right, set_T_BlockRoad_Right);
		L.RegVar("T_BlockRoad_Down", get_T_BlockRoad_Down, set_T_BlockRoad_Down);
		L.RegVar("T_BlockRoad_Left", get_T_BlockRoad_Left, set_T_BlockRoad_Left);
		L.RegVar("X_BlockRoad", get_X_BlockRoad, set_X_BlockRoad);
		// Closes the table opened by BeginStaticLibs. Once this returns, the 47 keys above are all
		// that Lua can read or assign on GridTypeName through these callbacks.
		L.EndStaticLibs();
	}
	
	/// <summary>
	/// The attribute marks the method as a native callback with the LuaCSFunction shape.
	/// Ahead-of-time runtimes such as IL2CPP need this mark before Lua can call a static method.
	/// The method must stay static and keep the IntPtr-in, int-out signature.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_I_Road_Left(System.IntPtr L) {
		// The try block stops a managed exception from unwinding through the native Lua call
		// frame. The catch turns the exception into a Lua error instead.
		try {
			// The field is read each time the callback runs, not once at registration. So a value
			// changed from C# or through a Lua setter is the value the next read sees.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.I_Road_Left);
			// The return value tells Lua how many results this call left on the stack. One string
			// was pushed, so the result is 1 and the expression GridTypeName.I_Road_Left evaluates
			// to that string in the script.
			return 1;
		}
		catch(System.Exception e) {
			// toluaL_exception reports the exception as a Lua error. Its return value is handed
			// back as the callback's result count.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_I_Road_Right(System.IntPtr L) {
		try {
			// The getter reads nothing from the stack. Whatever Lua passes along with the lookup
			// is ignored, and only the pushed string matters to the caller.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.I_Road_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_Road_Up(System.IntPtr L) {
		try {
			// The string goes back to Lua unchanged. Nothing here checks it against an expected
			// set of names, so a value that a script stored earlier comes back exactly as it was
			// written.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_Road_Up);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_Road_Right(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_Road_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_Road_Down(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_Road_Down);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_Road_Left(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_Road_Left);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_Road_Up(System.IntPtr L) {
		try {
			// Each getter reads only its own field. For example, reading T_Road_Up never touches
			// T_Road_Down, even though the two are registered next to each other.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_Road_Up);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_Road_Right(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_Road_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_Road_Down(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_Road_Down);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_Road_Left(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_Road_Left);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_X_Road(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.X_Road);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_River_Base(System.IntPtr L) {
		try {
			// River_Base is read and pushed the same way as the shaped river keys. A failure
			// raised inside the push falls to the catch below, so the script gets a Lua error and
			// no partial result.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.River_Base);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_I_River_Left(System.IntPtr L) {
		try {
			// The river getters read fields separate from the road getters. Changing I_Road_Left
			// from either side leaves I_River_Left as it was.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.I_River_Left);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_I_River_Right(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.I_River_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_River_Up(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_River_Up);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_River_Right(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_River_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_River_Down(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_River_Down);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_River_Left(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_River_Left);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_River_Up(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_River_Up);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_River_Right(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_River_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_River_Down(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_River_Down);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_River_Left(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_River_Left);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_X_River(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.X_River);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Bridge_Left(System.IntPtr L) {
		try {
			// Bridge_Left and Bridge_Right are two independent fields, and each key reads only its
			// own value.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.Bridge_Left);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Bridge_Right(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.Bridge_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Tree_Default(System.IntPtr L) {
		try {
			// The three tree keys, Tree_Default, Tree_Pine and Tree_Forest, each have a getter
			// like this one. Reading one of them has no effect on the other two.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.Tree_Default);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Tree_Pine(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.Tree_Pine);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Tree_Forest(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.Tree_Forest);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Grass(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.Grass);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Hill(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.Hill);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Mountain(System.IntPtr L) {
		try {
			// Grass, Hill and Mountain are read the same way. The result count of 1 holds for
			// every getter in this class.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.Mountain);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_City_Small(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.City_Small);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_City_Huge(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.City_Huge);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_City_Middle(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.City_Middle);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_City_Revive(System.IntPtr L) {
		try {
			// The City_ keys are five separate fields. Reading City_Revive returns only the
			// City_Revive value, whatever the other city keys hold.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.City_Revive);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_City_Granary(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.City_Granary);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_I_BlockRoad_Left(System.IntPtr L) {
		try {
			// The BlockRoad getters read their own fields. Assigning I_Road_Left from Lua does not
			// change I_BlockRoad_Left, so the two sets can drift apart unless a script sets both.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.I_BlockRoad_Left);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_I_BlockRoad_Right(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.I_BlockRoad_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_BlockRoad_Up(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_BlockRoad_Up);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_BlockRoad_Right(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_BlockRoad_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_BlockRoad_Down(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_BlockRoad_Down);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_L_BlockRoad_Left(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.L_BlockRoad_Left);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_BlockRoad_Up(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_BlockRoad_Up);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_BlockRoad_Right(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_BlockRoad_Right);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_BlockRoad_Down(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_BlockRoad_Down);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_T_BlockRoad_Left(System.IntPtr L) {
		try {
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.T_BlockRoad_Left);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_X_BlockRoad(System.IntPtr L) {
		try {
			// This is the last getter. Like the rest, it pushes one string and returns 1 on
			// success, or the value from toluaL_exception if something throws.
			LuaInterface.LuaDLL.lua_pushstring(L, GridTypeName.X_BlockRoad);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_I_Road_Left(System.IntPtr L) {
		// A setter runs when a script assigns to a key, for example GridTypeName.I_Road_Left =
		// value. The try and catch give it the same error path as the getters.
		try {
			// CheckString reads stack slot 2, which holds the assigned value; slot 1 is not read.
			// If CheckString rejects the value there, the failure comes before the assignment
			// below, so the field keeps its old value.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			// The write goes to the static field itself, so it affects all C# code, not just later
			// Lua reads. For example, after a script assigns "a" here, C# reading
			// GridTypeName.I_Road_Left gets "a".
			GridTypeName.I_Road_Left = val;
			// An assignment gives no values back to Lua, so the result count is 0.
			return 0;
		}
		catch(System.Exception e) {
			// A managed exception thrown by the conversion or the store ends up here and is
			// reported to Lua as an error.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_I_Road_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.I_Road_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_Road_Up(System.IntPtr L) {
		try {
			// Storing the same string twice just writes it again. This setter makes no comparison
			// with the old value and notifies no other code.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_Road_Up = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_Road_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_Road_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_Road_Down(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_Road_Down = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_Road_Left(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_Road_Left = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_Road_Up(System.IntPtr L) {
		try {
			// The only check is on the argument's type. Any string that CheckString accepts is
			// stored as it is, with no comparison against the names the other keys hold.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_Road_Up = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_Road_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_Road_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_Road_Down(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_Road_Down = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_Road_Left(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_Road_Left = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_X_Road(System.IntPtr L) {
		try {
			// X_Road has a single setter, the counterpart of its single getter. Assigning it
			// leaves all the directional road keys unchanged.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.X_Road = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_River_Base(System.IntPtr L) {
		try {
			// No other field changes with this one. River, road and BlockRoad keys are stored
			// separately, so keeping related names consistent is up to the script that assigns
			// them.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.River_Base = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_I_River_Left(System.IntPtr L) {
		try {
			// After this store, the next Lua read of I_River_Left goes through its getter, which
			// reads this field again, so the script sees the new value at once.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.I_River_Left = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_I_River_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.I_River_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_River_Up(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_River_Up = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_River_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_River_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_River_Down(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_River_Down = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_River_Left(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_River_Left = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_River_Up(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_River_Up = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_River_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_River_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_River_Down(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_River_Down = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_River_Left(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_River_Left = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_X_River(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.X_River = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Bridge_Left(System.IntPtr L) {
		try {
			// Bridge_Left is set alone. Bridge_Right keeps its value until a script assigns that
			// key as well.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.Bridge_Left = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Bridge_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.Bridge_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Tree_Default(System.IntPtr L) {
		try {
			// The order of assignments between keys does not matter, because each setter writes
			// one field and reads none of the others.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.Tree_Default = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Tree_Pine(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.Tree_Pine = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Tree_Forest(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.Tree_Forest = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Grass(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.Grass = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Hill(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.Hill = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Mountain(System.IntPtr L) {
		try {
			// Mountain follows the same pattern: slot 2 is converted to a string, stored, and the
			// call returns 0 with nothing pushed.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.Mountain = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_City_Small(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.City_Small = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_City_Huge(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.City_Huge = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_City_Middle(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.City_Middle = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_City_Revive(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.City_Revive = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_City_Granary(System.IntPtr L) {
		try {
			// City_Granary is the last of the city keys. Like the other four, it changes only its
			// own field.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.City_Granary = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_I_BlockRoad_Left(System.IntPtr L) {
		try {
			// The BlockRoad setters write their own fields. Assigning I_BlockRoad_Left has no
			// effect on I_Road_Left or on any river key.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.I_BlockRoad_Left = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_I_BlockRoad_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.I_BlockRoad_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_BlockRoad_Up(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_BlockRoad_Up = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_BlockRoad_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_BlockRoad_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_BlockRoad_Down(System.IntPtr L) {
		try {
			// The L_BlockRoad_ keys cover four directions, as the L road and L river keys do, and
			// each direction is stored on its own.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_BlockRoad_Down = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_L_BlockRoad_Left(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.L_BlockRoad_Left = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_BlockRoad_Up(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_BlockRoad_Up = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_BlockRoad_Right(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_BlockRoad_Right = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_BlockRoad_Down(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_BlockRoad_Down = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_T_BlockRoad_Left(System.IntPtr L) {
		try {
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.T_BlockRoad_Left = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_X_BlockRoad(System.IntPtr L) {
		try {
			// This is the last setter. A failed conversion leaves X_BlockRoad as it was, and a
			// success replaces it for both Lua and C# readers.
			System.String val = LuaInterface.ToLua.CheckString(L, 2);
			GridTypeName.X_BlockRoad = val;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
