/// <summary>
/// Exposes a Dictionary&lt;PropId, Prop&gt; to Lua scripts through ToLua. Register declares the
/// class and binds each Lua name to a static callback. Every callback reads its arguments from the
/// Lua stack, calls the matching Dictionary member, pushes any results and returns how many it
/// pushed. The dictionary itself sits at index 1 in every callback except the constructor. Each
/// callback wraps its whole body in a try block, so a .NET exception such as a missing key or a
/// duplicate Add goes to toluaL_exception, and that call's return value becomes the callback's
/// result. Count, Comparer, Keys and Values are registered with no setter, so scripts can read them
/// but not assign them.
/// </summary>
public class System_Collections_Generic_Dictionary_PropId_PropWrap
{
	/// <summary>
	/// Must run on a state before scripts refer to Dictionary_PropId_Prop. The registrations
	/// between BeginClass and EndClass define the Lua-side API, so renaming one of these strings
	/// changes what scripts call even though the callback stays the same.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The base type given is object, and Dictionary_PropId_Prop is the name scripts use to
		// reach New and the members below.
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<PropId, Prop>), typeof(object), "Dictionary_PropId_Prop");
		L.RegFunction("get_Item", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.get_Item));
		L.RegFunction("set_Item", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.set_Item));
		L.RegFunction("Add", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.Add));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.Clear));
		L.RegFunction("ContainsKey", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.ContainsKey));
		L.RegFunction("ContainsValue", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.ContainsValue));
		L.RegFunction("GetObjectData", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.GetObjectData));
		L.RegFunction("OnDeserialization", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.OnDeserialization));
		L.RegFunction("Remove", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.Remove));
		L.RegFunction("TryGetValue", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.TryGetValue));
		L.RegFunction("GetEnumerator", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.GetEnumerator));
		// New is routed to the constructor dispatcher, which chooses a Dictionary constructor from
		// the count and types of the arguments.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap._CreateSystem_Collections_Generic_Dictionary_PropId_Prop));
		// The indexer is exposed as a variable named this with no setter of its own; reading it
		// yields a binding built from _get_this and _set_this.
		L.RegVar("this", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap._this), null);
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// The null setter argument means no assignment callback exists for this property, and the
		// same holds for Comparer, Keys and Values.
		L.RegVar("Count", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.get_Count), null);
		L.RegVar("Comparer", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.get_Comparer), null);
		L.RegVar("Keys", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.get_Keys), null);
		L.RegVar("Values", new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap.get_Values), null);
		L.EndClass();
	}
	/// <summary>
	/// Chooses one of six Dictionary constructors by how many arguments the script passed and their
	/// types, testing the branches in order, and pushes the new dictionary as the single return
	/// value. For example, New() builds an empty dictionary, New(16) reserves room for 16 entries,
	/// and New(other) copies the entries of other.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateSystem_Collections_Generic_Dictionary_PropId_Prop(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count directly because New is called without a
			// receiver, so index 1 holds the first real argument.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				System.Collections.Generic.Dictionary<PropId, Prop> o = new System.Collections.Generic.Dictionary<PropId, Prop>();
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<PropId, Prop>>(L, o);
				result = 1;
			}
			else if (num == 1 && LuaInterface.TypeChecker.CheckTypes<int>(L, 1))
			{
				// If a fractional number passes the check, the cast truncates it toward zero, so
				// 3.7 becomes capacity 3. A negative value makes the constructor throw
				// ArgumentOutOfRangeException, which the catch below reports.
				int num2 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.Dictionary<PropId, Prop> o2 = new System.Collections.Generic.Dictionary<PropId, Prop>(num2);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<PropId, Prop>>(L, o2);
				result = 1;
			}
			else if (num == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<PropId, Prop>>(L, 1))
			{
				// Entries are copied, so later changes to the source dictionary do not show up in
				// the new one.
				System.Collections.Generic.IDictionary<PropId, Prop> dictionary = (System.Collections.Generic.IDictionary<PropId, Prop>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<PropId, Prop> o3 = new System.Collections.Generic.Dictionary<PropId, Prop>(dictionary);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<PropId, Prop>>(L, o3);
				result = 1;
			}
			else if (num == 1 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IEqualityComparer<PropId>>(L, 1))
			{
				// From here on the comparer decides key equality and hashing for PropId, and it is
				// the object that the Comparer property later returns.
				System.Collections.Generic.IEqualityComparer<PropId> comparer = (System.Collections.Generic.IEqualityComparer<PropId>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.Dictionary<PropId, Prop> o4 = new System.Collections.Generic.Dictionary<PropId, Prop>(comparer);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<PropId, Prop>>(L, o4);
				result = 1;
			}
			else if (num == 2 && LuaInterface.TypeChecker.CheckTypes<int, System.Collections.Generic.IEqualityComparer<PropId>>(L, 1))
			{
				// The capacity must come first and the comparer second. A call such as
				// New(comparer, 8) matches no branch, because each argument's type is checked by
				// its position.
				int capacity = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
				System.Collections.Generic.IEqualityComparer<PropId> comparer2 = (System.Collections.Generic.IEqualityComparer<PropId>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<PropId, Prop> o5 = new System.Collections.Generic.Dictionary<PropId, Prop>(capacity, comparer2);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<PropId, Prop>>(L, o5);
				result = 1;
			}
			else if (num == 2 && LuaInterface.TypeChecker.CheckTypes<System.Collections.Generic.IDictionary<PropId, Prop>, System.Collections.Generic.IEqualityComparer<PropId>>(L, 1))
			{
				// The source entries are copied under comparer3. If two source keys are equal
				// under that comparer, the constructor throws ArgumentException, which the catch
				// reports.
				System.Collections.Generic.IDictionary<PropId, Prop> dictionary2 = (System.Collections.Generic.IDictionary<PropId, Prop>)LuaInterface.ToLua.ToObject(L, 1);
				System.Collections.Generic.IEqualityComparer<PropId> comparer3 = (System.Collections.Generic.IEqualityComparer<PropId>)LuaInterface.ToLua.ToObject(L, 2);
				System.Collections.Generic.Dictionary<PropId, Prop> o6 = new System.Collections.Generic.Dictionary<PropId, Prop>(dictionary2, comparer3);
				LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<PropId, Prop>>(L, o6);
				result = 1;
			}
			else
			{
				// Reached for any other argument count or combination, for example three arguments
				// or a lone string.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<PropId,Prop>.New");
			}
		}
		catch (System.Exception e)
		{
			// Covers failures inside the chosen constructor, such as a negative capacity; the
			// value toluaL_exception returns is handed back as the callback result.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Getter half of the bound indexer. It reads dict[key] with the receiver at index 1 and a
	/// PropId at index 2, and pushes the Prop it finds as one result, performing the same lookup as
	/// get_Item.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _get_this(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			PropId key = (PropId)LuaInterface.ToLua.CheckObject(L, 2, typeof(PropId));
			// The indexer throws KeyNotFoundException when the key is absent, so a miss becomes a
			// Lua error rather than nil. Scripts that expect misses should use TryGetValue or
			// ContainsKey instead.
			Prop o = dictionary[key];
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Setter half of the bound indexer. It takes the receiver, key and value, stores the value
	/// over any existing entry for that key, and pushes nothing, hence the zero result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _set_this(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			PropId key = (PropId)LuaInterface.ToLua.CheckObject(L, 2, typeof(PropId));
			Prop value = (Prop)LuaInterface.ToLua.CheckObject<Prop>(L, 3);
			dictionary[key] = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Getter for the variable this. It copies the receiver to the top of the stack, calls
	/// tolua_bindthis with the indexer's getter and setter, and returns one value to the script.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _this(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_pushvalue copies the value at index 1 onto the top of the stack, so
			// tolua_bindthis receives the copy and the original argument stays in place.
			LuaInterface.LuaDLL.lua_pushvalue(L, 1);
			LuaInterface.LuaDLL.tolua_bindthis(L, new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap._get_this), new LuaInterface.LuaCSFunction(System_Collections_Generic_Dictionary_PropId_PropWrap._set_this));
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Method form of the indexer read, called as dict:get_Item(key). Exactly two arguments are
	/// required, and that count includes the receiver.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Item(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			PropId key = (PropId)LuaInterface.ToLua.CheckObject(L, 2, typeof(PropId));
			// As with the bound getter, a missing key throws KeyNotFoundException and surfaces as
			// a Lua error.
			Prop o = dictionary[key];
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Method form of the indexer write, called as dict:set_Item(key, prop).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Item(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			PropId key = (PropId)LuaInterface.ToLua.CheckObject(L, 2, typeof(PropId));
			Prop value = (Prop)LuaInterface.ToLua.CheckObject<Prop>(L, 3);
			// Writing through the indexer inserts or overwrites. Two calls with the same key leave
			// one entry holding the last value, unlike Add, which throws on the second call.
			dictionary[key] = value;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Adds a new entry. Three arguments are required, counting the receiver, and nothing is
	/// returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Add(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			PropId key = (PropId)LuaInterface.ToLua.CheckObject(L, 2, typeof(PropId));
			Prop value = (Prop)LuaInterface.ToLua.CheckObject<Prop>(L, 3);
			// Add throws ArgumentException when the key is already present and leaves the existing
			// entry unchanged; set_Item is the way to overwrite.
			dictionary.Add(key, value);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Removes every entry, so Count reads 0 afterwards. Collections taken earlier from Keys or
	/// Values also show the empty state, because they are views of this dictionary.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			dictionary.Clear();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Pushes true or false for whether the key exists, using the dictionary's comparer to test
	/// equality.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ContainsKey(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			PropId key = (PropId)LuaInterface.ToLua.CheckObject(L, 2, typeof(PropId));
			bool b = dictionary.ContainsKey(key);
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
	/// Pushes whether any entry holds the given Prop.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ContainsValue(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			Prop value = (Prop)LuaInterface.ToLua.CheckObject<Prop>(L, 2);
			// ContainsValue walks every entry and compares values with the default equality for
			// Prop, so its cost grows with Count, unlike the key lookups.
			bool b = dictionary.ContainsValue(value);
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
	/// Forwards to the dictionary's serialization hook, which writes the dictionary's contents into
	/// the SerializationInfo passed as the second argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetObjectData(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			System.Runtime.Serialization.SerializationInfo info = (System.Runtime.Serialization.SerializationInfo)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Runtime.Serialization.SerializationInfo));
			// StreamingContext is a struct, so it is read with StackTraits Check instead of the
			// object check used for the other arguments.
			System.Runtime.Serialization.StreamingContext context = LuaInterface.StackTraits<System.Runtime.Serialization.StreamingContext>.Check(L, 3);
			dictionary.GetObjectData(info, context);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Forwards the deserialization callback to the dictionary, passing the second argument through
	/// as the sender.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnDeserialization(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			// The sender is typed object, so any Lua value is accepted here without a type check.
			object sender = LuaInterface.ToLua.ToVarObject(L, 2);
			dictionary.OnDeserialization(sender);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Deletes the entry for the key and pushes true if an entry was removed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Remove(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			PropId key = (PropId)LuaInterface.ToLua.CheckObject(L, 2, typeof(PropId));
			// Remove returns false for an absent key, so removing the same key twice yields true
			// and then false without raising an error.
			bool b = dictionary.Remove(key);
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
	/// A lookup that does not fail on a missing key: it pushes two results, the found flag followed
	/// by the value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int TryGetValue(System.IntPtr L)
	{
		int result;
		try
		{
			// Three arguments are required even though only the receiver and the key are read. The
			// third position matches TryGetValue's out parameter and is never read.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			PropId key = (PropId)LuaInterface.ToLua.CheckObject(L, 2, typeof(PropId));
			// Starts as null, and TryGetValue leaves it at the default null when the key is
			// absent, so a miss returns false followed by that null.
			Prop value = null;
			bool b = dictionary.TryGetValue(key, out value);
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			LuaInterface.ToLua.PushObject(L, value);
			// Two return values in this order: the bool first, then the Prop.
			result = 2;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Pushes an enumerator over the entries, each of which is a KeyValuePair&lt;PropId, Prop&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetEnumerator(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)LuaInterface.ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<PropId, Prop>));
			// The Dictionary enumerator is a struct, so the cast to IEnumerator boxes it, and the
			// script advances that boxed copy. Adding or removing entries during enumeration makes
			// the next MoveNext throw InvalidOperationException.
			System.Collections.IEnumerator o = (System.Collections.IEnumerator)dictionary.GetEnumerator();
			LuaInterface.ToLua.Push(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
	/// <summary>
	/// Getter for Count, reached through property syntax. The receiver at index 1 is read without a
	/// prior type check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Count(System.IntPtr L)
	{
		// Declared before the try so the catch can pass the receiver to toluaL_exception. When the
		// receiver is nil, obj stays null and reading Count throws, and the catch then supplies
		// the nil-value message along with it.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)obj;
			int count = dictionary.Count;
			LuaInterface.LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for Comparer. It pushes the IEqualityComparer&lt;PropId&gt; the dictionary was built
	/// with, or the default comparer when none was given.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Comparer(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)obj;
			System.Collections.Generic.IEqualityComparer<PropId> comparer = dictionary.Comparer;
			LuaInterface.ToLua.PushObject(L, comparer);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Comparer on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for Keys, using the same nil handling as Count.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Keys(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)obj;
			// KeyCollection is a live view, not a copy: keys added or removed later appear in it.
			// It is pushed as its own object rather than as a Lua table.
			System.Collections.Generic.Dictionary<PropId, Prop>.KeyCollection keys = dictionary.Keys;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<PropId, Prop>.KeyCollection>(L, keys);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Keys on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Getter for Values. Like Keys, the ValueCollection it pushes is a live view over the
	/// dictionary's values rather than a snapshot.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Values(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			System.Collections.Generic.Dictionary<PropId, Prop> dictionary = (System.Collections.Generic.Dictionary<PropId, Prop>)obj;
			System.Collections.Generic.Dictionary<PropId, Prop>.ValueCollection values = dictionary.Values;
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.Dictionary<PropId, Prop>.ValueCollection>(L, values);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Values on a nil value");
		}
		return result;
	}
}
