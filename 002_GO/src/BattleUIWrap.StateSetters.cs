/*
 * Lua-callable setters that copy a value from a script into a field of BattleUI, either on one
 * instance or on the class itself. Each setter reads its target from stack slot 1, reads and
 * checks the new value in slot 2, assigns it, and returns 0 so that nothing is pushed back to the
 * script. Instance setters keep the target in a variable declared outside the try block, so that
 * when a cast or an assignment fails the catch can pass that object and a nil-index message to
 * toluaL_exception. Static setters never read slot 1 and report only the exception.
 */
using System;
using LuaInterface;

public partial class BattleUIWrap
{
 #region oldSet
	/// <summary>
	/// Mono uses this attribute to let native Lua code call the managed method on ahead-of-time
	/// compiled platforms, where a plain static method cannot be passed as a callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroHPLoseRight(IntPtr L)
    {
        // This is declared before the try so that the catch can still hand whatever was read from
        // slot 1 to the error report.
        object o = null;
        
        try 
        {
            // Slot 1 is the value the script is indexing, and nothing here checks its type.
            o = ToLua.ToObject(L, 1);
            // If slot 1 holds some other managed type, this cast throws InvalidCastException. If
            // it holds null, the cast succeeds and the field assignment below throws
            // NullReferenceException instead; the same catch handles both.
            BattleUI obj = (BattleUI)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The double it returns
			// is narrowed to float, so precision beyond about seven significant digits is dropped.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.heroHPLoseRight = arg0;
			// Zero is the count of results pushed onto the Lua stack, which is none for a setter.
			return 0;
        }
        catch(Exception e)
        {
            // The failure becomes a Lua error on the calling script, together with the target
            // object and a message naming the field.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroHPLoseRight on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_hpLoseFactor(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.hpLoseFactor = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index hpLoseFactor on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleMsgAutoScroll(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			// luaL_checkboolean rejects a slot 2 value that is not a boolean, so a script cannot
			// pass a number or a string here.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.battleMsgAutoScroll = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleMsgAutoScroll on a nil value");
        }
    }
	
	#region battlePK

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroPKParam(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			// The generic CheckObject verifies that slot 2 holds a HeroPKParam before the
			// reference is stored, so the field points to the same object the script holds.
			HeroPKParam arg0 = (HeroPKParam)ToLua.CheckObject<HeroPKParam>(L, 2);
			obj.heroPKParam = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKParam on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroPKIndex(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			// The double is truncated toward zero, not rounded: 2.9 becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.heroPKIndex = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroPKIndex on a nil value");
        }
    }
	
	#endregion
	
	
    #endregion
	
	#region static set

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleUIIsReady(IntPtr L)
    {
        // Static setters run with the class table in slot 1, so the value is still read from slot
        // 2 and slot 1 is ignored.
        try 
        {
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// This writes a static field, so the change applies to every BattleUI and not to a
			// single instance.
			BattleUI.battleUIIsReady = arg0;
			return 0;
        }
        catch(Exception e)
        {
            // The report carries no object and no field message, because no instance is read.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_defaultShowLog(IntPtr L)
    {
        try 
        {
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			BattleUI.defaultShowLog = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_defaultShowTroopDetail(IntPtr L)
    {
        try 
        {
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			BattleUI.defaultShowTroopDetail = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    #endregion
	
	#region Referenced Objs
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_troopDetailsShowing(IntPtr L)
    {
        object o = null;
        
        try 
        {
            // The pattern is the same as for the numeric setters above; here the value is a bool
            // that replaces the instance's current flag.
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.troopDetailsShowing = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index troopDetailsShowing on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_tempForDebug(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			// The Type-argument form of CheckObject checks that slot 2 holds a GameObject, in the
			// same way the generic form is used for UILabel below.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.tempForDebug = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index tempForDebug on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_angleText(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			// The label reference is stored as given; no text or layout on the label is changed
			// here.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.angleText = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index angleText on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_fovText(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.fovText = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index fovText on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_globalLightText(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.globalLightText = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index globalLightText on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_globalLight(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			// The Light reference is stored as given, and none of the light's properties are
			// changed by this setter.
			UnityEngine.Light arg0 = (UnityEngine.Light)ToLua.CheckObject(L, 2, typeof(UnityEngine.Light));
			obj.globalLight = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index globalLight on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_peerUidObj(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			// Like tempForDebug, this stores a GameObject reference checked through the
			// Type-argument overload.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.peerUidObj = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index peerUidObj on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_peerUid(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			// The script's UILabel is stored as the peerUid field, so this field holds a label
			// component and not the ID value itself.
			UILabel arg0 = (UILabel)ToLua.CheckObject<UILabel>(L, 2);
			obj.peerUid = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index peerUid on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_battleLogShowing(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.battleLogShowing = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index battleLogShowing on a nil value");
        }
    }
    #endregion
	
	#region object not changed by user
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_pressPos(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;

        	// Vector2 is a struct, so the field receives a copy, and later changes to the script's
        	// value do not reach pressPos.
        	UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
        	obj.pressPos = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressPos on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CameraQuaternion(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;

        	// Quaternion is also a struct, so CameraQuaternion keeps its own copy of the rotation
        	// read from slot 2.
        	UnityEngine.Quaternion arg0 = ToLua.ToQuaternion(L, 2);
        	obj.CameraQuaternion = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraQuaternion on a nil value");
        }
    }
	#endregion

	#region deprecated
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DefaultShowLog(IntPtr L)
    {
        try 
        {
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// DefaultShowLog and defaultShowLog are separate static members, each written by its
			// own setter, and this one writes only the capitalized name.
			BattleUI.DefaultShowLog = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DefaultShowTroopDetail(IntPtr L)
    {
        try 
        {
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Only the capitalized DefaultShowTroopDetail is written here; defaultShowTroopDetail
			// stays as it was.
			BattleUI.DefaultShowTroopDetail = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ArmysShowed(IntPtr L)
    {
        object o = null;
        
        try 
        {
            o = ToLua.ToObject(L, 1);
            BattleUI obj = (BattleUI)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// This is an instance setter, unlike the two static ones above, so it needs a BattleUI
			// in slot 1 and reports the nil-index message when slot 1 does not hold one.
			obj.ArmysShowed = arg0;
			return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ArmysShowed on a nil value");
        }
    }
	#endregion


}
