/*
 * Turns script functions into native callback delegates, and moves such delegates to and from the
 * script stack. Each callback type has three members: a Check_ method that asks TypeChecker
 * whether the value at a stack index fits that delegate type, a Push_ method that puts a delegate
 * on the stack, and a public factory that takes a LuaFunction, an optional LuaTable and a flag.
 * The factory returns one of three things: a do-nothing delegate when the function is null; when
 * the flag is false, a delegate bound to a wrapper's Call; when the flag is true, a delegate bound
 * to CallWithSelf, with the wrapper built from both the function and the table. In the last two
 * cases the wrapper's method field is filled in right after the delegate is made and before it is
 * returned.
 */
using LuaInterface;
using Object      = System.Object;
using Delegate    = System.Delegate;
using MethodBase  = System.Reflection.MethodBase;

public partial class DelegateFactory 
{
    

    /// <summary>
    /// Returns whether the stack slot at pos in the state L can be taken as a
    /// UIWidget.OnPostFillCallback. The answer comes entirely from TypeChecker.CheckDelegateType
    /// with that exact delegate type.
    /// </summary>
    bool Check_UIWidget_OnPostFillCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.OnPostFillCallback), L, pos);
    }
    
    /// <summary>
    /// Upcasts to Delegate so that the general delegate overload of ToLua.Push is chosen. The cast
    /// cannot fail for a non-null callback, because every delegate type derives from
    /// System.Delegate.
    /// </summary>
    void Push_UIWidget_OnPostFillCallback(System.IntPtr L, UIWidget.OnPostFillCallback o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Builds a UIDrawCall.OnRenderCallback, which takes a Material. Each call creates a new
    /// wrapper. Delegate equality compares target objects, so two calls with the same function
    /// return delegates that are not equal. Removing one from an event therefore needs the exact
    /// instance that was added.
    /// </summary>
    public UIDrawCall.OnRenderCallback UIDrawCall_OnRenderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function still yields a callable delegate, so a caller can store and invoke the
        // result without checking for null. The Material argument is ignored.
        if (func == null)
        {
            UIDrawCall.OnRenderCallback tmp = delegate (UnityEngine.Material param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Flag false: the wrapper is built from the function alone, and self is not used even
            // if a table was passed.
            UIDrawCall_OnRenderCallback_Event event_UIDrawCall_OnRenderCallback_Event = new UIDrawCall_OnRenderCallback_Event(func);

            UIDrawCall.OnRenderCallback tmp = new UIDrawCall.OnRenderCallback(event_UIDrawCall_OnRenderCallback_Event.Call);
            // Delegate.Method is the MethodInfo of the wrapper's Call. It can only be read once
            // the delegate exists, which is why the field is set after construction and before the
            // delegate leaves this method.
            event_UIDrawCall_OnRenderCallback_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            // Flag true: the table goes into the wrapper together with the function, and the
            // delegate targets CallWithSelf instead of Call.
            UIDrawCall_OnRenderCallback_Event event_UIDrawCall_OnRenderCallback_Event = new UIDrawCall_OnRenderCallback_Event(func, self);

            UIDrawCall.OnRenderCallback tmp = new UIDrawCall.OnRenderCallback(event_UIDrawCall_OnRenderCallback_Event.CallWithSelf);
            // Same bookkeeping as the plain branch, but the recorded method is now CallWithSelf.
            // The field therefore always names the entry point this delegate actually runs.
            event_UIDrawCall_OnRenderCallback_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

    /// <summary>
    /// Type test for UIDrawCall.OnRenderCallback. It asks about this delegate type specifically, so
    /// a passing test for another Material-taking delegate type does not carry over.
    /// </summary>
    bool Check_UIDrawCall_OnRenderCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnRenderCallback), L, pos);
    }
    
    /// <summary>
    /// Pushes a render callback through the general delegate path, matching the type tested just
    /// above.
    /// </summary>
    void Push_UIDrawCall_OnRenderCallback(System.IntPtr L, UIDrawCall.OnRenderCallback o)
    {
        ToLua.Push(L, o as Delegate);
    }

    

    /// <summary>
    /// Tests whether stack slot pos can serve as a UIWidget.HitCheck, the delegate that maps a
    /// Vector3 to a bool.
    /// </summary>
    bool Check_UIWidget_HitCheck(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.HitCheck), L, pos);
    }
    
    /// <summary>
    /// Same upcast-and-push as the other Push_ methods. The bool return type of HitCheck plays no
    /// part here.
    /// </summary>
    void Push_UIWidget_HitCheck(System.IntPtr L, UIWidget.HitCheck o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Builds a UIWidget.HitCheck. Unlike the void callbacks, its do-nothing form must still return
    /// a value, so it answers false.
    /// </summary>
    public UIWidget.HitCheck UIWidget_HitCheck(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback for a null function. Any position, for example (0, 0, 0) or (10, 5, 0),
            // gets false, so every point is reported as a miss.
            UIWidget.HitCheck tmp = delegate (UnityEngine.Vector3 param0) 
            {
                return false;
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: only the function is kept. The delegate is bound to Call, so Call's
            // bool result becomes the delegate's result for each Vector3.
            UIWidget_HitCheck_Event event_UIWidget_HitCheck_Event = new UIWidget_HitCheck_Event(func);

            UIWidget.HitCheck tmp = new UIWidget.HitCheck(event_UIWidget_HitCheck_Event.Call);
            // Records Call as the bound method, in the same way as every other factory.
            event_UIWidget_HitCheck_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            // Self branch: the table travels with the function, and the bool answer now comes from
            // CallWithSelf.
            UIWidget_HitCheck_Event event_UIWidget_HitCheck_Event = new UIWidget_HitCheck_Event(func, self);

            UIWidget.HitCheck tmp = new UIWidget.HitCheck(event_UIWidget_HitCheck_Event.CallWithSelf);
            event_UIWidget_HitCheck_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }
    

    /// <summary>
    /// Check for UIWidgetFlash.EndCallBack, a delegate with no parameters and no return value.
    /// </summary>
    bool Check_UIWidgetFlash_EndCallBack(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWidgetFlash.EndCallBack), L, pos);
    }
    
    /// <summary>
    /// Pushes a flash-end callback through the general delegate overload.
    /// </summary>
    void Push_UIWidgetFlash_EndCallBack(System.IntPtr L, UIWidgetFlash.EndCallBack o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Builds a UIWidgetFlash.EndCallBack. With no arguments and no result, the null fallback has
    /// nothing to produce and just returns.
    /// </summary>
    public UIWidgetFlash.EndCallBack UIWidgetFlash_EndCallBack(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIWidgetFlash.EndCallBack tmp = delegate () 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: a parameterless Call on a wrapper that holds only the function.
            UIWidgetFlash_EndCallBack_Event event_UIWidgetFlash_EndCallBack_Event = new UIWidgetFlash_EndCallBack_Event(func);

            UIWidgetFlash.EndCallBack tmp = new UIWidgetFlash.EndCallBack(event_UIWidgetFlash_EndCallBack_Event.Call);
            event_UIWidgetFlash_EndCallBack_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            // Self branch: the wrapper also holds the table, and the delegate targets
            // CallWithSelf.
            UIWidgetFlash_EndCallBack_Event event_UIWidgetFlash_EndCallBack_Event = new UIWidgetFlash_EndCallBack_Event(func, self);

            UIWidgetFlash.EndCallBack tmp = new UIWidgetFlash.EndCallBack(event_UIWidgetFlash_EndCallBack_Event.CallWithSelf);
            event_UIWidgetFlash_EndCallBack_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

    /// <summary>
    /// Check for Action&lt;ExtractManager.RunState&gt;. The state type is part of the generic type,
    /// so this is a different type from the PackageManager and GOGameManager variants further down.
    /// </summary>
    bool Check_System_Action_ExtractManager_RunState(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ExtractManager.RunState>), L, pos);
    }
    
    /// <summary>
    /// Pushes a single-state extraction callback.
    /// </summary>
    void Push_System_Action_ExtractManager_RunState(System.IntPtr L, System.Action<ExtractManager.RunState> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for single-argument ExtractManager run-state callbacks. The null fallback accepts
    /// any RunState value and discards it.
    /// </summary>
    public System.Action<ExtractManager.RunState> System_Action_ExtractManager_RunState(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<ExtractManager.RunState> tmp = delegate (ExtractManager.RunState param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // The wrapper is built per call and is reachable only through the returned delegate's
            // target.
            System_Action_ExtractManager_RunState_Event event_System_Action_ExtractManager_RunState_Event = new System_Action_ExtractManager_RunState_Event(func);

            System.Action<ExtractManager.RunState> tmp = new System.Action<ExtractManager.RunState>(event_System_Action_ExtractManager_RunState_Event.Call);
            event_System_Action_ExtractManager_RunState_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_ExtractManager_RunState_Event event_System_Action_ExtractManager_RunState_Event = new System_Action_ExtractManager_RunState_Event(func, self);

            System.Action<ExtractManager.RunState> tmp = new System.Action<ExtractManager.RunState>(event_System_Action_ExtractManager_RunState_Event.CallWithSelf);
            event_System_Action_ExtractManager_RunState_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

    /// <summary>
    /// Check for the three-argument form: two Int32 values followed by an ExtractManager.RunState.
    /// The argument order is part of the type, so Action&lt;RunState, int, int&gt; would not match.
    /// </summary>
    bool Check_System_Action_int_int_ExtractManager_RunState(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32, System.Int32, ExtractManager.RunState>), L, pos);
    }
    
    /// <summary>
    /// Pushes a three-argument extraction progress callback.
    /// </summary>
    void Push_System_Action_int_int_ExtractManager_RunState(System.IntPtr L, System.Action<System.Int32, System.Int32, ExtractManager.RunState> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for Action&lt;int, int, ExtractManager.RunState&gt;. The return type is written with
    /// int and the body uses System.Int32; these are the same type, so the delegate is returned
    /// without any conversion.
    /// </summary>
    public System.Action<int, int, ExtractManager.RunState> System_Action_int_int_ExtractManager_RunState(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Null fallback. It ignores both integers and the state, for example (3, 10,
            // someState) does nothing.
            System.Action<System.Int32, System.Int32, ExtractManager.RunState> tmp = delegate (System.Int32 param0, System.Int32 param1, ExtractManager.RunState param2) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: both integers and the state reach Call in the order the caller passes
            // them, because the delegate is bound directly to Call.
            System_Action_int_int_ExtractManager_RunState_Event event_System_Action_int_int_ExtractManager_RunState_Event = new System_Action_int_int_ExtractManager_RunState_Event(func);

            System.Action<System.Int32, System.Int32, ExtractManager.RunState> tmp = new System.Action<System.Int32, System.Int32, ExtractManager.RunState>(event_System_Action_int_int_ExtractManager_RunState_Event.Call);
            event_System_Action_int_int_ExtractManager_RunState_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            // Self branch: the same three arguments, routed to CallWithSelf with the table held in
            // the wrapper.
            System_Action_int_int_ExtractManager_RunState_Event event_System_Action_int_int_ExtractManager_RunState_Event = new System_Action_int_int_ExtractManager_RunState_Event(func, self);

            System.Action<System.Int32, System.Int32, ExtractManager.RunState> tmp = new System.Action<System.Int32, System.Int32, ExtractManager.RunState>(event_System_Action_int_int_ExtractManager_RunState_Event.CallWithSelf);
            event_System_Action_int_int_ExtractManager_RunState_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }
    /// <summary>
    /// Check for Action&lt;GOGameManager.State&gt;. It has the same shape as the ExtractManager one
    /// but is a distinct type.
    /// </summary>
    bool Check_System_Action_GOGameManager_State(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<GOGameManager.State>), L, pos);
    }
    
    /// <summary>
    /// Pushes a game-state callback.
    /// </summary>
    void Push_System_Action_GOGameManager_State(System.IntPtr L, System.Action<GOGameManager.State> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for single-argument GOGameManager.State callbacks, with the same three-way choice on
    /// func and flag.
    /// </summary>
    public System.Action<GOGameManager.State> System_Action_GOGameManager_State(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<GOGameManager.State> tmp = delegate (GOGameManager.State param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the state value is handed to Call.
            System_Action_GOGameManager_State_Event event_System_Action_GOGameManager_State_Event = new System_Action_GOGameManager_State_Event(func);

            System.Action<GOGameManager.State> tmp = new System.Action<GOGameManager.State>(event_System_Action_GOGameManager_State_Event.Call);
            event_System_Action_GOGameManager_State_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            // Self branch: the state value is handed to CallWithSelf, on a wrapper holding the
            // table.
            System_Action_GOGameManager_State_Event event_System_Action_GOGameManager_State_Event = new System_Action_GOGameManager_State_Event(func, self);

            System.Action<GOGameManager.State> tmp = new System.Action<GOGameManager.State>(event_System_Action_GOGameManager_State_Event.CallWithSelf);
            event_System_Action_GOGameManager_State_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

    /// <summary>
    /// Check for Action&lt;int, int, GOGameManager.State&gt;. The integers come first and the state
    /// comes last.
    /// </summary>
    bool Check_System_Action_int_int_GOGameManager_State(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32, System.Int32, GOGameManager.State>), L, pos);
    }
    
    /// <summary>
    /// Pushes a three-argument game-state callback.
    /// </summary>
    void Push_System_Action_int_int_GOGameManager_State(System.IntPtr L, System.Action<System.Int32, System.Int32, GOGameManager.State> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for the three-argument game-state callback. Its fallback ignores all three values.
    /// </summary>
    public System.Action<int, int, GOGameManager.State> System_Action_int_int_GOGameManager_State(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<System.Int32, System.Int32, GOGameManager.State> tmp = delegate (System.Int32 param0, System.Int32 param1, GOGameManager.State param2) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the delegate forwards both integers and the state to Call.
            System_Action_int_int_GOGameManager_State_Event event_System_Action_int_int_GOGameManager_State_Event = new System_Action_int_int_GOGameManager_State_Event(func);

            System.Action<System.Int32, System.Int32, GOGameManager.State> tmp = new System.Action<System.Int32, System.Int32, GOGameManager.State>(event_System_Action_int_int_GOGameManager_State_Event.Call);
            event_System_Action_int_int_GOGameManager_State_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_int_int_GOGameManager_State_Event event_System_Action_int_int_GOGameManager_State_Event = new System_Action_int_int_GOGameManager_State_Event(func, self);

            System.Action<System.Int32, System.Int32, GOGameManager.State> tmp = new System.Action<System.Int32, System.Int32, GOGameManager.State>(event_System_Action_int_int_GOGameManager_State_Event.CallWithSelf);
            event_System_Action_int_int_GOGameManager_State_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }
    /// <summary>
    /// Check for Action&lt;UITexture&gt;.
    /// </summary>
    bool Check_System_Action_UITexture(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UITexture>), L, pos);
    }
    
    /// <summary>
    /// Pushes a UITexture callback.
    /// </summary>
    void Push_System_Action_UITexture(System.IntPtr L, System.Action<UITexture> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for Action&lt;UITexture&gt;. The null fallback receives the UITexture, or null, and
    /// does nothing with it.
    /// </summary>
    public System.Action<UITexture> System_Action_UITexture(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UITexture> tmp = delegate (UITexture param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the UITexture argument is handed to Call.
            System_Action_UITexture_Event event_System_Action_UITexture_Event = new System_Action_UITexture_Event(func);

            System.Action<UITexture> tmp = new System.Action<UITexture>(event_System_Action_UITexture_Event.Call);
            event_System_Action_UITexture_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_UITexture_Event event_System_Action_UITexture_Event = new System_Action_UITexture_Event(func, self);

            System.Action<UITexture> tmp = new System.Action<UITexture>(event_System_Action_UITexture_Event.CallWithSelf);
            event_System_Action_UITexture_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }


    /// <summary>
    /// Check for Action&lt;UnityEngine.Texture&gt;. It is separate from the UITexture check because
    /// the two generic instantiations are different types.
    /// </summary>
    bool Check_System_Action_UnityEngine_Texture(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.Texture>), L, pos);
    }
    
    /// <summary>
    /// Pushes a Texture callback.
    /// </summary>
    void Push_System_Action_UnityEngine_Texture(System.IntPtr L, System.Action<UnityEngine.Texture> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for Action&lt;UnityEngine.Texture&gt;. Action&lt;UITexture&gt; and
    /// Action&lt;Texture&gt; are different types, so each needs its own factory and cannot be built
    /// by the other.
    /// </summary>
    public System.Action<UnityEngine.Texture> System_Action_UnityEngine_Texture(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UnityEngine.Texture> tmp = delegate (UnityEngine.Texture param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the Texture argument goes to Call.
            System_Action_UnityEngine_Texture_Event event_System_Action_UnityEngine_Texture_Event = new System_Action_UnityEngine_Texture_Event(func);

            System.Action<UnityEngine.Texture> tmp = new System.Action<UnityEngine.Texture>(event_System_Action_UnityEngine_Texture_Event.Call);
            event_System_Action_UnityEngine_Texture_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_UnityEngine_Texture_Event event_System_Action_UnityEngine_Texture_Event = new System_Action_UnityEngine_Texture_Event(func, self);

            System.Action<UnityEngine.Texture> tmp = new System.Action<UnityEngine.Texture>(event_System_Action_UnityEngine_Texture_Event.CallWithSelf);
            event_System_Action_UnityEngine_Texture_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }
    /// <summary>
    /// Check for Action&lt;UIAtlas&gt;.
    /// </summary>
    bool Check_System_Action_UIAtlas(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UIAtlas>), L, pos);
    }
    
    /// <summary>
    /// Pushes an atlas callback.
    /// </summary>
    void Push_System_Action_UIAtlas(System.IntPtr L, System.Action<UIAtlas> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for Action&lt;UIAtlas&gt;. The null fallback accepts any atlas, including null, and
    /// ignores it.
    /// </summary>
    public System.Action<UIAtlas> System_Action_UIAtlas(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<UIAtlas> tmp = delegate (UIAtlas param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the UIAtlas argument is handed to Call.
            System_Action_UIAtlas_Event event_System_Action_UIAtlas_Event = new System_Action_UIAtlas_Event(func);

            System.Action<UIAtlas> tmp = new System.Action<UIAtlas>(event_System_Action_UIAtlas_Event.Call);
            event_System_Action_UIAtlas_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_UIAtlas_Event event_System_Action_UIAtlas_Event = new System_Action_UIAtlas_Event(func, self);

            System.Action<UIAtlas> tmp = new System.Action<UIAtlas>(event_System_Action_UIAtlas_Event.CallWithSelf);
            event_System_Action_UIAtlas_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

    /// <summary>
    /// Check for Action&lt;Spine.Unity.SkeletonDataAsset&gt;, with the type fully qualified by
    /// namespace.
    /// </summary>
    bool Check_System_Action_Spine_Unity_SkeletonDataAsset(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Spine.Unity.SkeletonDataAsset>), L, pos);
    }
    
    /// <summary>
    /// Pushes a skeleton-data callback.
    /// </summary>
    void Push_System_Action_Spine_Unity_SkeletonDataAsset(System.IntPtr L, System.Action<Spine.Unity.SkeletonDataAsset> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for Action&lt;Spine.Unity.SkeletonDataAsset&gt;. Like the other single-argument
    /// factories, the fallback ignores its argument.
    /// </summary>
    public System.Action<Spine.Unity.SkeletonDataAsset> System_Action_Spine_Unity_SkeletonDataAsset(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<Spine.Unity.SkeletonDataAsset> tmp = delegate (Spine.Unity.SkeletonDataAsset param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the SkeletonDataAsset is forwarded to Call.
            System_Action_Spine_Unity_SkeletonDataAsset_Event event_System_Action_Spine_Unity_SkeletonDataAsset_Event = new System_Action_Spine_Unity_SkeletonDataAsset_Event(func);

            System.Action<Spine.Unity.SkeletonDataAsset> tmp = new System.Action<Spine.Unity.SkeletonDataAsset>(event_System_Action_Spine_Unity_SkeletonDataAsset_Event.Call);
            event_System_Action_Spine_Unity_SkeletonDataAsset_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_Spine_Unity_SkeletonDataAsset_Event event_System_Action_Spine_Unity_SkeletonDataAsset_Event = new System_Action_Spine_Unity_SkeletonDataAsset_Event(func, self);

            System.Action<Spine.Unity.SkeletonDataAsset> tmp = new System.Action<Spine.Unity.SkeletonDataAsset>(event_System_Action_Spine_Unity_SkeletonDataAsset_Event.CallWithSelf);
            event_System_Action_Spine_Unity_SkeletonDataAsset_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }
    /// <summary>
    /// Check for Action&lt;string, UnityEngine.AudioClip&gt;: a string first, then a clip.
    /// </summary>
    bool Check_System_Action_string_UnityEngine_AudioClip(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string, UnityEngine.AudioClip>), L, pos);
    }
    
    /// <summary>
    /// Pushes a clip callback that takes a string and an AudioClip.
    /// </summary>
    void Push_System_Action_string_UnityEngine_AudioClip(System.IntPtr L, System.Action<string, UnityEngine.AudioClip> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for Action&lt;string, UnityEngine.AudioClip&gt;. The null fallback ignores both the
    /// string and the clip, whether or not either is null.
    /// </summary>
    public System.Action<string, UnityEngine.AudioClip> System_Action_string_UnityEngine_AudioClip(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<string, UnityEngine.AudioClip> tmp = delegate (string param0, UnityEngine.AudioClip param1) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the string and the clip reach Call in that order.
            System_Action_string_UnityEngine_AudioClip_Event event_System_Action_string_UnityEngine_AudioClip_Event = new System_Action_string_UnityEngine_AudioClip_Event(func);

            System.Action<string, UnityEngine.AudioClip> tmp = new System.Action<string, UnityEngine.AudioClip>(event_System_Action_string_UnityEngine_AudioClip_Event.Call);
            event_System_Action_string_UnityEngine_AudioClip_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_string_UnityEngine_AudioClip_Event event_System_Action_string_UnityEngine_AudioClip_Event = new System_Action_string_UnityEngine_AudioClip_Event(func, self);

            System.Action<string, UnityEngine.AudioClip> tmp = new System.Action<string, UnityEngine.AudioClip>(event_System_Action_string_UnityEngine_AudioClip_Event.CallWithSelf);
            event_System_Action_string_UnityEngine_AudioClip_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

    /// <summary>
    /// Check for Action&lt;PackageManager.RunState&gt;. It is a distinct type from the
    /// ExtractManager.RunState variant above, even if the two state types look alike.
    /// </summary>
    bool Check_System_Action_PackageManager_RunState(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<PackageManager.RunState>), L, pos);
    }
    
    /// <summary>
    /// Pushes a single-state package callback.
    /// </summary>
    void Push_System_Action_PackageManager_RunState(System.IntPtr L, System.Action<PackageManager.RunState> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for single-argument PackageManager run-state callbacks.
    /// </summary>
    public System.Action<PackageManager.RunState> System_Action_PackageManager_RunState(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<PackageManager.RunState> tmp = delegate (PackageManager.RunState param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the PackageManager.RunState value is handed to Call.
            System_Action_PackageManager_RunState_Event event_System_Action_PackageManager_RunState_Event = new System_Action_PackageManager_RunState_Event(func);

            System.Action<PackageManager.RunState> tmp = new System.Action<PackageManager.RunState>(event_System_Action_PackageManager_RunState_Event.Call);
            event_System_Action_PackageManager_RunState_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_PackageManager_RunState_Event event_System_Action_PackageManager_RunState_Event = new System_Action_PackageManager_RunState_Event(func, self);

            System.Action<PackageManager.RunState> tmp = new System.Action<PackageManager.RunState>(event_System_Action_PackageManager_RunState_Event.CallWithSelf);
            event_System_Action_PackageManager_RunState_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }
    /// <summary>
    /// Check for Action&lt;int, int, PackageManager.RunState&gt;.
    /// </summary>
    bool Check_System_Action_int_int_PackageManager_RunState(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32, System.Int32, PackageManager.RunState>), L, pos);
    }
    
    /// <summary>
    /// Pushes a three-argument package progress callback.
    /// </summary>
    void Push_System_Action_int_int_PackageManager_RunState(System.IntPtr L, System.Action<System.Int32, System.Int32, PackageManager.RunState> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for the three-argument package callback. Its fallback discards both integers and the
    /// state, for example (0, 0, anyState).
    /// </summary>
    public System.Action<int, int, PackageManager.RunState> System_Action_int_int_PackageManager_RunState(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<System.Int32, System.Int32, PackageManager.RunState> tmp = delegate (System.Int32 param0, System.Int32 param1, PackageManager.RunState param2) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the delegate forwards all three arguments to Call unchanged.
            System_Action_int_int_PackageManager_RunState_Event event_System_Action_int_int_PackageManager_RunState_Event = new System_Action_int_int_PackageManager_RunState_Event(func);

            System.Action<System.Int32, System.Int32, PackageManager.RunState> tmp = new System.Action<System.Int32, System.Int32, PackageManager.RunState>(event_System_Action_int_int_PackageManager_RunState_Event.Call);
            event_System_Action_int_int_PackageManager_RunState_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_int_int_PackageManager_RunState_Event event_System_Action_int_int_PackageManager_RunState_Event = new System_Action_int_int_PackageManager_RunState_Event(func, self);

            System.Action<System.Int32, System.Int32, PackageManager.RunState> tmp = new System.Action<System.Int32, System.Int32, PackageManager.RunState>(event_System_Action_int_int_PackageManager_RunState_Event.CallWithSelf);
            event_System_Action_int_int_PackageManager_RunState_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }
    /// <summary>
    /// Check for Action&lt;int, int&gt;, two Int32 arguments and no state.
    /// </summary>
    bool Check_System_Action_int_int(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Int32, System.Int32>), L, pos);
    }
    
    /// <summary>
    /// Pushes a two-integer callback.
    /// </summary>
    void Push_System_Action_int_int(System.IntPtr L, System.Action<System.Int32, System.Int32> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for Action&lt;int, int&gt;. The null fallback does nothing for any pair, including
    /// (0, 0) or negative values.
    /// </summary>
    public System.Action<int, int> System_Action_int_int(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<System.Int32, System.Int32> tmp = delegate (System.Int32 param0, System.Int32 param1) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: both integers reach Call in caller order.
            System_Action_int_int_Event event_System_Action_int_int_Event = new System_Action_int_int_Event(func);

            System.Action<System.Int32, System.Int32> tmp = new System.Action<System.Int32, System.Int32>(event_System_Action_int_int_Event.Call);
            event_System_Action_int_int_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_int_int_Event event_System_Action_int_int_Event = new System_Action_int_int_Event(func, self);

            System.Action<System.Int32, System.Int32> tmp = new System.Action<System.Int32, System.Int32>(event_System_Action_int_int_Event.CallWithSelf);
            event_System_Action_int_int_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }
    /// <summary>
    /// Check for Action&lt;ResObject&gt;.
    /// </summary>
    bool Check_System_Action_ResObject(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ResObject>), L, pos);
    }
    
    /// <summary>
    /// Pushes a ResObject callback.
    /// </summary>
    void Push_System_Action_ResObject(System.IntPtr L, System.Action<ResObject> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for Action&lt;ResObject&gt;. The fallback ignores the ResObject it receives.
    /// </summary>
    public System.Action<ResObject> System_Action_ResObject(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            System.Action<ResObject> tmp = delegate (ResObject param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the ResObject is handed to Call.
            System_Action_ResObject_Event event_System_Action_ResObject_Event = new System_Action_ResObject_Event(func);

            System.Action<ResObject> tmp = new System.Action<ResObject>(event_System_Action_ResObject_Event.Call);
            event_System_Action_ResObject_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            System_Action_ResObject_Event event_System_Action_ResObject_Event = new System_Action_ResObject_Event(func, self);

            System.Action<ResObject> tmp = new System.Action<ResObject>(event_System_Action_ResObject_Event.CallWithSelf);
            event_System_Action_ResObject_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }


    /// <summary>
    /// Check for SpringPanel.OnFinished, a parameterless delegate.
    /// </summary>
    bool Check_SpringPanel_OnFinished(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SpringPanel.OnFinished), L, pos);
    }
    
    /// <summary>
    /// Pushes a spring-finished callback.
    /// </summary>
    void Push_SpringPanel_OnFinished(System.IntPtr L, SpringPanel.OnFinished o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for SpringPanel.OnFinished. With no inputs and no result, the null fallback is an
    /// empty body.
    /// </summary>
    public SpringPanel.OnFinished SpringPanel_OnFinished(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            SpringPanel.OnFinished tmp = delegate () 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: a parameterless Call on a wrapper that holds only the function.
            SpringPanel_OnFinished_Event event_SpringPanel_OnFinished_Event = new SpringPanel_OnFinished_Event(func);

            SpringPanel.OnFinished tmp = new SpringPanel.OnFinished(event_SpringPanel_OnFinished_Event.Call);
            event_SpringPanel_OnFinished_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            SpringPanel_OnFinished_Event event_SpringPanel_OnFinished_Event = new SpringPanel_OnFinished_Event(func, self);

            SpringPanel.OnFinished tmp = new SpringPanel.OnFinished(event_SpringPanel_OnFinished_Event.CallWithSelf);
            event_SpringPanel_OnFinished_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

    /// <summary>
    /// Check for UICenterOnChild.OnCenterCallback, which takes a GameObject.
    /// </summary>
    bool Check_UICenterOnChild_OnCenterCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICenterOnChild.OnCenterCallback), L, pos);
    }
    
    /// <summary>
    /// Pushes a center callback.
    /// </summary>
    void Push_UICenterOnChild_OnCenterCallback(System.IntPtr L, UICenterOnChild.OnCenterCallback o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for UICenterOnChild.OnCenterCallback. The fallback ignores the GameObject, including
    /// a null one.
    /// </summary>
    public UICenterOnChild.OnCenterCallback UICenterOnChild_OnCenterCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UICenterOnChild.OnCenterCallback tmp = delegate (UnityEngine.GameObject param0) 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: the GameObject argument is handed to Call.
            UICenterOnChild_OnCenterCallback_Event event_UICenterOnChild_OnCenterCallback_Event = new UICenterOnChild_OnCenterCallback_Event(func);

            UICenterOnChild.OnCenterCallback tmp = new UICenterOnChild.OnCenterCallback(event_UICenterOnChild_OnCenterCallback_Event.Call);
            event_UICenterOnChild_OnCenterCallback_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            UICenterOnChild_OnCenterCallback_Event event_UICenterOnChild_OnCenterCallback_Event = new UICenterOnChild_OnCenterCallback_Event(func, self);

            UICenterOnChild.OnCenterCallback tmp = new UICenterOnChild.OnCenterCallback(event_UICenterOnChild_OnCenterCallback_Event.CallWithSelf);
            event_UICenterOnChild_OnCenterCallback_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

    /// <summary>
    /// Check for UIDragObject.OnDragNotification, a parameterless delegate.
    /// </summary>
    bool Check_UIDragObject_OnDragNotification(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIDragObject.OnDragNotification), L, pos);
    }
    
    /// <summary>
    /// Pushes a drag notification callback.
    /// </summary>
    void Push_UIDragObject_OnDragNotification(System.IntPtr L, UIDragObject.OnDragNotification o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for UIDragObject.OnDragNotification. The null fallback returns immediately.
    /// </summary>
    public UIDragObject.OnDragNotification UIDragObject_OnDragNotification(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIDragObject.OnDragNotification tmp = delegate () 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: a parameterless Call on a wrapper that holds only the function.
            UIDragObject_OnDragNotification_Event event_UIDragObject_OnDragNotification_Event = new UIDragObject_OnDragNotification_Event(func);

            UIDragObject.OnDragNotification tmp = new UIDragObject.OnDragNotification(event_UIDragObject_OnDragNotification_Event.Call);
            event_UIDragObject_OnDragNotification_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            UIDragObject_OnDragNotification_Event event_UIDragObject_OnDragNotification_Event = new UIDragObject_OnDragNotification_Event(func, self);

            UIDragObject.OnDragNotification tmp = new UIDragObject.OnDragNotification(event_UIDragObject_OnDragNotification_Event.CallWithSelf);
            event_UIDragObject_OnDragNotification_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

    /// <summary>
    /// Check for UIGrid.OnReposition, a parameterless delegate.
    /// </summary>
    bool Check_UIGrid_OnReposition(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIGrid.OnReposition), L, pos);
    }
    
    /// <summary>
    /// Pushes a grid reposition callback.
    /// </summary>
    void Push_UIGrid_OnReposition(System.IntPtr L, UIGrid.OnReposition o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for UIGrid.OnReposition, with the same three-way choice on func and flag.
    /// </summary>
    public UIGrid.OnReposition UIGrid_OnReposition(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIGrid.OnReposition tmp = delegate () 
            {
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: a parameterless Call on a wrapper that holds only the function.
            UIGrid_OnReposition_Event event_UIGrid_OnReposition_Event = new UIGrid_OnReposition_Event(func);

            UIGrid.OnReposition tmp = new UIGrid.OnReposition(event_UIGrid_OnReposition_Event.Call);
            event_UIGrid_OnReposition_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            UIGrid_OnReposition_Event event_UIGrid_OnReposition_Event = new UIGrid_OnReposition_Event(func, self);

            UIGrid.OnReposition tmp = new UIGrid.OnReposition(event_UIGrid_OnReposition_Event.CallWithSelf);
            event_UIGrid_OnReposition_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }


    /// <summary>
    /// Check for System.Comparison&lt;UnityEngine.Transform&gt;, which takes two transforms and
    /// returns an Int32.
    /// </summary>
    bool Check_System_Comparison_UnityEngine_Transform(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<UnityEngine.Transform>), L, pos);
    }
    
    /// <summary>
    /// Pushes a transform comparison delegate.
    /// </summary>
    void Push_System_Comparison_UnityEngine_Transform(System.IntPtr L, System.Comparison<UnityEngine.Transform> o)
    {
        ToLua.Push(L, o as Delegate);
    }

    /// <summary>
    /// Factory for Comparison&lt;Transform&gt;. This is the only factory here whose fallback must
    /// return a number, so it chooses 0.
    /// </summary>
    public System.Comparison<UnityEngine.Transform> System_Comparison_UnityEngine_Transform(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Fallback for a null function. It returns 0 for every pair, so comparing A with B, or
            // B with A, gives 0 and a sort using it treats all transforms as equal. List<T>.Sort
            // is not stable, so the input order is not guaranteed to survive such a sort.
            System.Comparison<UnityEngine.Transform> tmp = delegate (UnityEngine.Transform param0, UnityEngine.Transform param1) 
            {
                return default(System.Int32);
            };

            return tmp;
        }
        else if (!flag)
        {
            // Plain branch: Call supplies the Int32 result. Under the Comparison contract, a
            // negative value puts the first transform first, 0 means equal, and a positive value
            // puts the second first.
            System_Comparison_UnityEngine_Transform_Event event_System_Comparison_UnityEngine_Transform_Event = new System_Comparison_UnityEngine_Transform_Event(func);

            System.Comparison<UnityEngine.Transform> tmp = new System.Comparison<UnityEngine.Transform>(event_System_Comparison_UnityEngine_Transform_Event.Call);
            event_System_Comparison_UnityEngine_Transform_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
        else
        {
            // Self branch: the comparison result comes from CallWithSelf, on a wrapper holding the
            // table, under the same sign rules.
            System_Comparison_UnityEngine_Transform_Event event_System_Comparison_UnityEngine_Transform_Event = new System_Comparison_UnityEngine_Transform_Event(func, self);

            System.Comparison<UnityEngine.Transform> tmp = new System.Comparison<UnityEngine.Transform>(event_System_Comparison_UnityEngine_Transform_Event.CallWithSelf);
            event_System_Comparison_UnityEngine_Transform_Event.method = (tmp as Delegate).Method;
            return tmp;
        }
    }

}
