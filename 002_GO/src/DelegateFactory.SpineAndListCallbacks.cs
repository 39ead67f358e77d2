using System;
using UnityEngine;
using BeltaVel.ExtendType;
using Spine.Unity;
using Spine;
#if UNITY_5_5_OR_NEWER
#endif
using LuaInterface;

public partial class DelegateFactory
{
	public Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = (Spine.Unity.SkeletonRenderer param0) =>
            {

            };
            return d;
        }

        if(flag == false)
        {
            Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event target = new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), L, pos);
	}

	private void Push_Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate o)
	{
        ToLua.Push(L, o);       
	}
	public Spine.Unity.UpdateBonesDelegate Spine_Unity_UpdateBonesDelegate(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            Spine.Unity.UpdateBonesDelegate d = (Spine.Unity.ISkeletonAnimation param0) =>
            {

            };
            return d;
        }

        if(flag == false)
        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func);
            Spine.Unity.UpdateBonesDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            Spine_Unity_UpdateBonesDelegate_Event target = new Spine_Unity_UpdateBonesDelegate_Event(func, self);
            Spine.Unity.UpdateBonesDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_Spine_Unity_UpdateBonesDelegate(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.UpdateBonesDelegate), L, pos);
	}

	private void Push_Spine_Unity_UpdateBonesDelegate(IntPtr L, Spine.Unity.UpdateBonesDelegate o)
	{
        ToLua.Push(L, o);       
	}
	public Spine.Unity.SkeletonRenderer.InstructionDelegate Spine_Unity_SkeletonRenderer_InstructionDelegate(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            Spine.Unity.SkeletonRenderer.InstructionDelegate d = (Spine.Unity.SkeletonRenderer.SmartMesh.Instruction param0) =>
            {

            };
            return d;
        }

        if(flag == false)
        {
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func);
            Spine.Unity.SkeletonRenderer.InstructionDelegate d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            Spine_Unity_SkeletonRenderer_InstructionDelegate_Event target = new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self);
            Spine.Unity.SkeletonRenderer.InstructionDelegate d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), L, pos);
	}

	private void Push_Spine_Unity_SkeletonRenderer_InstructionDelegate(IntPtr L, Spine.Unity.SkeletonRenderer.InstructionDelegate o)
	{
        ToLua.Push(L, o);       
	}
	public System.Predicate<BeltaVel.ExtendType.Pair<int, int>> System_Predicate_BeltaVel_ExtendType_Pair_int_int(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Predicate<BeltaVel.ExtendType.Pair<int, int>> d = (BeltaVel.ExtendType.Pair<int, int> param0) =>
            {
                return default(bool);
            };
            return d;
        }

        if(flag == false)
        {
            System_Predicate_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Predicate_BeltaVel_ExtendType_Pair_int_int_Event(func);
            System.Predicate<BeltaVel.ExtendType.Pair<int, int>> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Predicate_BeltaVel_ExtendType_Pair_int_int_Event(func, self);
            System.Predicate<BeltaVel.ExtendType.Pair<int, int>> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Predicate_BeltaVel_ExtendType_Pair_int_int(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<BeltaVel.ExtendType.Pair<int, int>>), L, pos);
	}

	private void Push_System_Predicate_BeltaVel_ExtendType_Pair_int_int(IntPtr L, System.Predicate<BeltaVel.ExtendType.Pair<int, int>> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Action<BeltaVel.ExtendType.Pair<int, int>> System_Action_BeltaVel_ExtendType_Pair_int_int(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Action<BeltaVel.ExtendType.Pair<int, int>> d = (BeltaVel.ExtendType.Pair<int, int> param0) =>
            {

            };
            return d;
        }

        if(flag == false)
        {
            System_Action_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Action_BeltaVel_ExtendType_Pair_int_int_Event(func);
            System.Action<BeltaVel.ExtendType.Pair<int, int>> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Action_BeltaVel_ExtendType_Pair_int_int_Event(func, self);
            System.Action<BeltaVel.ExtendType.Pair<int, int>> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Action_BeltaVel_ExtendType_Pair_int_int(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Action<BeltaVel.ExtendType.Pair<int, int>>), L, pos);
	}

	private void Push_System_Action_BeltaVel_ExtendType_Pair_int_int(IntPtr L, System.Action<BeltaVel.ExtendType.Pair<int, int>> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Comparison<BeltaVel.ExtendType.Pair<int, int>> System_Comparison_BeltaVel_ExtendType_Pair_int_int(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Comparison<BeltaVel.ExtendType.Pair<int, int>> d = (BeltaVel.ExtendType.Pair<int, int> param0, BeltaVel.ExtendType.Pair<int, int> param1) =>
            {
                return default(int);
            };
            return d;
        }

        if(flag == false)
        {
            System_Comparison_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Comparison_BeltaVel_ExtendType_Pair_int_int_Event(func);
            System.Comparison<BeltaVel.ExtendType.Pair<int, int>> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_BeltaVel_ExtendType_Pair_int_int_Event target = new System_Comparison_BeltaVel_ExtendType_Pair_int_int_Event(func, self);
            System.Comparison<BeltaVel.ExtendType.Pair<int, int>> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Comparison_BeltaVel_ExtendType_Pair_int_int(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<BeltaVel.ExtendType.Pair<int, int>>), L, pos);
	}

	private void Push_System_Comparison_BeltaVel_ExtendType_Pair_int_int(IntPtr L, System.Comparison<BeltaVel.ExtendType.Pair<int, int>> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Predicate<Task> System_Predicate_Task(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Predicate<Task> d = (Task param0) =>
            {
                return default(bool);
            };
            return d;
        }

        if(flag == false)
        {
            System_Predicate_Task_Event target = new System_Predicate_Task_Event(func);
            System.Predicate<Task> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_Task_Event target = new System_Predicate_Task_Event(func, self);
            System.Predicate<Task> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Predicate_Task(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<Task>), L, pos);
	}

	private void Push_System_Predicate_Task(IntPtr L, System.Predicate<Task> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Action<Task> System_Action_Task(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Action<Task> d = (Task param0) =>
            {

            };
            return d;
        }

        if(flag == false)
        {
            System_Action_Task_Event target = new System_Action_Task_Event(func);
            System.Action<Task> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_Task_Event target = new System_Action_Task_Event(func, self);
            System.Action<Task> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Action_Task(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Action<Task>), L, pos);
	}

	private void Push_System_Action_Task(IntPtr L, System.Action<Task> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Comparison<Task> System_Comparison_Task(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Comparison<Task> d = (Task param0, Task param1) =>
            {
                return default(int);
            };
            return d;
        }

        if(flag == false)
        {
            System_Comparison_Task_Event target = new System_Comparison_Task_Event(func);
            System.Comparison<Task> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_Task_Event target = new System_Comparison_Task_Event(func, self);
            System.Comparison<Task> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Comparison_Task(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<Task>), L, pos);
	}

	private void Push_System_Comparison_Task(IntPtr L, System.Comparison<Task> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Predicate<Soldier> System_Predicate_Soldier(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Predicate<Soldier> d = (Soldier param0) =>
            {
                return default(bool);
            };
            return d;
        }

        if(flag == false)
        {
            System_Predicate_Soldier_Event target = new System_Predicate_Soldier_Event(func);
            System.Predicate<Soldier> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_Soldier_Event target = new System_Predicate_Soldier_Event(func, self);
            System.Predicate<Soldier> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Predicate_Soldier(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<Soldier>), L, pos);
	}

	private void Push_System_Predicate_Soldier(IntPtr L, System.Predicate<Soldier> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Action<Soldier> System_Action_Soldier(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Action<Soldier> d = (Soldier param0) =>
            {

            };
            return d;
        }

        if(flag == false)
        {
            System_Action_Soldier_Event target = new System_Action_Soldier_Event(func);
            System.Action<Soldier> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_Soldier_Event target = new System_Action_Soldier_Event(func, self);
            System.Action<Soldier> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Action_Soldier(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Action<Soldier>), L, pos);
	}

	private void Push_System_Action_Soldier(IntPtr L, System.Action<Soldier> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Comparison<Soldier> System_Comparison_Soldier(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Comparison<Soldier> d = (Soldier param0, Soldier param1) =>
            {
                return default(int);
            };
            return d;
        }

        if(flag == false)
        {
            System_Comparison_Soldier_Event target = new System_Comparison_Soldier_Event(func);
            System.Comparison<Soldier> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_Soldier_Event target = new System_Comparison_Soldier_Event(func, self);
            System.Comparison<Soldier> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Comparison_Soldier(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<Soldier>), L, pos);
	}

	private void Push_System_Comparison_Soldier(IntPtr L, System.Comparison<Soldier> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Predicate<AdjustUnit> System_Predicate_AdjustUnit(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Predicate<AdjustUnit> d = (AdjustUnit param0) =>
            {
                return default(bool);
            };
            return d;
        }

        if(flag == false)
        {
            System_Predicate_AdjustUnit_Event target = new System_Predicate_AdjustUnit_Event(func);
            System.Predicate<AdjustUnit> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_AdjustUnit_Event target = new System_Predicate_AdjustUnit_Event(func, self);
            System.Predicate<AdjustUnit> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Predicate_AdjustUnit(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<AdjustUnit>), L, pos);
	}

	private void Push_System_Predicate_AdjustUnit(IntPtr L, System.Predicate<AdjustUnit> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Action<AdjustUnit> System_Action_AdjustUnit(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Action<AdjustUnit> d = (AdjustUnit param0) =>
            {

            };
            return d;
        }

        if(flag == false)
        {
            System_Action_AdjustUnit_Event target = new System_Action_AdjustUnit_Event(func);
            System.Action<AdjustUnit> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_AdjustUnit_Event target = new System_Action_AdjustUnit_Event(func, self);
            System.Action<AdjustUnit> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Action_AdjustUnit(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Action<AdjustUnit>), L, pos);
	}

	private void Push_System_Action_AdjustUnit(IntPtr L, System.Action<AdjustUnit> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Comparison<AdjustUnit> System_Comparison_AdjustUnit(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Comparison<AdjustUnit> d = (AdjustUnit param0, AdjustUnit param1) =>
            {
                return default(int);
            };
            return d;
        }

        if(flag == false)
        {
            System_Comparison_AdjustUnit_Event target = new System_Comparison_AdjustUnit_Event(func);
            System.Comparison<AdjustUnit> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_AdjustUnit_Event target = new System_Comparison_AdjustUnit_Event(func, self);
            System.Comparison<AdjustUnit> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Comparison_AdjustUnit(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<AdjustUnit>), L, pos);
	}

	private void Push_System_Comparison_AdjustUnit(IntPtr L, System.Comparison<AdjustUnit> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Predicate<EventDelegate> System_Predicate_EventDelegate(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Predicate<EventDelegate> d = (EventDelegate param0) =>
            {
                return default(bool);
            };
            return d;
        }

        if(flag == false)
        {
            System_Predicate_EventDelegate_Event target = new System_Predicate_EventDelegate_Event(func);
            System.Predicate<EventDelegate> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_EventDelegate_Event target = new System_Predicate_EventDelegate_Event(func, self);
            System.Predicate<EventDelegate> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Predicate_EventDelegate(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<EventDelegate>), L, pos);
	}

	private void Push_System_Predicate_EventDelegate(IntPtr L, System.Predicate<EventDelegate> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Action<EventDelegate> System_Action_EventDelegate(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Action<EventDelegate> d = (EventDelegate param0) =>
            {

            };
            return d;
        }

        if(flag == false)
        {
            System_Action_EventDelegate_Event target = new System_Action_EventDelegate_Event(func);
            System.Action<EventDelegate> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Action_EventDelegate_Event target = new System_Action_EventDelegate_Event(func, self);
            System.Action<EventDelegate> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Action_EventDelegate(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Action<EventDelegate>), L, pos);
	}

	private void Push_System_Action_EventDelegate(IntPtr L, System.Action<EventDelegate> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Comparison<EventDelegate> System_Comparison_EventDelegate(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Comparison<EventDelegate> d = (EventDelegate param0, EventDelegate param1) =>
            {
                return default(int);
            };
            return d;
        }

        if(flag == false)
        {
            System_Comparison_EventDelegate_Event target = new System_Comparison_EventDelegate_Event(func);
            System.Comparison<EventDelegate> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_EventDelegate_Event target = new System_Comparison_EventDelegate_Event(func, self);
            System.Comparison<EventDelegate> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Comparison_EventDelegate(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<EventDelegate>), L, pos);
	}

	private void Push_System_Comparison_EventDelegate(IntPtr L, System.Comparison<EventDelegate> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Predicate<ResourceId> System_Predicate_ResourceId(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Predicate<ResourceId> d = (ResourceId param0) =>
            {
                return default(bool);
            };
            return d;
        }

        if(flag == false)
        {
            System_Predicate_ResourceId_Event target = new System_Predicate_ResourceId_Event(func);
            System.Predicate<ResourceId> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Predicate_ResourceId_Event target = new System_Predicate_ResourceId_Event(func, self);
            System.Predicate<ResourceId> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Predicate_ResourceId(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Predicate<ResourceId>), L, pos);
	}

	private void Push_System_Predicate_ResourceId(IntPtr L, System.Predicate<ResourceId> o)
	{
        ToLua.Push(L, o);       
	}
	public System.Comparison<ResourceId> System_Comparison_ResourceId(LuaFunction func, LuaTable self, bool flag)
	{  
        if (func == null)
        {
            System.Comparison<ResourceId> d = (ResourceId param0, ResourceId param1) =>
            {
                return default(int);
            };
            return d;
        }

        if(flag == false)
        {
            System_Comparison_ResourceId_Event target = new System_Comparison_ResourceId_Event(func);
            System.Comparison<ResourceId> d = target.Call;
            target.method = d.Method;
            return d;
        }
        else
        {
            System_Comparison_ResourceId_Event target = new System_Comparison_ResourceId_Event(func, self);
            System.Comparison<ResourceId> d = target.CallWithSelf;
            target.method = d.Method;
            return d;
        }        
	}

	private bool Check_System_Comparison_ResourceId(IntPtr L, int pos)
	{       
        return TypeChecker.CheckDelegateType(typeof(System.Comparison<ResourceId>), L, pos);
	}

	private void Push_System_Comparison_ResourceId(IntPtr L, System.Comparison<ResourceId> o)
	{
        ToLua.Push(L, o);       
	}
}
