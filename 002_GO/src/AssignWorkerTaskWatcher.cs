/*
 * Watches the assigned count of one worker population and reports it as task progress against a
 * target count. The constructor resolves the population from the worker id, keeps the target and
 * the callback, and subscribes to the population's count-change event. Every change calls the
 * callback without checking the value, and GetCurrentProcess reads the live count.
 * RemoveEventAfterTaskComplete unsubscribes. Each member runs a registered Lua patch instead of
 * its own body when one exists.
 */
using UnityEngine;
using System;



//监听分配人口事件
public class AssignWorkerTaskWatcher : BaseTaskWatcher
{
	public int mTargetCount;
	public Population mPopulation;
	public AssignWorkerTaskWatcher(int targetId, int TargetValue, Action onTaskProcessChangedCallback)
	{
		// When a constructor patch is present, the population lookup, the target and the
		// subscription are all left to the patch.
		if (LuaInject.HasPatch("AssignWorkerTaskWatcher", "AssignWorkerTaskWatcher")) {
			object res = LuaInject.CallPatch("AssignWorkerTaskWatcher", "AssignWorkerTaskWatcher",new object[]{this,targetId,TargetValue,onTaskProcessChangedCallback});
			return ;
		}
		mPopulation = GameSystem.Workers[(WorkerId)targetId];
		mTargetCount = TargetValue;
		onTaskProcessChanged = onTaskProcessChangedCallback;
		mPopulation.Event_PopulationCountChanged += OnPopulationCountChanged;
	}
	
	/// <summary>
	/// The population argument is not used, because this watcher subscribes to only its own
	/// population.
	/// </summary>
	public void OnPopulationCountChanged( Population whichPopulation)
	{
		if (LuaInject.HasPatch("AssignWorkerTaskWatcher", "OnPopulationCountChanged")) {
			object res = LuaInject.CallPatch("AssignWorkerTaskWatcher", "OnPopulationCountChanged",new object[]{this,whichPopulation});
			return ;
		}
		onTaskProcessChanged();
	}
	
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("AssignWorkerTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("AssignWorkerTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		// For example, 3 assigned workers with mTargetCount 5 gives progress 3 of 5.
		return mPopulation.PopulationCount;
	}
	
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("AssignWorkerTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("AssignWorkerTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mTargetCount;
	}
	
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("AssignWorkerTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("AssignWorkerTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
		// This must pair with the constructor's subscription. Without it, the population keeps
		// invoking this watcher.
		mPopulation.Event_PopulationCountChanged -= OnPopulationCountChanged;
	}
}
