/*
 * Converts script functions received through ToLua into typed .NET delegates for game callbacks.
 * It also checks and pushes those delegates on the Lua stack. Most delegate types get the same
 * trio of methods. The first is a factory that returns a no-op delegate when func is null,
 * otherwise a wrapper object bound to its Call method, or to CallWithSelf when flag is true. The
 * second is a Check_ method that asks TypeChecker whether a stack slot fits the delegate type. The
 * third is a Push_ method that hands a delegate back to the script side.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory {
	/// <summary>
	/// Picks one of three results from func and flag. A null func gives an empty handler whatever
	/// flag and self hold. With func set and flag false, the wrapper's Call is bound and self is
	/// never passed on. With flag true, CallWithSelf is bound on a wrapper that also received self.
	/// Example: func set, flag false, self set gives a Call-bound delegate and the self table is
	/// dropped.
	/// </summary>
	public System.Action<BaseSoundPlayer> System_Action_BaseSoundPlayer(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			// The empty handler lets callers invoke the result without a null check, and any
			// BaseSoundPlayer passed to it is ignored.
			System.Action<BaseSoundPlayer> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			// Only func reaches the wrapper here, so self plays no part in this branch even when
			// it is non-null.
			System_Action_BaseSoundPlayer_Event target = new System_Action_BaseSoundPlayer_Event(func);
			// Call must match Action<BaseSoundPlayer> (one BaseSoundPlayer, no return value) for
			// this method-group conversion to bind.
			System.Action<BaseSoundPlayer> result = target.Call;
			// Records the MethodInfo of the bound method on the wrapper. The value is read from
			// the delegate just created, so this line must follow the binding line.
			target.method = result.Method;
			return result;
		}                
		else {
			// Both func and self go to this wrapper. CallWithSelf is bound instead of Call, so the
			// wrapper that holds self is the one the delegate targets.
			System_Action_BaseSoundPlayer_Event target = new System_Action_BaseSoundPlayer_Event(func, self);
			System.Action<BaseSoundPlayer> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	/// <summary>
 	/// Asks TypeChecker whether the value at stack index pos in state L fits
 	/// Action&lt;BaseSoundPlayer&gt;, and returns that answer unchanged.
 	/// </summary>
 	bool Check_System_Action_BaseSoundPlayer(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<BaseSoundPlayer>), L, pos);
    }                  			

 	/// <summary>
 	/// The cast to Delegate makes overload resolution pick the Delegate overload of ToLua.Push,
 	/// since the static type decides which Push is called.
 	/// </summary>
 	void Push_System_Action_BaseSoundPlayer(IntPtr L, System.Action<BaseSoundPlayer> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Same three-way choice for batch sound players. It needs its own wrapper type because
	/// Action&lt;BatchSoundPlayer&gt; and Action&lt;BaseSoundPlayer&gt; are distinct delegate
	/// types.
	/// </summary>
	public System.Action<BatchSoundPlayer> System_Action_BatchSoundPlayer(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<BatchSoundPlayer> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_BatchSoundPlayer_Event target = new System_Action_BatchSoundPlayer_Event(func);
			System.Action<BatchSoundPlayer> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			// Each call allocates a fresh wrapper, so two calls with the same func and self return
			// delegates bound to different target objects.
			System_Action_BatchSoundPlayer_Event target = new System_Action_BatchSoundPlayer_Event(func, self);
			System.Action<BatchSoundPlayer> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	/// <summary>
 	/// The type handed to TypeChecker must name Action&lt;BatchSoundPlayer&gt; exactly, matching
 	/// what the factory above returns.
 	/// </summary>
 	bool Check_System_Action_BatchSoundPlayer(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<BatchSoundPlayer>), L, pos);
    }                  			

 	void Push_System_Action_BatchSoundPlayer(IntPtr L, System.Action<BatchSoundPlayer> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Unlike the Action factories, this delegate returns a value, so the empty fallback must also
	/// produce one.
	/// </summary>
	public System.Func<object, int> System_Func_object_int(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Func<object, int> dynDelegate = (param0) =>
			{
				// With no script function every call yields 0. For example, passing any object
				// returns 0, so a caller cannot tell a missing function from one that answered 0.
				return default(int);
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Func_object_int_Event target = new System_Func_object_int_Event(func);
			// Call here has to return int so that it converts to Func<object, int>.
			System.Func<object, int> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Func_object_int_Event target = new System_Func_object_int_Event(func, self);
			System.Func<object, int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Func_object_int(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Func<object, int>), L, pos);
    }                  			

 	/// <summary>
 	/// Func delegates go through the same Delegate overload of ToLua.Push as the Action ones.
 	/// </summary>
 	void Push_System_Func_object_int(IntPtr L, System.Func<object, int> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// A two-argument action. The empty fallback below drops both the AlertMsg and the extra
	/// object.
	/// </summary>
	public System.Action<AlertMsg, object> System_Action_AlertMsg_object(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<AlertMsg, object> dynDelegate = (param0, param1) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_AlertMsg_object_Event target = new System_Action_AlertMsg_object_Event(func);
			System.Action<AlertMsg, object> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			// Self is held next to func, so the bound CallWithSelf can reach it while the caller
			// only supplies the AlertMsg and object.
			System_Action_AlertMsg_object_Event target = new System_Action_AlertMsg_object_Event(func, self);
			System.Action<AlertMsg, object> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	/// <summary>
 	/// Checks against the two-parameter type Action&lt;AlertMsg, object&gt;, in the same argument
 	/// order the factory uses.
 	/// </summary>
 	bool Check_System_Action_AlertMsg_object(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<AlertMsg, object>), L, pos);
    }                  			

 	void Push_System_Action_AlertMsg_object(IntPtr L, System.Action<AlertMsg, object> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Factory for callbacks taking one AreaItem. It follows the same null, Call and CallWithSelf
	/// branches as the sound-player factory.
	/// </summary>
	public System.Action<AreaItem> System_Action_AreaItem(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<AreaItem> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_AreaItem_Event target = new System_Action_AreaItem_Event(func);
			System.Action<AreaItem> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_AreaItem_Event target = new System_Action_AreaItem_Event(func, self);
			System.Action<AreaItem> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_AreaItem(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<AreaItem>), L, pos);
    }                  			

 	void Push_System_Action_AreaItem(IntPtr L, System.Action<AreaItem> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Factory for HeroSkill callbacks. A null func still yields a delegate, so subscribers never
	/// receive null from here.
	/// </summary>
	public System.Action<HeroSkill> System_Action_HeroSkill(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<HeroSkill> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_HeroSkill_Event target = new System_Action_HeroSkill_Event(func);
			System.Action<HeroSkill> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_HeroSkill_Event target = new System_Action_HeroSkill_Event(func, self);
			System.Action<HeroSkill> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_HeroSkill(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<HeroSkill>), L, pos);
    }                  			

 	void Push_System_Action_HeroSkill(IntPtr L, System.Action<HeroSkill> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Factory for ServerItem callbacks. With flag true, the self table passed in is kept on the
	/// wrapper for CallWithSelf.
	/// </summary>
	public System.Action<ServerItem> System_Action_ServerItem(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<ServerItem> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_ServerItem_Event target = new System_Action_ServerItem_Event(func);
			System.Action<ServerItem> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_ServerItem_Event target = new System_Action_ServerItem_Event(func, self);
			System.Action<ServerItem> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_ServerItem(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<ServerItem>), L, pos);
    }                  			

 	void Push_System_Action_ServerItem(IntPtr L, System.Action<ServerItem> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Factory for SwitchButtonItem callbacks. A null func returns a handler that ignores the item.
	/// </summary>
	public System.Action<SwitchButtonItem> System_Action_SwitchButtonItem(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<SwitchButtonItem> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_SwitchButtonItem_Event target = new System_Action_SwitchButtonItem_Event(func);
			System.Action<SwitchButtonItem> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_SwitchButtonItem_Event target = new System_Action_SwitchButtonItem_Event(func, self);
			System.Action<SwitchButtonItem> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_SwitchButtonItem(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<SwitchButtonItem>), L, pos);
    }                  			

 	void Push_System_Action_SwitchButtonItem(IntPtr L, System.Action<SwitchButtonItem> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Factory for AttackCityArmyItem callbacks. Call and CallWithSelf must each accept one
	/// AttackCityArmyItem to bind.
	/// </summary>
	public System.Action<AttackCityArmyItem> System_Action_AttackCityArmyItem(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<AttackCityArmyItem> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_AttackCityArmyItem_Event target = new System_Action_AttackCityArmyItem_Event(func);
			System.Action<AttackCityArmyItem> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_AttackCityArmyItem_Event target = new System_Action_AttackCityArmyItem_Event(func, self);
			System.Action<AttackCityArmyItem> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_AttackCityArmyItem(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<AttackCityArmyItem>), L, pos);
    }                  			

 	void Push_System_Action_AttackCityArmyItem(IntPtr L, System.Action<AttackCityArmyItem> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Factory for AttackCityProgressItem callbacks, with the same three branches chosen by func
	/// and flag.
	/// </summary>
	public System.Action<AttackCityProgressItem> System_Action_AttackCityProgressItem(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<AttackCityProgressItem> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_AttackCityProgressItem_Event target = new System_Action_AttackCityProgressItem_Event(func);
			System.Action<AttackCityProgressItem> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_AttackCityProgressItem_Event target = new System_Action_AttackCityProgressItem_Event(func, self);
			System.Action<AttackCityProgressItem> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_AttackCityProgressItem(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<AttackCityProgressItem>), L, pos);
    }                  			

 	/// <summary>
 	/// Hands the progress-item delegate back to the script side through the Delegate overload.
 	/// </summary>
 	void Push_System_Action_AttackCityProgressItem(IntPtr L, System.Action<AttackCityProgressItem> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// BaseUI.CanAction is a nested delegate type that takes one argument and returns bool, as the
	/// fallback lambda shows.
	/// </summary>
	public BaseUI.CanAction BaseUI_CanAction(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			BaseUI.CanAction dynDelegate = (param0) =>
			{
				// A missing function makes every call answer false, never true.
				return default(bool);
			};

			return dynDelegate;
		}
		else if (!flag) {
			BaseUI_CanAction_Event target = new BaseUI_CanAction_Event(func);
			// Call must return bool and take the single CanAction argument for this conversion to
			// compile.
			BaseUI.CanAction result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			BaseUI_CanAction_Event target = new BaseUI_CanAction_Event(func, self);
			BaseUI.CanAction result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	/// <summary>
 	/// Checks for the custom delegate type BaseUI.CanAction rather than a generic Func, so only
 	/// that nested type is tested.
 	/// </summary>
 	bool Check_BaseUI_CanAction(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(BaseUI.CanAction), L, pos);
    }                  			

 	void Push_BaseUI_CanAction(IntPtr L, BaseUI.CanAction o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Factory for callbacks that receive a BaseUI, with the same null, Call and CallWithSelf
	/// branches.
	/// </summary>
	public System.Action<BaseUI> System_Action_BaseUI(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<BaseUI> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_BaseUI_Event target = new System_Action_BaseUI_Event(func);
			System.Action<BaseUI> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_BaseUI_Event target = new System_Action_BaseUI_Event(func, self);
			System.Action<BaseUI> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_BaseUI(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<BaseUI>), L, pos);
    }                  			

 	void Push_System_Action_BaseUI(IntPtr L, System.Action<BaseUI> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Two-argument callback with a GameObject first and a BaseUI second. The fallback ignores
	/// both.
	/// </summary>
	public System.Action<UnityEngine.GameObject, BaseUI> System_Action_UnityEngine_GameObject_BaseUI(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<UnityEngine.GameObject, BaseUI> dynDelegate = (param0, param1) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_UnityEngine_GameObject_BaseUI_Event target = new System_Action_UnityEngine_GameObject_BaseUI_Event(func);
			System.Action<UnityEngine.GameObject, BaseUI> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			// With flag true, the wrapper holds func and self while the delegate still takes just
			// the GameObject and BaseUI.
			System_Action_UnityEngine_GameObject_BaseUI_Event target = new System_Action_UnityEngine_GameObject_BaseUI_Event(func, self);
			System.Action<UnityEngine.GameObject, BaseUI> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_UnityEngine_GameObject_BaseUI(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject, BaseUI>), L, pos);
    }                  			

 	void Push_System_Action_UnityEngine_GameObject_BaseUI(IntPtr L, System.Action<UnityEngine.GameObject, BaseUI> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Callback taking a ResourceId and an int. The fallback discards both, so a resource change
	/// reported through it has no effect.
	/// </summary>
	public System.Action<ResourceId, int> System_Action_ResourceId_int(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<ResourceId, int> dynDelegate = (param0, param1) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_ResourceId_int_Event target = new System_Action_ResourceId_int_Event(func);
			System.Action<ResourceId, int> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_ResourceId_int_Event target = new System_Action_ResourceId_int_Event(func, self);
			System.Action<ResourceId, int> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_ResourceId_int(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<ResourceId, int>), L, pos);
    }                  			

 	void Push_System_Action_ResourceId_int(IntPtr L, System.Action<ResourceId, int> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Callback taking a List&lt;Hero&gt;. The empty fallback neither reads nor changes the list it
	/// is given.
	/// </summary>
	public System.Action<System.Collections.Generic.List<Hero>> System_Action_System_Collections_Generic_List_Hero(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<System.Collections.Generic.List<Hero>> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_System_Collections_Generic_List_Hero_Event target = new System_Action_System_Collections_Generic_List_Hero_Event(func);
			System.Action<System.Collections.Generic.List<Hero>> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_System_Collections_Generic_List_Hero_Event target = new System_Action_System_Collections_Generic_List_Hero_Event(func, self);
			System.Action<System.Collections.Generic.List<Hero>> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_System_Collections_Generic_List_Hero(IntPtr L, int pos) {
		// The generic argument List<Hero> is part of the checked type, so a delegate over another
		// list type is a different type here.
		return TypeChecker.CheckDelegateType(typeof(System.Action<System.Collections.Generic.List<Hero>>), L, pos);
    }                  			

 	void Push_System_Action_System_Collections_Generic_List_Hero(IntPtr L, System.Action<System.Collections.Generic.List<Hero>> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Factory for UnLockModule callbacks, following the shared three-way pattern.
	/// </summary>
	public System.Action<UnLockModule> System_Action_UnLockModule(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<UnLockModule> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_UnLockModule_Event target = new System_Action_UnLockModule_Event(func);
			System.Action<UnLockModule> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_UnLockModule_Event target = new System_Action_UnLockModule_Event(func, self);
			System.Action<UnLockModule> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_UnLockModule(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<UnLockModule>), L, pos);
    }                  			

 	void Push_System_Action_UnLockModule(IntPtr L, System.Action<UnLockModule> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// Callback taking a single float. Call must accept a float, and nothing else, for the
	/// conversion to succeed.
	/// </summary>
	public System.Action<float> System_Action_float(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<float> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_float_Event target = new System_Action_float_Event(func);
			System.Action<float> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_float_Event target = new System_Action_float_Event(func, self);
			System.Action<float> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_float(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<float>), L, pos);
    }                  			

 	void Push_System_Action_float(IntPtr L, System.Action<float> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// The second argument is itself a callback. The empty fallback never invokes that
	/// Action&lt;bool&gt;, so code waiting for its answer gets no call when func is null.
	/// </summary>
	public System.Action<RobberNormal, System.Action<bool>> System_Action_RobberNormal_System_Action_bool(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<RobberNormal, System.Action<bool>> dynDelegate = (param0, param1) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			// The nested Action<bool> reaches the wrapper's Call as a plain argument like the
			// RobberNormal.
			System_Action_RobberNormal_System_Action_bool_Event target = new System_Action_RobberNormal_System_Action_bool_Event(func);
			System.Action<RobberNormal, System.Action<bool>> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_RobberNormal_System_Action_bool_Event target = new System_Action_RobberNormal_System_Action_bool_Event(func, self);
			System.Action<RobberNormal, System.Action<bool>> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_RobberNormal_System_Action_bool(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<RobberNormal, System.Action<bool>>), L, pos);
    }                  			

 	void Push_System_Action_RobberNormal_System_Action_bool(IntPtr L, System.Action<RobberNormal, System.Action<bool>> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// The parameter is the interface IHeroStorage, so any implementing object can be passed to the
	/// resulting delegate.
	/// </summary>
	public System.Action<IHeroStorage> System_Action_IHeroStorage(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			System.Action<IHeroStorage> dynDelegate = (param0) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			System_Action_IHeroStorage_Event target = new System_Action_IHeroStorage_Event(func);
			System.Action<IHeroStorage> result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			System_Action_IHeroStorage_Event target = new System_Action_IHeroStorage_Event(func, self);
			System.Action<IHeroStorage> result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_System_Action_IHeroStorage(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(System.Action<IHeroStorage>), L, pos);
    }                  			

 	void Push_System_Action_IHeroStorage(IntPtr L, System.Action<IHeroStorage> o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// UIClose.WillStartCallBack is a nested delegate with one parameter and a bool result, as its
	/// fallback shows.
	/// </summary>
	public UIClose.WillStartCallBack UIClose_WillStartCallBack(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			UIClose.WillStartCallBack dynDelegate = (param0) =>
			{
				// Without a script function the answer is always false.
				return default(bool);
			};

			return dynDelegate;
		}
		else if (!flag) {
			UIClose_WillStartCallBack_Event target = new UIClose_WillStartCallBack_Event(func);
			UIClose.WillStartCallBack result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			UIClose_WillStartCallBack_Event target = new UIClose_WillStartCallBack_Event(func, self);
			UIClose.WillStartCallBack result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	/// <summary>
 	/// Tests the stack slot against the nested UIClose.WillStartCallBack type.
 	/// </summary>
 	bool Check_UIClose_WillStartCallBack(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(UIClose.WillStartCallBack), L, pos);
    }                  			

 	void Push_UIClose_WillStartCallBack(IntPtr L, UIClose.WillStartCallBack o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// UIWidget.OnDimensionsChanged takes no arguments, so the fallback below has an empty
	/// parameter list.
	/// </summary>
	public UIWidget.OnDimensionsChanged UIWidget_OnDimensionsChanged(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			UIWidget.OnDimensionsChanged dynDelegate = () =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			// Call must take no parameters here to match OnDimensionsChanged.
			UIWidget_OnDimensionsChanged_Event target = new UIWidget_OnDimensionsChanged_Event(func);
			UIWidget.OnDimensionsChanged result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			UIWidget_OnDimensionsChanged_Event target = new UIWidget_OnDimensionsChanged_Event(func, self);
			UIWidget.OnDimensionsChanged result = target.CallWithSelf;
			target.method = result.Method;
			return result;
		}
	}         	

 	bool Check_UIWidget_OnDimensionsChanged(IntPtr L, int pos) {
		return TypeChecker.CheckDelegateType(typeof(UIWidget.OnDimensionsChanged), L, pos);
    }                  			

 	/// <summary>
 	/// Sends the dimensions-changed delegate to the script side through the Delegate overload of
 	/// ToLua.Push.
 	/// </summary>
 	void Push_UIWidget_OnDimensionsChanged(IntPtr L, UIWidget.OnDimensionsChanged o) {
        ToLua.Push(L, (Delegate)o);
    }    			

	/// <summary>
	/// UIWidget.OnPostFillCallback takes five arguments. The fallback accepts all five and ignores
	/// them.
	/// </summary>
	public UIWidget.OnPostFillCallback UIWidget_OnPostFillCallback(LuaFunction func, LuaTable self, bool flag) {
		if (func == null) {
			UIWidget.OnPostFillCallback dynDelegate = (param0, param1, param2, param3, param4) =>
			{
			};

			return dynDelegate;
		}
		else if (!flag) {
			// Call must take the same five parameters as OnPostFillCallback for the conversion to
			// bind.
			UIWidget_OnPostFillCallback_Event target = new UIWidget_OnPostFillCallback_Event(func);
			UIWidget.OnPostFillCallback result = target.Call;
			target.method = result.Method;
			return result;
		}                
		else {
			UIWidget_OnPostFillCallback_Event target = new UIWidget_OnPostFillCallback_Event(func, self);
			UIWidget.OnPostFillCallback result = target.CallWithSelf;
			// The MethodInfo is read from the delegate bound to CallWithSelf, after the binding
			// line, as in every factory above.
			target.method = result.Method;
			return result;
		}
	}
}
