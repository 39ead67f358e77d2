/*
 * Compares Player.StrollTotalCount with a target count. The constructor only stores the target and
 * the callback and subscribes to nothing. So OnRandomEventCountChanged reaches the callback only
 * when something calls it, and RemoveEventAfterTaskComplete has nothing to detach beyond its Lua
 * patch. Each member defers to a registered Lua patch first.
 */
using System;


public class RandomEventTaskWatcher : BaseTaskWatcher	//随机事件任务监视器
{
	public int mLastStrollCount;
	public int mTargetCount;
	public RandomEventTaskWatcher( int targetValue , Action taskProcessChangedCallback )
	{
		if (LuaInject.HasPatch("RandomEventTaskWatcher", "RandomEventTaskWatcher")) {
			object res = LuaInject.CallPatch("RandomEventTaskWatcher", "RandomEventTaskWatcher",new object[]{this,targetValue,taskProcessChangedCallback});
			return ;
		}
		mTargetCount = targetValue;
		onTaskProcessChanged = taskProcessChangedCallback;
	}
	
	public void OnRandomEventCountChanged()
	{
		if (LuaInject.HasPatch("RandomEventTaskWatcher", "OnRandomEventCountChanged")) {
			object res = LuaInject.CallPatch("RandomEventTaskWatcher", "OnRandomEventCountChanged",new object[]{this});
			return ;
		}
		onTaskProcessChanged();
	}
	
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("RandomEventTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("RandomEventTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		// Progress is read live from the player, so it is current whenever the task asks, even
		// without an event.
		return Player.StrollTotalCount;
	}
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("RandomEventTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("RandomEventTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mTargetCount;
	}
	
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("RandomEventTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("RandomEventTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
	}


}
