/*
 * Builds CLR delegates from script functions so that C# code raising game events can call back
 * into Lua, and moves those delegates across the Lua stack. Each supported delegate type has three
 * members that work together. A factory takes a LuaFunction, an optional LuaTable and a flag. A
 * Check method tests a stack slot against the delegate type through TypeChecker. A Push method
 * hands a delegate to ToLua. Every factory makes the same three-way choice, so any change to that
 * choice must be repeated in each one to keep the types consistent.
 */
using System;
using LuaInterface;
using UnityEngine;
using System.Collections.Generic;

public partial class DelegateFactory {
    /// <summary>
    /// Places a callback taking one JsonObject onto the Lua stack of state L through ToLua.Push, so
    /// scripts can receive it as a value.
    /// </summary>
    void Push_System_Action_SimpleJson_JsonObject(IntPtr L, System.Action<SimpleJson.JsonObject> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Turns a script function into an Action taking two JsonObject values. If func is null, flag
    /// and self are never read and a do-nothing delegate is returned. If func is set, flag chooses
    /// between a wrapper built from func alone and one built from func plus self. For example, func
    /// set with flag false yields a delegate bound to the wrapper's Call, while flag true yields
    /// one bound to CallWithSelf.
    /// </summary>
    public System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject(LuaFunction func, LuaTable self, bool flag) {
        // A null function still yields a callable delegate, so C# callers can invoke the result
        // without a null check; both JsonObject arguments are ignored.
        if (func == null) {
            System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> fn = delegate(SimpleJson.JsonObject param0, SimpleJson.JsonObject param1)
            {
            };

            return fn;
        }
        else if (!flag) {
            // Without the flag, self is not handed to the wrapper, even when it is not null.
            System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject_Event target = new System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject_Event(func);
            // Binding the delegate to the wrapper instance keeps that wrapper, and through it
            // func, reachable for as long as the delegate is held.
            System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> d = target.Call;
            // Stores the reflected method of the new delegate on the wrapper, so the wrapper
            // records which of its own methods, Call here, the delegate runs.
            target.method = d.Method;
            return d;
        }
        else {
            // With the flag set, self goes to the wrapper's constructor together with func.
            System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject_Event target = new System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject_Event(func, self);
            System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> d = target.CallWithSelf;
            // d.Method is read from the finished delegate, so the recorded method is CallWithSelf
            // rather than Call.
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Reports whether the value at index pos of Lua state L fits an Action over two JsonObject
    /// values; the answer comes entirely from TypeChecker.CheckDelegateType, given the closed
    /// generic type.
    /// </summary>
    bool Check_System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject>), L, pos);
    }

