public partial class DelegateFactory {
    private partial class System_Action_Pomelo_DotNetClient_NetWorkState_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Runs the wrapped script function with one network-state value and no bound table.
        /// BeginPCall readies the function on the script stack, the arguments are pushed next,
        /// PCall runs it with everything pushed since BeginPCall, and EndPCall clears the stack
        /// again. The steps must stay in this order: if one is skipped or reordered, arguments are
        /// lost or stale values stay on the stack.
        /// </summary>
        public void Call(Pomelo.DotNetClient.NetWorkState p0) {
            func.BeginPCall();
            // The cast to System.Enum picks the enum overload of Push, so the script receives the
            // state as an enum value and not as a generic boxed object.
            func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
        /// <summary>
        /// Pushes the bound table before the state, so the script function receives that table as
        /// its first parameter and the state as its second, as a Lua function defined with colon
        /// syntax expects. It relies on self having been supplied when the wrapper was built.
        /// </summary>
        public void CallWithSelf(Pomelo.DotNetClient.NetWorkState p0) {
            func.BeginPCall();
            func.Push(self); func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
    }
    /// <summary>
    /// Lets sound code notify a script with the player object involved. Like every wrapper in this
    /// class, it offers Call for a plain function and CallWithSelf for a function bound to a table.
    /// </summary>
    private class System_Action_BaseSoundPlayer_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Builds the wrapper around a function alone, so self stays unset. Only Call fits a
        /// wrapper made this way, because CallWithSelf would push the missing table as its first
        /// argument.
        /// </summary>
        public System_Action_BaseSoundPlayer_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        /// <summary>
        /// Keeps the table as well as the function, so CallWithSelf can pass it as the first script
        /// argument on every invocation.
        /// </summary>
        public System_Action_BaseSoundPlayer_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(BaseSoundPlayer p0) {
            func.BeginPCall();
            // The player is cast to UnityEngine.Object so the engine-object overload of Push is
            // chosen, not a more general path.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(BaseSoundPlayer p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_BatchSoundPlayer_Event : LuaInterface.LuaDelegate {
        public System_Action_BatchSoundPlayer_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_BatchSoundPlayer_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Same shape as the single-player wrapper above, but for a batch player. The argument
        /// again goes through the UnityEngine.Object overload.
        /// </summary>
        public void Call(BatchSoundPlayer p0) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(BatchSoundPlayer p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    /// <summary>
    /// The only wrapper here that returns a number from the script. An arbitrary object goes in and
    /// an int comes back.
    /// </summary>
    private class System_Func_object_int_Event : LuaInterface.LuaDelegate {
        public System_Func_object_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Func_object_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public int Call(System.Object p0) {
            func.BeginPCall();
            // The result is read after PCall and before EndPCall, because the returned value sits
            // on the stack only until EndPCall clears it. CheckNumber yields a double, and the
            // (int) cast truncates toward zero: 3.7 becomes 3, and -3.7 becomes -3. Values outside
            // the int range have no defined result in an unchecked cast.
            func.Push((System.Object)p0); func.PCall(); int ret = (int)func.CheckNumber(); func.EndPCall(); return ret;
        }
        public int CallWithSelf(System.Object p0) {
            func.BeginPCall();
            // Self is consumed as the first argument of the call. The value read back is still the
            // function's own return value, converted with the same truncation as in Call.
            func.Push(self); func.Push((System.Object)p0); func.PCall(); int ret = (int)func.CheckNumber(); func.EndPCall(); return ret;
        }
    }
    private class System_Action_AlertMsg_object_Event : LuaInterface.LuaDelegate {
        public System_Action_AlertMsg_object_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_AlertMsg_object_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Pushes the message enum first and the payload object second, so the script sees them as
        /// its first and second parameters in that order. Swapping the pushes would swap the
        /// script's parameters.
        /// </summary>
        public void Call(AlertMsg p0, System.Object p1) {
            func.BeginPCall();
            // The payload is cast to System.Object, so any value goes through the general object
            // push and does not pick a type-specific overload.
            func.Push((System.Enum)p0); func.Push((System.Object)p1); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(AlertMsg p0, System.Object p1) {
            func.BeginPCall();
            func.Push(self); func.Push((System.Enum)p0); func.Push((System.Object)p1); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_AreaItem_Event : LuaInterface.LuaDelegate {
        public System_Action_AreaItem_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_AreaItem_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(AreaItem p0) {
            func.BeginPCall();
            // Area items go to the script through the engine-object overload, like the other
            // interface items in this class.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(AreaItem p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_HeroSkill_Event : LuaInterface.LuaDelegate {
        public System_Action_HeroSkill_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_HeroSkill_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes a skill to the script with no return value.
        /// </summary>
        public void Call(HeroSkill p0) {
            func.BeginPCall();
            // PushObject is used here, not the UnityEngine.Object overload. The skill is handed
            // over through the general object path.
            func.PushObject(p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(HeroSkill p0) {
            func.BeginPCall();
            func.Push(self); func.PushObject(p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_ServerItem_Event : LuaInterface.LuaDelegate {
        public System_Action_ServerItem_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_ServerItem_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(ServerItem p0) {
            func.BeginPCall();
            // A server entry goes through the engine-object overload. With no bound table, it is
            // the script's only parameter.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(ServerItem p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_SwitchButtonItem_Event : LuaInterface.LuaDelegate {
        public System_Action_SwitchButtonItem_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_SwitchButtonItem_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(SwitchButtonItem p0) {
            func.BeginPCall();
            // A switch-button item is pushed as an engine object and is the script function's
            // single argument.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(SwitchButtonItem p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_AttackCityArmyItem_Event : LuaInterface.LuaDelegate {
        public System_Action_AttackCityArmyItem_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_AttackCityArmyItem_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(AttackCityArmyItem p0) {
            func.BeginPCall();
            // An army item for the city attack is passed through the engine-object overload, and
            // nothing is returned.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(AttackCityArmyItem p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_AttackCityProgressItem_Event : LuaInterface.LuaDelegate {
        public System_Action_AttackCityProgressItem_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_AttackCityProgressItem_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(AttackCityProgressItem p0) {
            func.BeginPCall();
            // A progress item is passed the same way as the army item above. The two wrappers
            // differ only in argument type.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(AttackCityProgressItem p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    /// <summary>
    /// Asks the script a yes/no question about an interface object. The answer comes back as a
    /// bool.
    /// </summary>
    private class BaseUI_CanAction_Event : LuaInterface.LuaDelegate {
        public BaseUI_CanAction_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public BaseUI_CanAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public bool Call(BaseUI p0) {
            func.BeginPCall();
            // CheckBoolean reads the script's return value while it is still on the stack. That is
            // why it comes before EndPCall, since the stack reset would discard the result.
            func.Push((UnityEngine.Object)p0); func.PCall(); bool ret = func.CheckBoolean(); func.EndPCall(); return ret;
        }
        public bool CallWithSelf(BaseUI p0) {
            func.BeginPCall();
            // With the table bound, the table and the interface object are the two script
            // arguments. The bool read back is the function's result.
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); bool ret = func.CheckBoolean(); func.EndPCall(); return ret;
        }
    }
    private class System_Action_BaseUI_Event : LuaInterface.LuaDelegate {
        public System_Action_BaseUI_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_BaseUI_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(BaseUI p0) {
            func.BeginPCall();
            // The same interface argument as the bool-returning wrapper above, but any value the
            // script returns is ignored because nothing is read before EndPCall.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(BaseUI p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_UnityEngine_GameObject_BaseUI_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_GameObject_BaseUI_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_UnityEngine_GameObject_BaseUI_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Sends a game object and an interface object to the script, in that order.
        /// </summary>
        public void Call(UnityEngine.GameObject p0, BaseUI p1) {
            func.BeginPCall();
            // The GameObject goes through PushSealed and the BaseUI through the engine-object
            // overload. Each argument uses its own push method, and their order fixes their
            // position in the script.
            func.PushSealed<UnityEngine.GameObject>(p0); func.Push((UnityEngine.Object)p1); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.GameObject p0, BaseUI p1) {
            func.BeginPCall();
            func.Push(self); func.PushSealed<UnityEngine.GameObject>(p0); func.Push((UnityEngine.Object)p1); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_ResourceId_int_Event : LuaInterface.LuaDelegate {
        public System_Action_ResourceId_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_ResourceId_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes a resource id and an int amount to the script, in that order.
        /// </summary>
        public void Call(ResourceId p0, int p1) {
            func.BeginPCall();
            // The enum goes through the Enum overload and the int through the numeric overload.
            // The script therefore gets the id first and the number second.
            func.Push((System.Enum)p0); func.Push(p1); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(ResourceId p0, int p1) {
            func.BeginPCall();
            func.Push(self); func.Push((System.Enum)p0); func.Push(p1); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_System_Collections_Generic_List_Hero_Event : LuaInterface.LuaDelegate {
        public System_Action_System_Collections_Generic_List_Hero_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_System_Collections_Generic_List_Hero_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Hands a list of heroes to the script as a single argument.
        /// </summary>
        public void Call(System.Collections.Generic.List<Hero> p0) {
            func.BeginPCall();
            // PushSealed with the exact generic list type is used for the whole list. The script
            // gets one list argument, not the elements spread out.
            func.PushSealed<System.Collections.Generic.List<Hero>>(p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(System.Collections.Generic.List<Hero> p0) {
            func.BeginPCall();
            func.Push(self); func.PushSealed<System.Collections.Generic.List<Hero>>(p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_UnLockModule_Event : LuaInterface.LuaDelegate {
        public System_Action_UnLockModule_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_UnLockModule_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(UnLockModule p0) {
            func.BeginPCall();
            // A module-unlock enum is passed through the Enum overload as the only argument.
            func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(UnLockModule p0) {
            func.BeginPCall();
            func.Push(self); func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_float_Event : LuaInterface.LuaDelegate {
        public System_Action_float_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes a float to the script.
        /// </summary>
        public void Call(float p0) {
            func.BeginPCall();
            // The float is widened to double before the push, and the widening is exact. For
            // example, 0.1f arrives as 0.100000001490116119384765625, not as 0.1, because that is
            // the float's true value.
            func.Push((double)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(float p0) {
            func.BeginPCall();
            // The bound table comes first and the widened double second. The double conversion is
            // the same as in Call.
            func.Push(self); func.Push((double)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_RobberNormal_System_Action_bool_Event : LuaInterface.LuaDelegate {
        public System_Action_RobberNormal_System_Action_bool_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_RobberNormal_System_Action_bool_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes an enum and a C# Action&lt;bool&gt; to the script.
        /// </summary>
        public void Call(RobberNormal p0, System.Action<System.Boolean> p1) {
            func.BeginPCall();
            // The Action<bool> is pushed as a plain System.Object, after the enum, so the script
            // receives it as its second parameter through the general object path.
            func.Push((System.Enum)p0); func.Push((System.Object)p1); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(RobberNormal p0, System.Action<System.Boolean> p1) {
            func.BeginPCall();
            func.Push(self); func.Push((System.Enum)p0); func.Push((System.Object)p1); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_IHeroStorage_Event : LuaInterface.LuaDelegate {
        public System_Action_IHeroStorage_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_IHeroStorage_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes an object typed only by its interface.
        /// </summary>
        public void Call(IHeroStorage p0) {
            func.BeginPCall();
            // An interface type has no dedicated overload here, so the value goes through
            // PushObject.
            func.PushObject(p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(IHeroStorage p0) {
            func.BeginPCall();
            func.Push(self); func.PushObject(p0); func.PCall(); func.EndPCall();
        }
    }
    private class UIClose_WillStartCallBack_Event : LuaInterface.LuaDelegate {
        public UIClose_WillStartCallBack_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public UIClose_WillStartCallBack_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Lets the script decide, from a game object, whether something may proceed. The bool it
        /// returns is the answer.
        /// </summary>
        public bool Call(UnityEngine.GameObject p0) {
            func.BeginPCall();
            // The game object is pushed with PushSealed. The bool result is checked and read
            // before EndPCall, because after EndPCall it would no longer be on the stack.
            func.PushSealed<UnityEngine.GameObject>(p0); func.PCall(); bool ret = func.CheckBoolean(); func.EndPCall(); return ret;
        }
        public bool CallWithSelf(UnityEngine.GameObject p0) {
            func.BeginPCall();
            func.Push(self); func.PushSealed<UnityEngine.GameObject>(p0); func.PCall(); bool ret = func.CheckBoolean(); func.EndPCall(); return ret;
        }
    }
    private class UIWidget_OnDimensionsChanged_Event : LuaInterface.LuaDelegate {
        public UIWidget_OnDimensionsChanged_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public UIWidget_OnDimensionsChanged_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// With no arguments and no table, func.Call() does the whole begin, call and end cycle
        /// itself, so the explicit four-step sequence is not needed.
        /// </summary>
        public void Call() {
            func.Call();;
        }
        /// <summary>
        /// The shortcut cannot be used here because the table has to be pushed between BeginPCall
        /// and PCall. The table is the script's only argument.
        /// </summary>
        public void CallWithSelf() {
            func.BeginPCall();
            func.Push(self); func.PCall(); func.EndPCall();
        }
    }
    private class UIWidget_OnPostFillCallback_Event : LuaInterface.LuaDelegate {
        public UIWidget_OnPostFillCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public UIWidget_OnPostFillCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Forwards five values to the script in order: the widget, an int, then the Vector3,
        /// Vector2 and Color lists.
        /// </summary>
        public void Call(UIWidget p0, int p1, System.Collections.Generic.List<UnityEngine.Vector3> p2, System.Collections.Generic.List<UnityEngine.Vector2> p3, System.Collections.Generic.List<UnityEngine.Color> p4) {
            func.BeginPCall();
            // Each list is pushed with PushSealed using its exact generic type and the widget with
            // the engine-object overload. The push order sets the script's parameter order, so
            // reordering these calls would reorder what the script receives.
            func.Push((UnityEngine.Object)p0); func.Push(p1); func.PushSealed<System.Collections.Generic.List<UnityEngine.Vector3>>(p2); func.PushSealed<System.Collections.Generic.List<UnityEngine.Vector2>>(p3); func.PushSealed<System.Collections.Generic.List<UnityEngine.Color>>(p4); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(UIWidget p0, int p1, System.Collections.Generic.List<UnityEngine.Vector3> p2, System.Collections.Generic.List<UnityEngine.Vector2> p3, System.Collections.Generic.List<UnityEngine.Color> p4) {
            func.BeginPCall();
            // The bound table is pushed ahead of all five values, so the script sees six
            // parameters with the table first.
            func.Push(self); func.Push((UnityEngine.Object)p0); func.Push(p1); func.PushSealed<System.Collections.Generic.List<UnityEngine.Vector3>>(p2); func.PushSealed<System.Collections.Generic.List<UnityEngine.Vector2>>(p3); func.PushSealed<System.Collections.Generic.List<UnityEngine.Color>>(p4); func.PCall(); func.EndPCall();
        }
    }
    private class UIDrawCall_OnRenderCallback_Event : LuaInterface.LuaDelegate {
        public UIDrawCall_OnRenderCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public UIDrawCall_OnRenderCallback_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes a material to the script. The material is cast to UnityEngine.Object to select
        /// the engine-object push.
        /// </summary>
        public void Call(UnityEngine.Material p0) {
            func.BeginPCall();
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.Material p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class UIWidget_HitCheck_Event : LuaInterface.LuaDelegate {
        public UIWidget_HitCheck_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public UIWidget_HitCheck_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Asks the script for a bool given a position vector.
        /// </summary>
        public bool Call(UnityEngine.Vector3 p0) {
            func.BeginPCall();
            // The Vector3 uses its own Push overload, not an object push. The bool is read before
            // EndPCall, like the other returning wrappers.
            func.Push(p0); func.PCall(); bool ret = func.CheckBoolean(); func.EndPCall(); return ret;
        }
        public bool CallWithSelf(UnityEngine.Vector3 p0) {
            func.BeginPCall();
            func.Push(self); func.Push(p0); func.PCall(); bool ret = func.CheckBoolean(); func.EndPCall(); return ret;
        }
    }
    private class UIWidgetFlash_EndCallBack_Event : LuaInterface.LuaDelegate {
        public UIWidgetFlash_EndCallBack_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public UIWidgetFlash_EndCallBack_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// A callback with no arguments, so it uses the func.Call() shortcut.
        /// </summary>
        public void Call() {
            func.Call();;
        }
        public void CallWithSelf() {
            // The table is pushed as the only argument, so the explicit sequence is required here.
            func.BeginPCall();
            func.Push(self); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_ExtractManager_RunState_Event : LuaInterface.LuaDelegate {
        public System_Action_ExtractManager_RunState_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_ExtractManager_RunState_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(ExtractManager.RunState p0) {
            func.BeginPCall();
            // A run-state enum is the sole argument and goes through the Enum overload.
            func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(ExtractManager.RunState p0) {
            func.BeginPCall();
            func.Push(self); func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_int_int_ExtractManager_RunState_Event : LuaInterface.LuaDelegate {
        public System_Action_int_int_ExtractManager_RunState_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_int_int_ExtractManager_RunState_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes two ints followed by a run-state enum to the script.
        /// </summary>
        public void Call(int p0, int p1, ExtractManager.RunState p2) {
            func.BeginPCall();
            // The ints are pushed before the enum, so the script receives the two numbers as
            // parameters one and two and the state as parameter three.
            func.Push(p0); func.Push(p1); func.Push((System.Enum)p2); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(int p0, int p1, ExtractManager.RunState p2) {
            func.BeginPCall();
            func.Push(self); func.Push(p0); func.Push(p1); func.Push((System.Enum)p2); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_GOGameManager_State_Event : LuaInterface.LuaDelegate {
        public System_Action_GOGameManager_State_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_GOGameManager_State_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(GOGameManager.State p0) {
            func.BeginPCall();
            // This state enum is pushed like the run-state enums above, through the Enum overload,
            // as the only argument.
            func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(GOGameManager.State p0) {
            func.BeginPCall();
            func.Push(self); func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_int_int_GOGameManager_State_Event : LuaInterface.LuaDelegate {
        public System_Action_int_int_GOGameManager_State_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_int_int_GOGameManager_State_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(int p0, int p1, GOGameManager.State p2) {
            func.BeginPCall();
            // Two ints and then the state enum, pushed in that fixed order. With a bound table,
            // the table is added in front, as CallWithSelf below shows.
            func.Push(p0); func.Push(p1); func.Push((System.Enum)p2); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(int p0, int p1, GOGameManager.State p2) {
            func.BeginPCall();
            func.Push(self); func.Push(p0); func.Push(p1); func.Push((System.Enum)p2); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_UITexture_Event : LuaInterface.LuaDelegate {
        public System_Action_UITexture_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_UITexture_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(UITexture p0) {
            func.BeginPCall();
            // Passes an interface texture to the script through the engine-object overload.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(UITexture p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_UnityEngine_Texture_Event : LuaInterface.LuaDelegate {
        public System_Action_UnityEngine_Texture_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_UnityEngine_Texture_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(UnityEngine.Texture p0) {
            func.BeginPCall();
            // An engine texture goes the same way as the interface texture above.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.Texture p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_UIAtlas_Event : LuaInterface.LuaDelegate {
        public System_Action_UIAtlas_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_UIAtlas_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(UIAtlas p0) {
            func.BeginPCall();
            // An atlas is cast to UnityEngine.Object so the engine-object overload handles it.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(UIAtlas p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_Spine_Unity_SkeletonDataAsset_Event : LuaInterface.LuaDelegate {
        public System_Action_Spine_Unity_SkeletonDataAsset_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_Spine_Unity_SkeletonDataAsset_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(Spine.Unity.SkeletonDataAsset p0) {
            func.BeginPCall();
            // A Spine skeleton data asset is also pushed as an engine object, and it is the
            // script's only parameter.
            func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(Spine.Unity.SkeletonDataAsset p0) {
            func.BeginPCall();
            func.Push(self); func.Push((UnityEngine.Object)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_string_UnityEngine_AudioClip_Event : LuaInterface.LuaDelegate {
        public System_Action_string_UnityEngine_AudioClip_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_string_UnityEngine_AudioClip_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes a string and an audio clip to the script.
        /// </summary>
        public void Call(System.String p0, UnityEngine.AudioClip p1) {
            func.BeginPCall();
            // The string uses the string overload and the clip uses PushSealed. The string comes
            // first, so the script receives the clip as its second parameter.
            func.Push(p0); func.PushSealed<UnityEngine.AudioClip>(p1); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(System.String p0, UnityEngine.AudioClip p1) {
            func.BeginPCall();
            func.Push(self); func.Push(p0); func.PushSealed<UnityEngine.AudioClip>(p1); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_PackageManager_RunState_Event : LuaInterface.LuaDelegate {
        public System_Action_PackageManager_RunState_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_PackageManager_RunState_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(PackageManager.RunState p0) {
            func.BeginPCall();
            // Another run-state enum, sent through the Enum overload with no return value.
            func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(PackageManager.RunState p0) {
            func.BeginPCall();
            func.Push(self); func.Push((System.Enum)p0); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_int_int_PackageManager_RunState_Event : LuaInterface.LuaDelegate {
        public System_Action_int_int_PackageManager_RunState_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_int_int_PackageManager_RunState_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        public void Call(int p0, int p1, PackageManager.RunState p2) {
            func.BeginPCall();
            // Same order as the other two-int-plus-state wrappers: both numbers first, then the
            // enum.
            func.Push(p0); func.Push(p1); func.Push((System.Enum)p2); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(int p0, int p1, PackageManager.RunState p2) {
            func.BeginPCall();
            func.Push(self); func.Push(p0); func.Push(p1); func.Push((System.Enum)p2); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_int_int_Event : LuaInterface.LuaDelegate {
        public System_Action_int_int_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_int_int_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes two ints, and their order is kept as the script's parameter order.
        /// </summary>
        public void Call(int p0, int p1) {
            func.BeginPCall();
            func.Push(p0); func.Push(p1); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(int p0, int p1) {
            func.BeginPCall();
            // With the table bound, the script gets three parameters: the table, then the first
            // int, then the second.
            func.Push(self); func.Push(p0); func.Push(p1); func.PCall(); func.EndPCall();
        }
    }
    private class System_Action_ResObject_Event : LuaInterface.LuaDelegate {
        public System_Action_ResObject_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public System_Action_ResObject_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// Passes a resource object to the script.
        /// </summary>
        public void Call(ResObject p0) {
            func.BeginPCall();
            // PushObject is used, so the resource goes through the general object path and not the
            // engine-object overload.
            func.PushObject(p0); func.PCall(); func.EndPCall();
        }
        public void CallWithSelf(ResObject p0) {
            func.BeginPCall();
            func.Push(self); func.PushObject(p0); func.PCall(); func.EndPCall();
        }
    }
    private class SpringPanel_OnFinished_Event : LuaInterface.LuaDelegate {
        public SpringPanel_OnFinished_Event(LuaInterface.LuaFunction func) : base(func) {
        }
        public SpringPanel_OnFinished_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) {
        }
        /// <summary>
        /// A finish notification with no arguments, handled by the func.Call() shortcut.
        /// </summary>
        public void Call() {
            func.Call();;
        }
        public void CallWithSelf() {
            // The explicit begin, push, call and end steps are needed because the table is pushed
            // as the sole argument.
            func.BeginPCall();
            func.Push(self); func.PCall(); func.EndPCall();
        }
    }
    private partial class UICenterOnChild_OnCenterCallback_Event : LuaInterface.LuaDelegate {
        /// <summary>
        /// Wraps a function without a table, so self stays unset for this wrapper.
        /// </summary>
        public UICenterOnChild_OnCenterCallback_Event(LuaInterface.LuaFunction func) : base(func) {
        }
    }
}
