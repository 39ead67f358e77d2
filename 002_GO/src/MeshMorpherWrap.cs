/*
 * Exposes the MeshMorpher component to Lua through tolua#. Register fills a class table whose
 * functions and fields all route to the static callbacks below. Each callback reads its arguments
 * from the Lua stack by slot, with slot 1 always the component itself. It converts them to C#
 * types, calls or touches the component, and returns how many values it pushed back. Every catch
 * turns a C# exception into a Lua error through toluaL_exception, so none escapes into native
 * code. The callbacks keep no state between calls; all state lives on the wrapped component.
 */
using System;
using LuaInterface;

public class MeshMorpherWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, which open and
	/// close the class table being filled.
	/// </summary>
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base type, so members not registered here are looked up
		// through the base class binding.
		L.BeginClass(typeof(MeshMorpher), typeof(UnityEngine.MonoBehaviour), "MeshMorpher");
		L.RegFunction("SetComplexMorph", new LuaCSFunction(MeshMorpherWrap.SetComplexMorph));
		L.RegFunction("SetMorph", new LuaCSFunction(MeshMorpherWrap.SetMorph));
		L.RegFunction("Awake", new LuaCSFunction(MeshMorpherWrap.Awake));
		L.RegFunction("Update", new LuaCSFunction(MeshMorpherWrap.Update));
		// Bound to Lua's __eq metamethod, so == between two wrapped components runs op_Equality
		// instead of comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(MeshMorpherWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter: reading obj.m_Meshes in Lua calls the getter
		// with obj in slot 1, and assigning to it calls the setter with the new value in slot 2.
		L.RegVar("m_Meshes", new LuaCSFunction(MeshMorpherWrap.get_m_Meshes), new LuaCSFunction(MeshMorpherWrap.set_m_Meshes));
		L.RegVar("m_AnimateAutomatically", new LuaCSFunction(MeshMorpherWrap.get_m_AnimateAutomatically), new LuaCSFunction(MeshMorpherWrap.set_m_AnimateAutomatically));
		L.RegVar("m_OneLoopLength", new LuaCSFunction(MeshMorpherWrap.get_m_OneLoopLength), new LuaCSFunction(MeshMorpherWrap.set_m_OneLoopLength));
		L.RegVar("m_WrapMode", new LuaCSFunction(MeshMorpherWrap.get_m_WrapMode), new LuaCSFunction(MeshMorpherWrap.set_m_WrapMode));
		L.RegVar("m_AutomaticTime", new LuaCSFunction(MeshMorpherWrap.get_m_AutomaticTime), new LuaCSFunction(MeshMorpherWrap.set_m_AutomaticTime));
		L.RegVar("m_SrcMesh", new LuaCSFunction(MeshMorpherWrap.get_m_SrcMesh), new LuaCSFunction(MeshMorpherWrap.set_m_SrcMesh));
		L.RegVar("m_DstMesh", new LuaCSFunction(MeshMorpherWrap.get_m_DstMesh), new LuaCSFunction(MeshMorpherWrap.set_m_DstMesh));
		L.RegVar("m_Weight", new LuaCSFunction(MeshMorpherWrap.get_m_Weight), new LuaCSFunction(MeshMorpherWrap.set_m_Weight));
		L.RegVar("m_Mesh", new LuaCSFunction(MeshMorpherWrap.get_m_Mesh), new LuaCSFunction(MeshMorpherWrap.set_m_Mesh));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be handed to native Lua code as a
	/// function pointer, which AOT platforms need for calls from native back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetComplexMorph(IntPtr L)
	{
		int result;
		try
		{
			// Exactly four slots are required: the component plus three numbers. A colon call such
			// as mm:SetComplexMorph(0, 1, 0.5) supplies the component as slot 1.
			ToLua.CheckArgsCount(L, 4);
			MeshMorpher meshMorpher = (MeshMorpher)ToLua.CheckObject<MeshMorpher>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so an index of 1.9
			// becomes 1 and -0.5 becomes 0.
			int fromMeshIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			int toMeshIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			float morph = (float)LuaDLL.luaL_checknumber(L, 4);
			meshMorpher.SetComplexMorph(fromMeshIndex, toMeshIndex, morph);
			// Zero tells Lua that nothing was pushed, so the script call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			// Any exception from the argument checks or from the component becomes a Lua error
			// here, so the failure surfaces in the calling script.
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetMorph(IntPtr L)
	{
		int result;
		try
		{
			// Two slots are required, the component and the morph amount; a dot call that leaves
			// out the component fails this check.
			ToLua.CheckArgsCount(L, 2);
			MeshMorpher meshMorpher = (MeshMorpher)ToLua.CheckObject<MeshMorpher>(L, 1);
			float morph = (float)LuaDLL.luaL_checknumber(L, 2);
			meshMorpher.SetMorph(morph);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Awake(IntPtr L)
	{
		int result;
		try
		{
			// Awake and Update are registered as ordinary methods, so calling them from Lua runs
			// the component's code at once, on top of the calls Unity makes itself.
			ToLua.CheckArgsCount(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)ToLua.CheckObject<MeshMorpher>(L, 1);
			meshMorpher.Awake();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)ToLua.CheckObject<MeshMorpher>(L, 1);
			meshMorpher.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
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
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and the comparison ends in a Lua error.
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a component that has been destroyed
			// compares equal to null.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			// One result, the boolean, is left on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Meshes(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it on. If slot 1 held nil it stays
		// null, the field read below throws, and the catch reports the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			UnityEngine.Mesh[] o = meshMorpher.m_Meshes;
			// Casting to Array selects the array overload of Push.
			ToLua.Push(L, (Array)o);
			result = 1;
		}
		catch (Exception e)
		{
			// Getter and setter errors carry the field name, so a failed access names the member
			// that was indexed.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Meshes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_AnimateAutomatically(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			bool b = meshMorpher.m_AnimateAutomatically;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_AnimateAutomatically on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_OneLoopLength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			float d = meshMorpher.m_OneLoopLength;
			// The float widens to double exactly, so reading never alters the stored value.
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_OneLoopLength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_WrapMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			UnityEngine.WrapMode e = meshMorpher.m_WrapMode;
			// Casting to Enum selects the enum overload of Push, so the WrapMode reaches Lua in
			// the form set_m_WrapMode checks for.
			ToLua.Push(L, (Enum)e);
			result = 1;
		}
		catch (Exception e2)
		{
			result = LuaDLL.toluaL_exception(L, e2, obj, "attempt to index m_WrapMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_AutomaticTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			float d = meshMorpher.m_AutomaticTime;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_AutomaticTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_SrcMesh(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			int n = meshMorpher.m_SrcMesh;
			// m_SrcMesh and m_DstMesh are ints and are pushed as Lua integers.
			LuaDLL.lua_pushinteger(L, n);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_SrcMesh on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DstMesh(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			int n = meshMorpher.m_DstMesh;
			LuaDLL.lua_pushinteger(L, n);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DstMesh on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Weight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			float d = meshMorpher.m_Weight;
			LuaDLL.lua_pushnumber(L, (double)d);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Weight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_Mesh(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			UnityEngine.Mesh o = meshMorpher.m_Mesh;
			// PushSealed fits here because UnityEngine.Mesh is a sealed class, so a non-null
			// value's runtime type is always Mesh.
			ToLua.PushSealed<UnityEngine.Mesh>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Mesh on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Meshes(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			// CheckObjectArray raises a Lua error unless slot 2 converts to a Mesh array.
			UnityEngine.Mesh[] value = ToLua.CheckObjectArray<UnityEngine.Mesh>(L, 2);
			meshMorpher.m_Meshes = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Meshes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_AnimateAutomatically(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			// luaL_checkboolean raises a Lua error when slot 2 does not hold a boolean.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			meshMorpher.m_AnimateAutomatically = flag;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_AnimateAutomatically on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_OneLoopLength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			// The double narrows to float, so assigning 0.1 stores 0.100000001490116, and the
			// getter returns that value.
			float m_OneLoopLength = (float)LuaDLL.luaL_checknumber(L, 2);
			meshMorpher.m_OneLoopLength = m_OneLoopLength;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_OneLoopLength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_WrapMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			// CheckObject with typeof(WrapMode) requires slot 2 to hold that enum type and returns
			// it boxed, which the cast then unboxes.
			UnityEngine.WrapMode m_WrapMode = (UnityEngine.WrapMode)ToLua.CheckObject(L, 2, typeof(UnityEngine.WrapMode));
			meshMorpher.m_WrapMode = m_WrapMode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_WrapMode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_AutomaticTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			float m_AutomaticTime = (float)LuaDLL.luaL_checknumber(L, 2);
			meshMorpher.m_AutomaticTime = m_AutomaticTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_AutomaticTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_SrcMesh(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			// The truncating cast applies here too: assigning 2.9 stores index 2.
			int m_SrcMesh = (int)LuaDLL.luaL_checknumber(L, 2);
			meshMorpher.m_SrcMesh = m_SrcMesh;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_SrcMesh on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DstMesh(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			int m_DstMesh = (int)LuaDLL.luaL_checknumber(L, 2);
			meshMorpher.m_DstMesh = m_DstMesh;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DstMesh on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Weight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			float m_Weight = (float)LuaDLL.luaL_checknumber(L, 2);
			meshMorpher.m_Weight = m_Weight;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Weight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_Mesh(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			MeshMorpher meshMorpher = (MeshMorpher)obj;
			// CheckObject checks slot 2 against Mesh before the cast, so a wrong type is reported
			// as a Lua argument error.
			UnityEngine.Mesh mesh = (UnityEngine.Mesh)ToLua.CheckObject(L, 2, typeof(UnityEngine.Mesh));
			meshMorpher.m_Mesh = mesh;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_Mesh on a nil value");
		}
		return result;
	}
}
