/*
 * Tracks the number of subordinate cities against a target. The constructor stores the target and
 * the callback and subscribes to the city singleton's sub-city count event. Each change goes
 * straight to the callback, and progress is the static City.SubCityCount, read live.
 * RemoveEventAfterTaskComplete unsubscribes. Each member runs a registered Lua patch in place of
 * its body when one exists.
 */
using System;

//治理城池任务监视器
public class VassalCountTaskWatcher : BaseTaskWatcher
{
	public int mTargetCount;
	public VassalCountTaskWatcher(int targetValue , Action onTaskProcessChangedCallback )
	{
		// A patched constructor skips both the field setup and the subscription.
		if (LuaInject.HasPatch("VassalCountTaskWatcher", "VassalCountTaskWatcher")) {
			object res = LuaInject.CallPatch("VassalCountTaskWatcher", "VassalCountTaskWatcher",new object[]{this,targetValue,onTaskProcessChangedCallback});
			
			return ;
		}
		mTargetCount = targetValue;
		onTaskProcessChanged = onTaskProcessChangedCallback;
		
		
		//监听 属城发生变化 事件
		City.Instance.Event_SubCityCountChanged += OnVassalCountChanged;
	}
	
	//属城发生变化时 更新属城数量进度
	public void OnVassalCountChanged()
	{
		if (LuaInject.HasPatch("VassalCountTaskWatcher", "OnVassalCountChanged")) {
			object res = LuaInject.CallPatch("VassalCountTaskWatcher", "OnVassalCountChanged",new object[]{this});
			
			return ;
		}
		onTaskProcessChanged();
	}
	
	
	//Override  访问属城数量进度
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("VassalCountTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("VassalCountTaskWatcher", "GetCurrentProcess",new object[]{this});
			
			return Convert.ToInt32(res);
		}
		// For example, 2 sub-cities with mTargetCount 3 reports 2 of 3.
		return City.SubCityCount;
	}
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("VassalCountTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("VassalCountTaskWatcher", "GetTargetProcess",new object[]{this});
			
			return Convert.ToInt32(res);
		}
		return mTargetCount;
	}
	
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("VassalCountTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("VassalCountTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			
			return ;
		}
		// This pairs with the constructor's subscription. Without it, the city singleton keeps
		// calling this watcher.
		City.Instance.Event_SubCityCountChanged -= OnVassalCountChanged;
	}
}
