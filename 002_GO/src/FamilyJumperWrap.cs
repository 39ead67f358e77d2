/*
 * Exposes FamilyJumper to Lua with a no-argument constructor and a Jump call. Scripts create a
 * jumper with FamilyJumper.New() and then call Jump on it.
 */
using System;
using LuaInterface;

public class FamilyJumperWrap
{
		public static void Register(LuaState L)
		{
				L.BeginClass(typeof(FamilyJumper), typeof(BaseTaskJumper), "FamilyJumper");
				L.RegFunction("Jump", Jump);
				L.RegFunction("New", _CreateFamilyJumper);
				L.RegFunction("__tostring", ToLua.op_ToString);
				L.EndClass();
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateFamilyJumper(IntPtr L)
		{
				try
				{
						int count = LuaDLL.lua_gettop(L);

						// New accepts no arguments; passing any value raises an error instead of
						// building an object.
						if (count == 0)
						{
								FamilyJumper obj = new FamilyJumper();
								ToLua.PushObject(L, obj);
								return 1;
						}
						else
						{
								return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FamilyJumper.New");
						}
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e);
				}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Jump(IntPtr L)
		{
				try
				{
						// Jump takes exactly one argument, the jumper itself, so scripts must call
						// it as jumper:Jump().
						ToLua.CheckArgsCount(L, 1);
						FamilyJumper obj = (FamilyJumper)ToLua.CheckObject<FamilyJumper>(L, 1);
						obj.Jump();
						return 0;
				}
				catch (Exception e)
				{
						return LuaDLL.toluaL_exception(L, e);
				}
		}
}
