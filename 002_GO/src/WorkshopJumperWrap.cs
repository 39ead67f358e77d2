/// <summary>
/// Exposes WorkshopJumper to Lua under its own name, with BaseTaskJumper as its base type, offering
/// only a no-argument constructor and a Jump call. Register must run before scripts use these
/// names.
/// </summary>
public class WorkshopJumperWrap {
	public WorkshopJumperWrap() {
	}
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(WorkshopJumper), typeof(BaseTaskJumper), "WorkshopJumper");
		L.RegFunction("Jump", Jump);
		L.RegFunction("New", _CreateWorkshopJumper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}
	/// <summary>
	/// Only an empty call, WorkshopJumper.New(), creates a jumper; any argument reaches the throw.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateWorkshopJumper(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			if (count == 0) {
				WorkshopJumper obj = new WorkshopJumper();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WorkshopJumper.New");
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Requires exactly one slot, the jumper itself, so scripts write jumper:Jump(). It returns 0
	/// since it pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Jump(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WorkshopJumper obj = (WorkshopJumper)LuaInterface.ToLua.CheckObject<WorkshopJumper>(L, 1);
			obj.Jump();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
