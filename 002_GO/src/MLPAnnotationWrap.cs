/*
 * Registers the MLPAnnotation attribute type with a Lua state so scripts can construct instances
 * and use their members. Register binds each Lua-visible name to one of the static callbacks
 * below. Each callback reads its arguments from the Lua stack, works on the instance in slot 1,
 * and returns how many values it pushed. Exceptions are turned into Lua errors instead of leaving
 * the callback. mAnnotation and mAddType are readable and writable, while Annotion and
 * AnnotationAddType are read-only.
 */
using System;
using LuaInterface;

public class MLPAnnotationWrap
{
	public static void Register(LuaState L)
	{
		// Every registration between BeginClass and EndClass belongs to the MLPAnnotation table,
		// so new members must be added inside this pair.
		L.BeginClass(typeof(MLPAnnotation), typeof(System.Attribute), "MLPAnnotation");
		L.RegFunction("New", _CreateMLPAnnotation);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mAnnotation", get_mAnnotation, set_mAnnotation);
		L.RegVar("mAddType", get_mAddType, set_mAddType);
		// A null setter gives these two names no write access from Lua.
		L.RegVar("Annotion", get_Annotion, null);
		L.RegVar("AnnotationAddType", get_AnnotationAddType, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMLPAnnotation(IntPtr L)
	{
		try
		{
			// The argument count picks the overload. For example, MLPAnnotation.New("hp") has
			// count 1, so it gets text "hp" with Above placement; with two arguments the placement
			// comes from slot 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				String arg0 = ToLua.CheckString(L, 1);
				MLPAnnotation obj = new MLPAnnotation(arg0, MLPAnnotation.AddTypeEnum.Above);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				String arg0 = ToLua.CheckString(L, 1);
				// CheckObject raises a Lua error unless slot 2 holds an AddTypeEnum value.
				MLPAnnotation.AddTypeEnum arg1 = (MLPAnnotation.AddTypeEnum)ToLua.CheckObject(L, 2, typeof(MLPAnnotation.AddTypeEnum));
				MLPAnnotation obj = new MLPAnnotation(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Calls with zero arguments, or three or more, end up here.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MLPAnnotation.New");
			}
		}
		catch (Exception e)
		{
			// Failures from argument checks or the constructor reach Lua through toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_mAnnotation(IntPtr L)
    {
        object obj = null;

        try
        {
            // obj is declared before the try so the catch can pass it to toluaL_exception along
            // with the nil-value message.
            obj = ToLua.ToObject(L, 1);
            MLPAnnotation o = (MLPAnnotation)obj;
            String ret = o.mAnnotation;
            LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAnnotation on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mAddType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			MLPAnnotation o = (MLPAnnotation)obj;
			MLPAnnotation.AddTypeEnum ret = o.mAddType;
			// Enums go through ToLua.Push, so Lua receives the enum value itself rather than text.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAddType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Annotion(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			MLPAnnotation o = (MLPAnnotation)obj;
			String ret = o.Annotion;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Annotion on a nil value");
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_AnnotationAddType(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            MLPAnnotation o = (MLPAnnotation)obj;
            MLPAnnotation.AddTypeEnum ret = o.AnnotationAddType;
            ToLua.Push(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index AnnotationAddType on a nil value");
        }
    }

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAnnotation(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			MLPAnnotation o = (MLPAnnotation)obj;
			String arg0 = ToLua.CheckString(L, 2);
			o.mAnnotation = arg0;
			// The field is assigned only after CheckString succeeds, and setters return 0 because
			// they push nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAnnotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mAddType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			MLPAnnotation o = (MLPAnnotation)obj;
			MLPAnnotation.AddTypeEnum arg0 = (MLPAnnotation.AddTypeEnum)ToLua.CheckObject(L, 2, typeof(MLPAnnotation.AddTypeEnum));
			o.mAddType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mAddType on a nil value");
		}
	}

}
