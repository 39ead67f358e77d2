/*
 * Tracks robbery wins against a target. The constructor snapshots Player.RobberWinTimes and
 * subscribes to the player's event, which passes the new total. The handler caches that total and
 * calls the callback only when it actually changes. Unlike the invasion watcher, GetCurrentProcess
 * returns the cached value, so progress moves only when the event fires. A registered Lua patch
 * replaces the body of each member.
 */
using System;


//劫掠任务监视器
public class RobberCountTaskWatcher : BaseTaskWatcher
{
	public int mRobberWinTimes;
	public int mTargetCount;
	public RobberCountTaskWatcher( int targetValue , Action taskProcessChangedCallback )
	{
		if (LuaInject.HasPatch("RobberCountTaskWatcher", "RobberCountTaskWatcher")) {
			object res = LuaInject.CallPatch("RobberCountTaskWatcher", "RobberCountTaskWatcher",new object[]{this,targetValue,taskProcessChangedCallback});
			return ;
		}
		mTargetCount = targetValue;
		// The snapshot serves as both the starting progress and the baseline for the first change
		// check.
		mRobberWinTimes = Player.RobberWinTimes;
		onTaskProcessChanged = taskProcessChangedCallback;
		Player.Instance.Event_RobberWinTimesChanged += OnRobberWinTimesChanged;
		
	}
	//劫掠胜利次数发生变化时 更新劫掠的进度
	public void OnRobberWinTimesChanged( int newNumber )
	{
		if (LuaInject.HasPatch("RobberCountTaskWatcher", "OnRobberWinTimesChanged")) {
			object res = LuaInject.CallPatch("RobberCountTaskWatcher", "OnRobberWinTimesChanged",new object[]{this,newNumber});
			return ;
		}
		// For example, with 2 cached, an event carrying 2 is ignored. An event carrying 3 updates
		// the cache and fires the callback.
		int lastRobberWinTimes = mRobberWinTimes;
		mRobberWinTimes = newNumber;
		if (lastRobberWinTimes != mRobberWinTimes)
		{
			onTaskProcessChanged();
		}
	}
	//Override 访问劫掠胜利次数
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("RobberCountTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("RobberCountTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mRobberWinTimes;
	}
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("RobberCountTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("RobberCountTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mTargetCount;
	}
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("RobberCountTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("RobberCountTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
		// Removes the Player singleton subscription. Only then does the event stop reaching this
		// watcher.
		Player.Instance.Event_RobberWinTimesChanged -= OnRobberWinTimesChanged;
	}
}