    /// <summary>
    /// Sends a two-JsonObject callback to the scripts by pushing it onto the stack of L with
    /// ToLua.Push.
    /// </summary>
    void Push_System_Action_SimpleJson_JsonObject_SimpleJson_JsonObject(IntPtr L, System.Action<SimpleJson.JsonObject, SimpleJson.JsonObject> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Wraps a script function as an Action&lt;ArmyAcademyResearch&gt;; the three branches match
    /// the JsonObject factory, and only the parameter type and the wrapper class differ.
    /// </summary>
    public System.Action<ArmyAcademyResearch> System_Action_ArmyAcademyResearch(LuaFunction func, LuaTable self, bool flag) {
        // A null func gives a no-op that drops the ArmyAcademyResearch argument.
        if (func == null) {
            System.Action<ArmyAcademyResearch> fn = delegate(ArmyAcademyResearch param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_ArmyAcademyResearch_Event target = new System_Action_ArmyAcademyResearch_Event(func);
            System.Action<ArmyAcademyResearch> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            // The self table is kept by the wrapper only on this branch.
            System_Action_ArmyAcademyResearch_Event target = new System_Action_ArmyAcademyResearch_Event(func, self);
            System.Action<ArmyAcademyResearch> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Tests the slot against Action&lt;ArmyAcademyResearch&gt; as the expected type and leaves the
    /// decision to TypeChecker.
    /// </summary>
    bool Check_System_Action_ArmyAcademyResearch(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ArmyAcademyResearch>), L, pos);
    }

    void Push_System_Action_ArmyAcademyResearch(IntPtr L, System.Action<ArmyAcademyResearch> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds Action&lt;Hero&gt; callbacks. With flag true, the script function is reached through
    /// CallWithSelf on a wrapper that also holds self; with flag false, self is dropped.
    /// </summary>
    public System.Action<Hero> System_Action_Hero(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Hero> fn = delegate(Hero param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_Hero_Event target = new System_Action_Hero_Event(func);
            System.Action<Hero> d = target.Call;
            // Recording the bound method here keeps each Hero wrapper's method field in step with
            // the delegate it backs.
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_Hero_Event target = new System_Action_Hero_Event(func, self);
            System.Action<Hero> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// A true result only means the slot is acceptable as Action&lt;Hero&gt;; conversion is left to
    /// the caller.
    /// </summary>
    bool Check_System_Action_Hero(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Hero>), L, pos);
    }

    void Push_System_Action_Hero(IntPtr L, System.Action<Hero> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same null, plain and self branches as the Hero factory, producing Action&lt;Building&gt;;
    /// the returned delegate is never null.
    /// </summary>
    public System.Action<Building> System_Action_Building(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Building> fn = delegate(Building param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            // A new wrapper is made on every call, so two calls with the same func give two
            // distinct delegates.
            System_Action_Building_Event target = new System_Action_Building_Event(func);
            System.Action<Building> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_Building_Event target = new System_Action_Building_Event(func, self);
            System.Action<Building> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Building(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Building>), L, pos);
    }

    void Push_System_Action_Building(IntPtr L, System.Action<Building> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;Equip&gt; delegates; a null func returns an empty body that ignores the
    /// Equip passed in.
    /// </summary>
    public System.Action<Equip> System_Action_Equip(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Equip> fn = delegate(Equip param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_Equip_Event target = new System_Action_Equip_Event(func);
            System.Action<Equip> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            // The Equip wrapper takes func and self together, and CallWithSelf is the method the
            // delegate runs.
            System_Action_Equip_Event target = new System_Action_Equip_Event(func, self);
            System.Action<Equip> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Equip(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Equip>), L, pos);
    }

    void Push_System_Action_Equip(IntPtr L, System.Action<Equip> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces callbacks typed on IResrouce, so any value of that type can be passed to the
    /// resulting delegate; the branch taken depends on func and flag as in the other factories.
    /// </summary>
    public System.Action<IResrouce> System_Action_IResrouce(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<IResrouce> fn = delegate(IResrouce param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_IResrouce_Event target = new System_Action_IResrouce_Event(func);
            System.Action<IResrouce> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_IResrouce_Event target = new System_Action_IResrouce_Event(func, self);
            System.Action<IResrouce> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// The expected type is Action&lt;IResrouce&gt;, checked at index pos of L.
    /// </summary>
    bool Check_System_Action_IResrouce(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<IResrouce>), L, pos);
    }

    void Push_System_Action_IResrouce(IntPtr L, System.Action<IResrouce> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces callbacks that receive a List&lt;ResourceId&gt; as one argument; the list object is
    /// handed to the wrapper's Call or CallWithSelf, and the no-op variant never touches it.
    /// </summary>
    public System.Action<System.Collections.Generic.List<ResourceId>> System_Action_System_Collections_Generic_List_ResourceId(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<System.Collections.Generic.List<ResourceId>> fn = delegate(System.Collections.Generic.List<ResourceId> param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_System_Collections_Generic_List_ResourceId_Event target = new System_Action_System_Collections_Generic_List_ResourceId_Event(func);
            // The generic list type appears only in the delegate signature; the wrapper class name
            // spells it out with underscores.
            System.Action<System.Collections.Generic.List<ResourceId>> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_System_Collections_Generic_List_ResourceId_Event target = new System_Action_System_Collections_Generic_List_ResourceId_Event(func, self);
            System.Action<System.Collections.Generic.List<ResourceId>> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks against the closed type Action&lt;List&lt;ResourceId&gt;&gt;, not against List
    /// itself.
    /// </summary>
    bool Check_System_Action_System_Collections_Generic_List_ResourceId(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Collections.Generic.List<ResourceId>>), L, pos);
    }

    void Push_System_Action_System_Collections_Generic_List_ResourceId(IntPtr L, System.Action<System.Collections.Generic.List<ResourceId>> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;Exception&gt; callbacks. When func is null, any Exception passed in is
    /// discarded, so errors reported through such a callback produce no effect.
    /// </summary>
    public System.Action<System.Exception> System_Action_System_Exception(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<System.Exception> fn = delegate(System.Exception param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_System_Exception_Event target = new System_Action_System_Exception_Event(func);
            System.Action<System.Exception> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            // On the flag branch the Exception wrapper is given self as well, and the delegate
            // runs CallWithSelf.
            System_Action_System_Exception_Event target = new System_Action_System_Exception_Event(func, self);
            System.Action<System.Exception> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_System_Exception(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Exception>), L, pos);
    }

    void Push_System_Action_System_Exception(IntPtr L, System.Action<System.Exception> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;Population&gt; delegates with the same three-way choice on func and flag.
    /// </summary>
    public System.Action<Population> System_Action_Population(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Population> fn = delegate(Population param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            // The plain branch passes only func; any self argument is left unused.
            System_Action_Population_Event target = new System_Action_Population_Event(func);
            System.Action<Population> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_Population_Event target = new System_Action_Population_Event(func, self);
            System.Action<Population> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Population(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Population>), L, pos);
    }

    void Push_System_Action_Population(IntPtr L, System.Action<Population> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;HeroCard&gt; delegates; a null func yields an empty delegate, and flag is
    /// only read once func is known to be set.
    /// </summary>
    public System.Action<HeroCard> System_Action_HeroCard(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<HeroCard> fn = delegate(HeroCard param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_HeroCard_Event target = new System_Action_HeroCard_Event(func);
            System.Action<HeroCard> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_HeroCard_Event target = new System_Action_HeroCard_Event(func, self);
            System.Action<HeroCard> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_HeroCard(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<HeroCard>), L, pos);
    }

    void Push_System_Action_HeroCard(IntPtr L, System.Action<HeroCard> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces callbacks taking two Hero lists as separate parameters. A null func yields a no-op
    /// that ignores both lists.
    /// </summary>
    public System.Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>> System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>> fn = delegate(System.Collections.Generic.List<Hero> param0, System.Collections.Generic.List<Hero> param1)
            {
            };

            return fn;
        }
        else if (!flag) {
            // The wrapper's constructor takes only func here; the two-list signature is carried by
            // the delegate type.
            System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero_Event target = new System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero_Event(func);
            System.Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero_Event target = new System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero_Event(func, self);
            System.Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// The closed type checked has two List&lt;Hero&gt; parameters, so a slot holding a
    /// one-parameter Hero callback is judged against a different type.
    /// </summary>
    bool Check_System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>>), L, pos);
    }

    void Push_System_Action_System_Collections_Generic_List_Hero_System_Collections_Generic_List_Hero(IntPtr L, System.Action<System.Collections.Generic.List<Hero>, System.Collections.Generic.List<Hero>> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;SkillData&gt; delegates; null, plain and self branches follow the shared
    /// pattern.
    /// </summary>
    public System.Action<SkillData> System_Action_SkillData(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<SkillData> fn = delegate(SkillData param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_SkillData_Event target = new System_Action_SkillData_Event(func);
            System.Action<SkillData> d = target.Call;
            // As elsewhere, the field is set after the delegate exists, because the MethodInfo
            // comes from the delegate itself.
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_SkillData_Event target = new System_Action_SkillData_Event(func, self);
            System.Action<SkillData> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_SkillData(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<SkillData>), L, pos);
    }

    void Push_System_Action_SkillData(IntPtr L, System.Action<SkillData> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;BaseIconItem&gt; delegates; a null func gives a body that ignores the
    /// item.
    /// </summary>
    public System.Action<BaseIconItem> System_Action_BaseIconItem(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<BaseIconItem> fn = delegate(BaseIconItem param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_BaseIconItem_Event target = new System_Action_BaseIconItem_Event(func);
            System.Action<BaseIconItem> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_BaseIconItem_Event target = new System_Action_BaseIconItem_Event(func, self);
            System.Action<BaseIconItem> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_BaseIconItem(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<BaseIconItem>), L, pos);
    }

    void Push_System_Action_BaseIconItem(IntPtr L, System.Action<BaseIconItem> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;GameObject&gt; callbacks over Unity's GameObject type; the no-op variant
    /// never reads the object it is given.
    /// </summary>
    public System.Action<UnityEngine.GameObject> System_Action_UnityEngine_GameObject(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<UnityEngine.GameObject> fn = delegate(UnityEngine.GameObject param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func);
            System.Action<UnityEngine.GameObject> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_UnityEngine_GameObject_Event target = new System_Action_UnityEngine_GameObject_Event(func, self);
            System.Action<UnityEngine.GameObject> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks index pos of L against Action&lt;UnityEngine.GameObject&gt; through TypeChecker.
    /// </summary>
    bool Check_System_Action_UnityEngine_GameObject(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<UnityEngine.GameObject>), L, pos);
    }

    void Push_System_Action_UnityEngine_GameObject(IntPtr L, System.Action<UnityEngine.GameObject> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;Legion&gt; delegates; flag decides whether self is bound into the
    /// wrapper.
    /// </summary>
    public System.Action<Legion> System_Action_Legion(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Legion> fn = delegate(Legion param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_Legion_Event target = new System_Action_Legion_Event(func);
            System.Action<Legion> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_Legion_Event target = new System_Action_Legion_Event(func, self);
            System.Action<Legion> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Legion(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Legion>), L, pos);
    }

    void Push_System_Action_Legion(IntPtr L, System.Action<Legion> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;Resource&gt; delegates. This type is distinct from ResourceId and
    /// IResrouce, and each has its own factory, check and push.
    /// </summary>
    public System.Action<Resource> System_Action_Resource(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Resource> fn = delegate(Resource param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_Resource_Event target = new System_Action_Resource_Event(func);
            System.Action<Resource> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_Resource_Event target = new System_Action_Resource_Event(func, self);
            System.Action<Resource> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Resource(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Resource>), L, pos);
    }

    void Push_System_Action_Resource(IntPtr L, System.Action<Resource> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;ResourceId&gt; callbacks for a single ResourceId, as opposed to the list
    /// form earlier in the class.
    /// </summary>
    public System.Action<ResourceId> System_Action_ResourceId(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<ResourceId> fn = delegate(ResourceId param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_ResourceId_Event target = new System_Action_ResourceId_Event(func);
            System.Action<ResourceId> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_ResourceId_Event target = new System_Action_ResourceId_Event(func, self);
            System.Action<ResourceId> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_ResourceId(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<ResourceId>), L, pos);
    }

    void Push_System_Action_ResourceId(IntPtr L, System.Action<ResourceId> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;bool, int&gt; delegates with two value-type parameters; the no-op variant
    /// ignores both.
    /// </summary>
    public System.Action<bool, int> System_Action_bool_int(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<bool, int> fn = delegate(bool param0, int param1)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_bool_int_Event target = new System_Action_bool_int_Event(func);
            System.Action<bool, int> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_bool_int_Event target = new System_Action_bool_int_Event(func, self);
            System.Action<bool, int> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// The parameter order in the checked type is bool then int, matching the delegate the factory
    /// builds.
    /// </summary>
    bool Check_System_Action_bool_int(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<bool, int>), L, pos);
    }

    void Push_System_Action_bool_int(IntPtr L, System.Action<bool, int> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// TrackEntryDelegate is Spine's own delegate type with one TrackEntry parameter rather than an
    /// Action. It is built the same way, because the anonymous method and the wrapper methods match
    /// its signature.
    /// </summary>
    public Spine.AnimationState.TrackEntryDelegate Spine_AnimationState_TrackEntryDelegate(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            // The empty anonymous method converts directly to TrackEntryDelegate, so a null func
            // still gives a valid track callback.
            Spine.AnimationState.TrackEntryDelegate fn = delegate(Spine.TrackEntry param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func);
            Spine.AnimationState.TrackEntryDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            Spine_AnimationState_TrackEntryDelegate_Event target = new Spine_AnimationState_TrackEntryDelegate_Event(func, self);
            Spine.AnimationState.TrackEntryDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    /// <summary>
    /// Checks against Spine.AnimationState.TrackEntryDelegate itself, since no generic Action type
    /// is involved.
    /// </summary>
    bool Check_Spine_AnimationState_TrackEntryDelegate(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(Spine.AnimationState.TrackEntryDelegate), L, pos);
    }

    void Push_Spine_AnimationState_TrackEntryDelegate(IntPtr L, Spine.AnimationState.TrackEntryDelegate o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces Action&lt;string&gt; delegates; a null func yields a body that ignores the string,
    /// whatever its value.
    /// </summary>
    public System.Action<string> System_Action_string(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<string> fn = delegate(string param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_string_Event target = new System_Action_string_Event(func);
            System.Action<string> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            System_Action_string_Event target = new System_Action_string_Event(func, self);
            System.Action<string> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_string(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<string>), L, pos);
    }

    void Push_System_Action_string(IntPtr L, System.Action<string> o) {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Produces callbacks for Pomelo's NetWorkState values, with the usual null, plain and self
    /// branches.
    /// </summary>
    public System.Action<Pomelo.DotNetClient.NetWorkState> System_Action_Pomelo_DotNetClient_NetWorkState(LuaFunction func, LuaTable self, bool flag) {
        if (func == null) {
            System.Action<Pomelo.DotNetClient.NetWorkState> fn = delegate(Pomelo.DotNetClient.NetWorkState param0)
            {
            };

            return fn;
        }
        else if (!flag) {
            System_Action_Pomelo_DotNetClient_NetWorkState_Event target = new System_Action_Pomelo_DotNetClient_NetWorkState_Event(func);
            System.Action<Pomelo.DotNetClient.NetWorkState> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else {
            // Only the flag branch gives self to the NetWorkState wrapper.
            System_Action_Pomelo_DotNetClient_NetWorkState_Event target = new System_Action_Pomelo_DotNetClient_NetWorkState_Event(func, self);
            System.Action<Pomelo.DotNetClient.NetWorkState> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }
    }

    bool Check_System_Action_Pomelo_DotNetClient_NetWorkState(IntPtr L, int pos) {
        return TypeChecker.CheckDelegateType(typeof(System.Action<Pomelo.DotNetClient.NetWorkState>), L, pos);
    }

    /// <summary>
    /// Pushes a NetWorkState callback onto the Lua stack of L, completing the factory, check and
    /// push trio for this type.
    /// </summary>
    void Push_System_Action_Pomelo_DotNetClient_NetWorkState(IntPtr L, System.Action<Pomelo.DotNetClient.NetWorkState> o) {
        ToLua.Push(L, o);
    }
}
