/*
 * Makes Resource usable from Lua under the class name "Resource", with ResObject as its base.
 * Register fills the class table. Every other method is a static callback that Lua calls with its
 * arguments on the stack. Each callback reads the receiver at index 1 and any argument at index 2,
 * then makes one method call, one member read or one member write on the Resource, and returns how
 * many values it pushed back. Any exception is caught and raised as a Lua error instead of leaving
 * the callback, including a failed cast of the receiver or a failed type check. Register has to
 * run on the LuaState before any script uses Resource.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static members and keeps no state of its own; every Resource it works on is taken
/// from the Lua stack on each call.
/// </summary>
public class ResourceWrap
{
	/// <summary>
	/// Every RegFunction and RegVar must stay between BeginClass and EndClass so it attaches to the
	/// Resource class table. Naming ResObject as the base lets Resource instances reach members
	/// registered for ResObject.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Resource), typeof(ResObject), "Resource");
		L.RegFunction("Init", new LuaCSFunction(Init));
		L.RegFunction("DoEffect", new LuaCSFunction(DoEffect));
		// New is the constructor that scripts call as Resource.New(...), with a dot, so no self
		// value is on the stack when _CreateResource runs.
		L.RegFunction("New", new LuaCSFunction(_CreateResource));
		// Routes Lua's tostring and print through ToLua.op_ToString for Resource values.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter. Reading r.name calls the getter with r at index
		// 1. Assigning r.name = v calls the setter with r at index 1 and v at index 2.
		L.RegVar("fromResourceIdList", new LuaCSFunction(get_fromResourceIdList), new LuaCSFunction(set_fromResourceIdList));
		L.RegVar("fromResourceAmountList", new LuaCSFunction(get_fromResourceAmountList), new LuaCSFunction(set_fromResourceAmountList));
		L.RegVar("toResourceIdList", new LuaCSFunction(get_toResourceIdList), new LuaCSFunction(set_toResourceIdList));
		L.RegVar("toResourceAmountList", new LuaCSFunction(get_toResourceAmountList), new LuaCSFunction(set_toResourceAmountList));
		// The lower-case id, unlocked, produceRate, resourceData, building and worker are
		// registered apart from the capitalised Id, Unlocked, ProduceRate, ResourceData, Building
		// and Worker below. Each name's callbacks read or write the Resource member with that same
		// spelling.
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("resourceData", new LuaCSFunction(get_resourceData), new LuaCSFunction(set_resourceData));
		// The Lua key is exactly the string given here, so scripts must write resourCycle with
		// this spelling.
		L.RegVar("resourCycle", new LuaCSFunction(get_resourCycle), new LuaCSFunction(set_resourCycle));
		L.RegVar("produceRate", new LuaCSFunction(get_produceRate), new LuaCSFunction(set_produceRate));
		L.RegVar("unlocked", new LuaCSFunction(get_unlocked), new LuaCSFunction(set_unlocked));
		L.RegVar("building", new LuaCSFunction(get_building), new LuaCSFunction(set_building));
		L.RegVar("worker", new LuaCSFunction(get_worker), new LuaCSFunction(set_worker));
		// propCount, Event_ProduceRateChanged and Event_Unlocked are delegate values. Lua reads
		// and assigns each of them as a whole.
		L.RegVar("propCount", new LuaCSFunction(get_propCount), new LuaCSFunction(set_propCount));
		L.RegVar("Event_ProduceRateChanged", new LuaCSFunction(get_Event_ProduceRateChanged), new LuaCSFunction(set_Event_ProduceRateChanged));
		L.RegVar("Event_Unlocked", new LuaCSFunction(get_Event_Unlocked), new LuaCSFunction(set_Event_Unlocked));
		L.RegVar("Id", new LuaCSFunction(get_Id), new LuaCSFunction(set_Id));
		L.RegVar("Unlocked", new LuaCSFunction(get_Unlocked), new LuaCSFunction(set_Unlocked));
		L.RegVar("Count", new LuaCSFunction(get_Count), new LuaCSFunction(set_Count));
		L.RegVar("ProduceRate", new LuaCSFunction(get_ProduceRate), new LuaCSFunction(set_ProduceRate));
		// ResourceData gets a null setter, so it is read-only from Lua; only the lower-case
		// resourceData has a setter.
		L.RegVar("ResourceData", new LuaCSFunction(get_ResourceData), null);
		L.RegVar("Building", new LuaCSFunction(get_Building), new LuaCSFunction(set_Building));
		L.RegVar("Worker", new LuaCSFunction(get_Worker), new LuaCSFunction(set_Worker));
		// Closes the Resource table; registrations after this point no longer attach to it.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the callback as called from native Lua code, which ahead-of-time builds
	/// need for static methods passed as function pointers. It returns the number of values pushed:
	/// one new Resource, or a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateResource(IntPtr L)
	{
		int result;
		try
		{
			// The argument count picks the constructor: Resource.New() gives 0 and
			// Resource.New(id) gives 1.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Resource o = new Resource();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 1)
			{
				// CheckObject raises a Lua error unless index 1 holds a ResourceId, so a value of
				// the wrong type never reaches the constructor.
				ResourceId id = (ResourceId)ToLua.CheckObject(L, 1, typeof(ResourceId));
				Resource o2 = new Resource(id);
				ToLua.PushObject(L, o2);
				result = 1;
			}
			else
			{
				// Two or more arguments end in a Lua error that names Resource.New.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Resource.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown inside the Resource constructor comes back to the script as a
			// Lua error.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Expects exactly two stack values, the instance and a ResourceId, which matches a call
	/// written r:Init(id). Written as r.Init(id), the call has only one value and fails the count
	/// check. It pushes nothing, so it returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<Resource> checks that index 1 really is a Resource before the cast.
			Resource resource = (Resource)ToLua.CheckObject<Resource>(L, 1);
			ResourceId id = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			resource.Init(id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The count includes the instance, so r:DoEffect() gives 1 and r:DoEffect(n) gives 2. It
	/// returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DoEffect(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Resource resource = (Resource)ToLua.CheckObject<Resource>(L, 1);
				// With no argument the effect is applied with 1, so r:DoEffect() and r:DoEffect(1)
				// make the same call.
				resource.DoEffect(1);
				result = 0;
			}
			else if (num == 2)
			{
				Resource resource2 = (Resource)ToLua.CheckObject<Resource>(L, 1);
				// luaL_checknumber returns a double, and the cast truncates it toward zero.
				// r:DoEffect(2.9) calls DoEffect(2), and r:DoEffect(-0.5) calls DoEffect(0). A
				// value that is not a number raises a Lua error before DoEffect runs.
				int num2 = (int)LuaDLL.luaL_checknumber(L, 2);
				resource2.DoEffect(num2);
				result = 0;
			}
			else
			{
				// Three or more stack values end in a Lua error that names Resource.DoEffect.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Resource.DoEffect");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Every getter below follows this shape. obj is declared outside the try so the catch can pass
	/// the receiver, with a message naming the member, to toluaL_exception. If the receiver is
	/// null, reading the member throws, and the catch reports that error. A getter returns 1 for
	/// its single pushed value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fromResourceIdList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// The id lists and the amount lists are separate members. Nothing here keeps entry i
			// of one matched with entry i of the other, and each getter or setter touches only its
			// own list.
			List<ResourceId> fromResourceIdList = resource.fromResourceIdList;
			// PushSealed pushes the value typed as List<ResourceId>.
			ToLua.PushSealed<List<ResourceId>>(L, fromResourceIdList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fromResourceIdList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fromResourceAmountList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			List<int> fromResourceAmountList = resource.fromResourceAmountList;
			// The amounts are pushed typed as List<int>.
			ToLua.PushSealed<List<int>>(L, fromResourceAmountList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fromResourceAmountList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toResourceIdList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			List<ResourceId> toResourceIdList = resource.toResourceIdList;
			// Works like the from-list getters, on the separate toResourceIdList member.
			ToLua.PushSealed<List<ResourceId>>(L, toResourceIdList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toResourceIdList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_toResourceAmountList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			List<int> toResourceAmountList = resource.toResourceAmountList;
			ToLua.PushSealed<List<int>>(L, toResourceAmountList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toResourceAmountList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			ResourceId o = resource.id;
			// The cast to Enum picks the Push overload that takes an Enum, so the ResourceId is
			// pushed as an enum.
			ToLua.Push(L, (Enum)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resourceData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			ResourceData resourceData = resource.resourceData;
			// PushObject pushes whatever ResourceData the Resource currently holds in its
			// lower-case member.
			ToLua.PushObject(L, resourceData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resourCycle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			int resourCycle = resource.resourCycle;
			// The int is pushed with lua_pushinteger, so scripts receive an integer.
			LuaDLL.lua_pushinteger(L, resourCycle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourCycle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_produceRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			int produceRate = resource.produceRate;
			LuaDLL.lua_pushinteger(L, produceRate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index produceRate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			bool value = resource.unlocked;
			// The value is pushed as a Lua boolean, so scripts can test it directly in a
			// condition.
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlocked on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_building(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			Building building = resource.building;
			// Building is pushed through PushObject, the same way as resourceData.
			ToLua.PushObject(L, building);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index building on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_worker(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			Worker worker = resource.worker;
			// Worker is pushed through PushObject, the same way as building.
			ToLua.PushObject(L, worker);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index worker on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_propCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			Action<int> propCount = resource.propCount;
			// The cast to Delegate picks the Push overload for delegates, so the stored
			// Action<int> itself is what the script receives.
			ToLua.Push(L, (Delegate)propCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index propCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_ProduceRateChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// This delegate takes an IResrouce, while Event_Unlocked below takes a Resource. A Lua
			// handler stored in either one receives that argument.
			Action<IResrouce> event_ProduceRateChanged = resource.Event_ProduceRateChanged;
			ToLua.Push(L, (Delegate)event_ProduceRateChanged);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ProduceRateChanged on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Event_Unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			Action<Resource> event_Unlocked = resource.Event_Unlocked;
			ToLua.Push(L, (Delegate)event_Unlocked);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Unlocked on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Reads the capitalised Id member, not the lower-case id; the name a script uses
			// decides which member it sees.
			ResourceId o = resource.Id;
			ToLua.Push(L, (Enum)o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			bool unlocked = resource.Unlocked;
			LuaDLL.lua_pushboolean(L, unlocked);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Unlocked on a nil value");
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
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Count has no lower-case twin in this binding. The value is pushed as an integer.
			int count = resource.Count;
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
	private static int get_ProduceRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Reads ProduceRate. produceRate is read by its own getter above.
			int produceRate = resource.ProduceRate;
			LuaDLL.lua_pushinteger(L, produceRate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProduceRate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ResourceData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// The only access Lua has to this member, because Register gave ResourceData no
			// setter.
			ResourceData resourceData = resource.ResourceData;
			ToLua.PushObject(L, resourceData);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResourceData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Building(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Reads the capitalised Building member, separate from the lower-case building getter.
			Building building = resource.Building;
			ToLua.PushObject(L, building);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Building on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Worker(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Reads the capitalised Worker member, separate from the lower-case worker getter.
			Worker worker = resource.Worker;
			ToLua.PushObject(L, worker);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Worker on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Every setter below follows this shape: index 1 is the receiver and index 2 the new value.
	/// The check on index 2 runs before the assignment, so a value of the wrong type raises a Lua
	/// error and leaves the member unchanged. A setter returns 0 because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fromResourceIdList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			List<ResourceId> fromResourceIdList = (List<ResourceId>)ToLua.CheckObject(L, 2, typeof(List<ResourceId>));
			// Replacing this list does not touch fromResourceAmountList; the two lists are set
			// independently.
			resource.fromResourceIdList = fromResourceIdList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fromResourceIdList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fromResourceAmountList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			List<int> fromResourceAmountList = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			// Writes only the amount list; the matching id list keeps whatever it held.
			resource.fromResourceAmountList = fromResourceAmountList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fromResourceAmountList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toResourceIdList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			List<ResourceId> toResourceIdList = (List<ResourceId>)ToLua.CheckObject(L, 2, typeof(List<ResourceId>));
			// Replaces only the output id list; toResourceAmountList is unaffected.
			resource.toResourceIdList = toResourceIdList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toResourceIdList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_toResourceAmountList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			List<int> toResourceAmountList = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			// Writes only the output amount list; toResourceIdList keeps whatever it held.
			resource.toResourceAmountList = toResourceAmountList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index toResourceAmountList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// CheckObject only lets the assignment happen when index 2 holds a ResourceId.
			ResourceId id = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			resource.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resourceData(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// CheckObject<ResourceData> checks the type of index 2 before the member is
			// overwritten.
			ResourceData resourceData = (ResourceData)ToLua.CheckObject<ResourceData>(L, 2);
			resource.resourceData = resourceData;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourceData on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resourCycle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// The number is truncated toward zero before it is stored: r.resourCycle = 4.8 stores
			// 4.
			int resourCycle = (int)LuaDLL.luaL_checknumber(L, 2);
			resource.resourCycle = resourCycle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index resourCycle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_produceRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Truncates the same way (7.5 stores 7). It writes only the lower-case member;
			// ProduceRate has its own setter below.
			int produceRate = (int)LuaDLL.luaL_checknumber(L, 2);
			resource.produceRate = produceRate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index produceRate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// luaL_checkboolean reads index 2 as a boolean before the lower-case member is set.
			bool unlocked = LuaDLL.luaL_checkboolean(L, 2);
			resource.unlocked = unlocked;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlocked on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_building(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// CheckObject<Building> checks index 2 before it is assigned to the lower-case
			// building.
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			resource.building = building;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index building on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_worker(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// CheckObject<Worker> checks index 2 before it is assigned to the lower-case worker.
			Worker worker = (Worker)ToLua.CheckObject<Worker>(L, 2);
			resource.worker = worker;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index worker on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_propCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// CheckDelegate<Action<int>> turns the value at index 2 into an Action<int>. The
			// statement assigns rather than combines, so the new delegate takes the place of the
			// old one.
			Action<int> action = (Action<int>)ToLua.CheckDelegate<Action<int>>(L, 2);
			resource.propCount = action;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index propCount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_ProduceRateChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Assigns the IResrouce handler in place of the stored one; it does not add to it.
			Action<IResrouce> action = (Action<IResrouce>)ToLua.CheckDelegate<Action<IResrouce>>(L, 2);
			resource.Event_ProduceRateChanged = action;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_ProduceRateChanged on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Event_Unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Assigns the Resource handler in place of the stored one; it does not add to it.
			Action<Resource> action = (Action<Resource>)ToLua.CheckDelegate<Action<Resource>>(L, 2);
			resource.Event_Unlocked = action;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Event_Unlocked on a nil value");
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
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			ResourceId id = (ResourceId)ToLua.CheckObject(L, 2, typeof(ResourceId));
			// Writes the capitalised Id member; set_id above writes lower-case id.
			resource.Id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Unlocked(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			bool unlocked = LuaDLL.luaL_checkboolean(L, 2);
			// Writes the capitalised Unlocked member, apart from set_unlocked.
			resource.Unlocked = unlocked;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Unlocked on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Count(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// The value is truncated toward zero: r.Count = 10.9 stores 10, and r.Count = -3.2
			// stores -3.
			int count = (int)LuaDLL.luaL_checknumber(L, 2);
			resource.Count = count;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Count on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProduceRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Truncates the same way as set_produceRate, but writes the capitalised member.
			int produceRate = (int)LuaDLL.luaL_checknumber(L, 2);
			resource.ProduceRate = produceRate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProduceRate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Building(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Writes the capitalised Building member after the type check on index 2.
			Building building = (Building)ToLua.CheckObject<Building>(L, 2);
			resource.Building = building;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Building on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Worker(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Resource resource = (Resource)obj;
			// Writes the capitalised Worker member after the type check on index 2.
			Worker worker = (Worker)ToLua.CheckObject<Worker>(L, 2);
			resource.Worker = worker;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Worker on a nil value");
		}
		return result;
	}
}
