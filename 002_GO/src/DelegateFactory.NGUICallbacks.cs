public partial class DelegateFactory
{
    /// <summary>
    /// Builds a UIPopupList.LegacyEvent that forwards to func. The inputs lead to one of three
    /// results. If func is null, the result is a do-nothing stub. If func is set and flag is false,
    /// the result is bound to the wrapper's Call. If func is set and flag is true, the result is
    /// bound to CallWithSelf and self is also handed to the wrapper. Every factory below makes the
    /// same three-way choice, so a change to one path usually has to be repeated in all of them.
    /// </summary>
    public UIPopupList.LegacyEvent UIPopupList_LegacyEvent(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        // A null func returns before flag or self are read. A caller may pass any flag and a null
        // self here and still get a callable delegate back, never null.
        if (func == null)
        {
            // The stub takes the single string argument and discards it. Because the delegate
            // returns nothing, there is no default value to choose.
            UIPopupList.LegacyEvent ret = delegate (System.String param0) {
                
            };
            return ret;
        }
        
        // With flag false the wrapper is built from func alone, so self is dropped on this path
        // even when it is not null.
        if(!flag)
        {
            DelegateFactory.UIPopupList_LegacyEvent_Event target = new DelegateFactory.UIPopupList_LegacyEvent_Event(func);
            // The cast is a method-group conversion. It creates a new delegate whose target is the
            // wrapper, so the wrapper and the func it was given stay reachable for as long as the
            // returned delegate is referenced.
            UIPopupList.LegacyEvent result = (UIPopupList.LegacyEvent)target.Call;
            // Stores the MethodInfo of the delegate just created on the wrapper. This must come
            // after the conversion, because result.Method does not exist until the delegate has
            // been made.
            target.method = result.Method;
            return result;
        }
        else
        {
            // Only this branch passes self to the wrapper, and it binds to CallWithSelf instead of
            // Call. Flag alone decides which branch runs, so a non-null self with flag false has
            // no effect.
            DelegateFactory.UIPopupList_LegacyEvent_Event target = new DelegateFactory.UIPopupList_LegacyEvent_Event(func,self);
            UIPopupList.LegacyEvent result = (UIPopupList.LegacyEvent)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Asks tolua whether the value at stack index pos of the state L fits UIPopupList.LegacyEvent.
    /// The answer comes wholly from TypeChecker.CheckDelegateType, called with this exact delegate
    /// type.
    /// </summary>
    private bool Check_UIPopupList_LegacyEvent(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIPopupList.LegacyEvent), L, pos);
    }
    
    /// <summary>
    /// Hands the delegate to ToLua.Push for the stack of L. Nothing is checked or wrapped here
    /// first, so o reaches the library exactly as given, null included.
    /// </summary>
    private void Push_UIPopupList_LegacyEvent(System.IntPtr L, UIPopupList.LegacyEvent o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory makes the same three-way choice for a delegate with no parameters and no return
    /// value.
    /// </summary>
    public UIProgressBar.OnDragFinished UIProgressBar_OnDragFinished(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // With no parameters and no result, the stub is an empty body, so invoking it any
            // number of times changes nothing.
            UIProgressBar.OnDragFinished ret = delegate () {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UIProgressBar_OnDragFinished_Event target = new DelegateFactory.UIProgressBar_OnDragFinished_Event(func);
            UIProgressBar.OnDragFinished result = (UIProgressBar.OnDragFinished)target.Call;
            // As in every branch, this line runs after the cast, because result.Method only exists
            // once the delegate has been made.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIProgressBar_OnDragFinished_Event target = new DelegateFactory.UIProgressBar_OnDragFinished_Event(func,self);
            UIProgressBar.OnDragFinished result = (UIProgressBar.OnDragFinished)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Returns true only when tolua reports that the slot at pos matches
    /// UIProgressBar.OnDragFinished. Other parameterless delegate types are separate types and are
    /// checked by their own methods.
    /// </summary>
    private bool Check_UIProgressBar_OnDragFinished(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIProgressBar.OnDragFinished), L, pos);
    }
    
    private void Push_UIProgressBar_OnDragFinished(System.IntPtr L, UIProgressBar.OnDragFinished o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This is a parameterless notification. The factory differs from the drag-finished one only in
    /// the delegate and wrapper types it names.
    /// </summary>
    public UIScrollView.OnDragNotification UIScrollView_OnDragNotification(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            UIScrollView.OnDragNotification ret = delegate () {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            // Each call builds a fresh wrapper. Two calls with the same func therefore give two
            // delegates with different targets, which do not compare equal. Removing one with -=
            // will not remove the other.
            DelegateFactory.UIScrollView_OnDragNotification_Event target = new DelegateFactory.UIScrollView_OnDragNotification_Event(func);
            UIScrollView.OnDragNotification result = (UIScrollView.OnDragNotification)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self path matches the other factories: self goes to the constructor and the
            // delegate binds to CallWithSelf.
            DelegateFactory.UIScrollView_OnDragNotification_Event target = new DelegateFactory.UIScrollView_OnDragNotification_Event(func,self);
            UIScrollView.OnDragNotification result = (UIScrollView.OnDragNotification)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    private bool Check_UIScrollView_OnDragNotification(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIScrollView.OnDragNotification), L, pos);
    }
    
    /// <summary>
    /// Pushes the scroll-view delegate unchanged. The Push methods add no logic of their own beyond
    /// choosing the parameter type.
    /// </summary>
    private void Push_UIScrollView_OnDragNotification(System.IntPtr L, UIScrollView.OnDragNotification o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Same shape again, for the table's parameterless reposition callback.
    /// </summary>
    public UITable.OnReposition UITable_OnReposition(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func still yields a real delegate, so code holding the result can invoke it
            // without a null check.
            UITable.OnReposition ret = delegate () {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UITable_OnReposition_Event target = new DelegateFactory.UITable_OnReposition_Event(func);
            UITable.OnReposition result = (UITable.OnReposition)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Binding to CallWithSelf here depends only on flag, not on whether self is null.
            DelegateFactory.UITable_OnReposition_Event target = new DelegateFactory.UITable_OnReposition_Event(func,self);
            UITable.OnReposition result = (UITable.OnReposition)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// The type passed to CheckDelegateType is UITable.OnReposition. A copy-edited check that named
    /// a different type would accept slots meant for another callback.
    /// </summary>
    private bool Check_UITable_OnReposition(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UITable.OnReposition), L, pos);
    }
    
    private void Push_UITable_OnReposition(System.IntPtr L, UITable.OnReposition o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This is the first factory here whose delegate returns a value. Validate takes a bool and
    /// returns a bool, so the stub must return something.
    /// </summary>
    public UIToggle.Validate UIToggle_Validate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub returns default(bool), which is false, whatever the input: stub(true) and
            // stub(false) both give false. Any reader of the result sees false whenever func was
            // null.
            UIToggle.Validate ret = delegate (System.Boolean param0) {
                return default(System.Boolean);
            };
            return ret;
        }
        
        if(!flag)
        {
            // The delegate's bool result is whatever the wrapper's Call returns. This factory adds
            // no conversion or default of its own once func is set.
            DelegateFactory.UIToggle_Validate_Event target = new DelegateFactory.UIToggle_Validate_Event(func);
            UIToggle.Validate result = (UIToggle.Validate)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIToggle_Validate_Event target = new DelegateFactory.UIToggle_Validate_Event(func,self);
            UIToggle.Validate result = (UIToggle.Validate)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks the slot against UIToggle.Validate, a delegate type that returns a value, as opposed
    /// to the void notifications above.
    /// </summary>
    private bool Check_UIToggle_Validate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIToggle.Validate), L, pos);
    }
    
    private void Push_UIToggle_Validate(System.IntPtr L, UIToggle.Validate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This callback has three parameters: a GameObject and two ints. The factory logic is
    /// unchanged, and only the types differ.
    /// </summary>
    public UIWrapContent.OnInitializeItem UIWrapContent_OnInitializeItem(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores all three arguments. For example, stub(go, 3, 7) returns at once
            // with no effect on go.
            UIWrapContent.OnInitializeItem ret = delegate (UnityEngine.GameObject param0, System.Int32 param1, System.Int32 param2) {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UIWrapContent_OnInitializeItem_Event target = new DelegateFactory.UIWrapContent_OnInitializeItem_Event(func);
            UIWrapContent.OnInitializeItem result = (UIWrapContent.OnInitializeItem)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper receives both func and self on this path, and the delegate it yields has
            // the three-parameter signature of OnInitializeItem.
            DelegateFactory.UIWrapContent_OnInitializeItem_Event target = new DelegateFactory.UIWrapContent_OnInitializeItem_Event(func,self);
            UIWrapContent.OnInitializeItem result = (UIWrapContent.OnInitializeItem)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// The answer for the item-initialising callback comes from the same TypeChecker call, with
    /// only the type argument changed.
    /// </summary>
    private bool Check_UIWrapContent_OnInitializeItem(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIWrapContent.OnInitializeItem), L, pos);
    }
    
    private void Push_UIWrapContent_OnInitializeItem(System.IntPtr L, UIWrapContent.OnInitializeItem o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory builds a loader delegate that takes a string and returns a byte array.
    /// </summary>
    public Localization.LoadFunction Localization_LoadFunction(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub returns default(byte[]), which is null, not an empty array. For example,
            // stub("x") yields null, so indexing the result or reading its Length throws a
            // NullReferenceException when func was missing.
            Localization.LoadFunction ret = delegate (System.String param0) {
                return default(System.Byte[]);
            };
            return ret;
        }
        
        if(!flag)
        {
            // With flag false, only func reaches the wrapper, and the byte array returned by the
            // delegate is whatever Call produces.
            DelegateFactory.Localization_LoadFunction_Event target = new DelegateFactory.Localization_LoadFunction_Event(func);
            Localization.LoadFunction result = (Localization.LoadFunction)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Localization_LoadFunction_Event target = new DelegateFactory.Localization_LoadFunction_Event(func,self);
            Localization.LoadFunction result = (Localization.LoadFunction)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks against Localization.LoadFunction, the only delegate type here that returns an array.
    /// </summary>
    private bool Check_Localization_LoadFunction(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Localization.LoadFunction), L, pos);
    }
    
    private void Push_Localization_LoadFunction(System.IntPtr L, Localization.LoadFunction o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This is a parameterless notification with the same three-way choice.
    /// </summary>
    public Localization.OnLocalizeNotification Localization_OnLocalizeNotification(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // An empty stub, so a missing func makes the notification silently do nothing.
            Localization.OnLocalizeNotification ret = delegate () {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            // A new wrapper per call, as elsewhere. Repeated calls with one func allocate
            // repeatedly and return unequal delegates.
            DelegateFactory.Localization_OnLocalizeNotification_Event target = new DelegateFactory.Localization_OnLocalizeNotification_Event(func);
            Localization.OnLocalizeNotification result = (Localization.OnLocalizeNotification)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Localization_OnLocalizeNotification_Event target = new DelegateFactory.Localization_OnLocalizeNotification_Event(func,self);
            Localization.OnLocalizeNotification result = (Localization.OnLocalizeNotification)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    private bool Check_Localization_OnLocalizeNotification(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Localization.OnLocalizeNotification), L, pos);
    }
    
    /// <summary>
    /// Pushes the notification delegate as is.
    /// </summary>
    private void Push_Localization_OnLocalizeNotification(System.IntPtr L, Localization.OnLocalizeNotification o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless SpringPanel.OnUpdate delegate the same way.
    /// </summary>
    public SpringPanel.OnUpdate SpringPanel_OnUpdate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub has no parameters and no body, so calling it has no effect.
            SpringPanel.OnUpdate ret = delegate () {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.SpringPanel_OnUpdate_Event target = new DelegateFactory.SpringPanel_OnUpdate_Event(func);
            SpringPanel.OnUpdate result = (SpringPanel.OnUpdate)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self goes to the wrapper along with func, and the result is bound to
            // CallWithSelf.
            DelegateFactory.SpringPanel_OnUpdate_Event target = new DelegateFactory.SpringPanel_OnUpdate_Event(func,self);
            SpringPanel.OnUpdate result = (SpringPanel.OnUpdate)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// The answer comes from TypeChecker, using SpringPanel.OnUpdate as the expected type.
    /// </summary>
    private bool Check_SpringPanel_OnUpdate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(SpringPanel.OnUpdate), L, pos);
    }
    
    private void Push_SpringPanel_OnUpdate(System.IntPtr L, SpringPanel.OnUpdate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This delegate takes a UIDrawCall, a MeshFilter and a MeshRenderer, and returns nothing.
    /// </summary>
    public UIDrawCall.OnCreateDrawCall UIDrawCall_OnCreateDrawCall(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores all three objects, so nothing on the filter or renderer is touched
            // when func is null.
            UIDrawCall.OnCreateDrawCall ret = delegate (UIDrawCall param0, UnityEngine.MeshFilter param1, UnityEngine.MeshRenderer param2) {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UIDrawCall_OnCreateDrawCall_Event target = new DelegateFactory.UIDrawCall_OnCreateDrawCall_Event(func);
            UIDrawCall.OnCreateDrawCall result = (UIDrawCall.OnCreateDrawCall)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self branch builds the wrapper with func and self and binds to CallWithSelf.
            DelegateFactory.UIDrawCall_OnCreateDrawCall_Event target = new DelegateFactory.UIDrawCall_OnCreateDrawCall_Event(func,self);
            UIDrawCall.OnCreateDrawCall result = (UIDrawCall.OnCreateDrawCall)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    private bool Check_UIDrawCall_OnCreateDrawCall(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnCreateDrawCall), L, pos);
    }
    
    /// <summary>
    /// Pushes the draw-call delegate unchanged.
    /// </summary>
    private void Push_UIDrawCall_OnCreateDrawCall(System.IntPtr L, UIDrawCall.OnCreateDrawCall o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This is the first of six UIEventListener delegate types. All of them take a GameObject first
    /// and return nothing, and they differ only in the second argument. This one has no second
    /// argument.
    /// </summary>
    public UIEventListener.VoidDelegate UIEventListener_VoidDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores the GameObject. A null func therefore turns every event routed here
            // into a no-op.
            UIEventListener.VoidDelegate ret = delegate (UnityEngine.GameObject param0) {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UIEventListener_VoidDelegate_Event target = new DelegateFactory.UIEventListener_VoidDelegate_Event(func);
            UIEventListener.VoidDelegate result = (UIEventListener.VoidDelegate)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // Only on this path does self reach the wrapper. The same holds for each
            // event-listener factory that follows.
            DelegateFactory.UIEventListener_VoidDelegate_Event target = new DelegateFactory.UIEventListener_VoidDelegate_Event(func,self);
            UIEventListener.VoidDelegate result = (UIEventListener.VoidDelegate)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// The check distinguishes VoidDelegate from the other five UIEventListener types, because each
    /// is a separate delegate type despite the shared first parameter.
    /// </summary>
    private bool Check_UIEventListener_VoidDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidDelegate), L, pos);
    }
    
    private void Push_UIEventListener_VoidDelegate(System.IntPtr L, UIEventListener.VoidDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// The second argument here is a bool.
    /// </summary>
    public UIEventListener.BoolDelegate UIEventListener_BoolDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub drops both the GameObject and the bool.
            UIEventListener.BoolDelegate ret = delegate (UnityEngine.GameObject param0, System.Boolean param1) {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            // With flag false the wrapper is created from func alone, and self is not consulted.
            DelegateFactory.UIEventListener_BoolDelegate_Event target = new DelegateFactory.UIEventListener_BoolDelegate_Event(func);
            UIEventListener.BoolDelegate result = (UIEventListener.BoolDelegate)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIEventListener_BoolDelegate_Event target = new DelegateFactory.UIEventListener_BoolDelegate_Event(func,self);
            UIEventListener.BoolDelegate result = (UIEventListener.BoolDelegate)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks the slot against UIEventListener.BoolDelegate only.
    /// </summary>
    private bool Check_UIEventListener_BoolDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIEventListener.BoolDelegate), L, pos);
    }
    
    private void Push_UIEventListener_BoolDelegate(System.IntPtr L, UIEventListener.BoolDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// The second argument here is a float.
    /// </summary>
    public UIEventListener.FloatDelegate UIEventListener_FloatDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub discards the float. For example, stub(go, 0.5f) does nothing.
            UIEventListener.FloatDelegate ret = delegate (UnityEngine.GameObject param0, System.Single param1) {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UIEventListener_FloatDelegate_Event target = new DelegateFactory.UIEventListener_FloatDelegate_Event(func);
            UIEventListener.FloatDelegate result = (UIEventListener.FloatDelegate)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self path works as in the other factories.
            DelegateFactory.UIEventListener_FloatDelegate_Event target = new DelegateFactory.UIEventListener_FloatDelegate_Event(func,self);
            UIEventListener.FloatDelegate result = (UIEventListener.FloatDelegate)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    private bool Check_UIEventListener_FloatDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIEventListener.FloatDelegate), L, pos);
    }
    
    /// <summary>
    /// Pushes the float delegate unchanged.
    /// </summary>
    private void Push_UIEventListener_FloatDelegate(System.IntPtr L, UIEventListener.FloatDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// The second argument is a Vector2. Being a struct, it arrives as a copy.
    /// </summary>
    public UIEventListener.VectorDelegate UIEventListener_VectorDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores both arguments and returns nothing.
            UIEventListener.VectorDelegate ret = delegate (UnityEngine.GameObject param0, UnityEngine.Vector2 param1) {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UIEventListener_VectorDelegate_Event target = new DelegateFactory.UIEventListener_VectorDelegate_Event(func);
            UIEventListener.VectorDelegate result = (UIEventListener.VectorDelegate)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The wrapper gets func and self, and the delegate binds to CallWithSelf.
            DelegateFactory.UIEventListener_VectorDelegate_Event target = new DelegateFactory.UIEventListener_VectorDelegate_Event(func,self);
            UIEventListener.VectorDelegate result = (UIEventListener.VectorDelegate)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks against UIEventListener.VectorDelegate.
    /// </summary>
    private bool Check_UIEventListener_VectorDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIEventListener.VectorDelegate), L, pos);
    }
    
    private void Push_UIEventListener_VectorDelegate(System.IntPtr L, UIEventListener.VectorDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Both arguments are GameObjects.
    /// </summary>
    public UIEventListener.ObjectDelegate UIEventListener_ObjectDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores both objects, including when either is null.
            UIEventListener.ObjectDelegate ret = delegate (UnityEngine.GameObject param0, UnityEngine.GameObject param1) {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            // With flag false, the delegate is bound to Call on a wrapper holding only func.
            DelegateFactory.UIEventListener_ObjectDelegate_Event target = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func);
            UIEventListener.ObjectDelegate result = (UIEventListener.ObjectDelegate)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIEventListener_ObjectDelegate_Event target = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func,self);
            UIEventListener.ObjectDelegate result = (UIEventListener.ObjectDelegate)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks against UIEventListener.ObjectDelegate. A VoidDelegate and an ObjectDelegate are not
    /// interchangeable even though both take GameObjects.
    /// </summary>
    private bool Check_UIEventListener_ObjectDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIEventListener.ObjectDelegate), L, pos);
    }
    
    private void Push_UIEventListener_ObjectDelegate(System.IntPtr L, UIEventListener.ObjectDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// The second argument is a KeyCode, the last of the event-listener variants.
    /// </summary>
    public UIEventListener.KeyCodeDelegate UIEventListener_KeyCodeDelegate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub ignores the key, so every key reported through it is dropped when func is
            // null.
            UIEventListener.KeyCodeDelegate ret = delegate (UnityEngine.GameObject param0, UnityEngine.KeyCode param1) {

            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UIEventListener_KeyCodeDelegate_Event target = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func);
            UIEventListener.KeyCodeDelegate result = (UIEventListener.KeyCodeDelegate)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self branch works as in the other factories.
            DelegateFactory.UIEventListener_KeyCodeDelegate_Event target = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func,self);
            UIEventListener.KeyCodeDelegate result = (UIEventListener.KeyCodeDelegate)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    private bool Check_UIEventListener_KeyCodeDelegate(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIEventListener.KeyCodeDelegate), L, pos);
    }
    
    /// <summary>
    /// Pushes the key-code delegate as is.
    /// </summary>
    private void Push_UIEventListener_KeyCodeDelegate(System.IntPtr L, UIEventListener.KeyCodeDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This delegate takes six generic lists, of Vector3, Vector2, Color, Vector3, Vector4 and
    /// Vector4 in that order, and returns nothing.
    /// </summary>
    public UIGeometry.OnCustomWrite UIGeometry_OnCustomWrite(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub never touches any of the six lists, so their contents are exactly as the
            // caller passed them after it returns.
            UIGeometry.OnCustomWrite ret = delegate (System.Collections.Generic.List<UnityEngine.Vector3> param0, System.Collections.Generic.List<UnityEngine.Vector2> param1, System.Collections.Generic.List<UnityEngine.Color> param2, System.Collections.Generic.List<UnityEngine.Vector3> param3, System.Collections.Generic.List<UnityEngine.Vector4> param4, System.Collections.Generic.List<UnityEngine.Vector4> param5) {
                
            };
            return ret;
        }
        
        if(!flag)
        {
            // With flag false, a wrapper holding only func backs the delegate.
            DelegateFactory.UIGeometry_OnCustomWrite_Event target = new DelegateFactory.UIGeometry_OnCustomWrite_Event(func);
            UIGeometry.OnCustomWrite result = (UIGeometry.OnCustomWrite)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIGeometry_OnCustomWrite_Event target = new DelegateFactory.UIGeometry_OnCustomWrite_Event(func,self);
            UIGeometry.OnCustomWrite result = (UIGeometry.OnCustomWrite)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks against UIGeometry.OnCustomWrite. The six list types are part of the delegate's
    /// signature, but the check goes by the delegate type as a whole.
    /// </summary>
    private bool Check_UIGeometry_OnCustomWrite(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UIGeometry.OnCustomWrite), L, pos);
    }
    
    private void Push_UIGeometry_OnCustomWrite(System.IntPtr L, UIGeometry.OnCustomWrite o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds the parameterless SpringPosition.OnFinished delegate.
    /// </summary>
    public SpringPosition.OnFinished SpringPosition_OnFinished(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub is empty, so a missing func means nothing runs when it is invoked.
            SpringPosition.OnFinished ret = delegate () {
        
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.SpringPosition_OnFinished_Event target = new DelegateFactory.SpringPosition_OnFinished_Event(func);
            SpringPosition.OnFinished result = (SpringPosition.OnFinished)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self path works the same as in the other factories.
            DelegateFactory.SpringPosition_OnFinished_Event target = new DelegateFactory.SpringPosition_OnFinished_Event(func,self);
            SpringPosition.OnFinished result = (SpringPosition.OnFinished)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks against SpringPosition.OnFinished only.
    /// </summary>
    private bool Check_SpringPosition_OnFinished(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(SpringPosition.OnFinished), L, pos);
    }
    
    private void Push_SpringPosition_OnFinished(System.IntPtr L, SpringPosition.OnFinished o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This factory is structurally identical to the SpringPosition one. The two delegate types are
    /// still distinct in C#, and one cannot be assigned where the other is expected.
    /// </summary>
    public SpringPositionWithEvent.OnFinished SpringPositionWithEvent_OnFinished(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub is empty and parameterless.
            SpringPositionWithEvent.OnFinished ret = delegate () {

            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.SpringPositionWithEvent_OnFinished_Event target = new DelegateFactory.SpringPositionWithEvent_OnFinished_Event(func);
            SpringPositionWithEvent.OnFinished result = (SpringPositionWithEvent.OnFinished)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self goes to the wrapper and the delegate binds to CallWithSelf.
            DelegateFactory.SpringPositionWithEvent_OnFinished_Event target = new DelegateFactory.SpringPositionWithEvent_OnFinished_Event(func,self);
            SpringPositionWithEvent.OnFinished result = (SpringPositionWithEvent.OnFinished)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Because the type differs, this check and the SpringPosition one can give different answers
    /// for the same slot.
    /// </summary>
    private bool Check_SpringPositionWithEvent_OnFinished(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(SpringPositionWithEvent.OnFinished), L, pos);
    }
    
    private void Push_SpringPositionWithEvent_OnFinished(System.IntPtr L, SpringPositionWithEvent.OnFinished o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This delegate takes a KeyCode and returns a bool.
    /// </summary>
    public UICamera.GetKeyStateFunc UICamera_GetKeyStateFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub returns false for every KeyCode. For example, stub(any key) gives false,
            // the same as default(bool).
            UICamera.GetKeyStateFunc ret = delegate (UnityEngine.KeyCode param0) {
                return default(System.Boolean);
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UICamera_GetKeyStateFunc_Event target = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func);
            UICamera.GetKeyStateFunc result = (UICamera.GetKeyStateFunc)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // The self branch works the same as in the other factories.
            DelegateFactory.UICamera_GetKeyStateFunc_Event target = new DelegateFactory.UICamera_GetKeyStateFunc_Event(func,self);
            UICamera.GetKeyStateFunc result = (UICamera.GetKeyStateFunc)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks against UICamera.GetKeyStateFunc.
    /// </summary>
    private bool Check_UICamera_GetKeyStateFunc(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetKeyStateFunc), L, pos);
    }
    
    private void Push_UICamera_GetKeyStateFunc(System.IntPtr L, UICamera.GetKeyStateFunc o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// This delegate takes a string and returns a float.
    /// </summary>
    public UICamera.GetAxisFunc UICamera_GetAxisFunc(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The stub returns default(float), which is 0 for every name. For example,
            // stub("anything") gives 0f.
            UICamera.GetAxisFunc ret = delegate (System.String param0) {
                return default(System.Single);
            };
            return ret;
        }
        
        if(!flag)
        {
            DelegateFactory.UICamera_GetAxisFunc_Event target = new DelegateFactory.UICamera_GetAxisFunc_Event(func);
            UICamera.GetAxisFunc result = (UICamera.GetAxisFunc)target.Call;
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, the wrapper gets func and self, and the delegate binds to
            // CallWithSelf.
            DelegateFactory.UICamera_GetAxisFunc_Event target = new DelegateFactory.UICamera_GetAxisFunc_Event(func,self);
            UICamera.GetAxisFunc result = (UICamera.GetAxisFunc)target.CallWithSelf;
            target.method = result.Method;
            return result;
        }
    }
    
    /// <summary>
    /// Checks against UICamera.GetAxisFunc.
    /// </summary>
    private bool Check_UICamera_GetAxisFunc(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UICamera.GetAxisFunc), L, pos);
    }
    
    /// <summary>
    /// Pushes the axis delegate unchanged, like every Push method in this class.
    /// </summary>
    private void Push_UICamera_GetAxisFunc(System.IntPtr L, UICamera.GetAxisFunc o)
    {
        LuaInterface.ToLua.Push(L, o);
    }
}
