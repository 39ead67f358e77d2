/*
 * Tracks the number of invasion wins against a target. The constructor caches
 * Player.InvadeWinTimes and subscribes to the player's win-count event, which passes the new
 * total. The handler stores that total and calls the callback only if it differs from the cached
 * one. GetCurrentProcess reads the static Player value directly, not the cached one.
 * RemoveEventAfterTaskComplete detaches the handler. A registered Lua patch replaces the body of
 * any member.
 */
using System;

//掠夺次数任务监视器
public class InvadeCountTaskWatcher : BaseTaskWatcher
{
	public int mInvadeWinTimes;
	public int mTargetCount;
	
	public InvadeCountTaskWatcher( int targetValue , Action taskProcessChangedCallback )
	{
		if (LuaInject.HasPatch("InvadeCountTaskWatcher", "InvadeCountTaskWatcher")) {
			object res = LuaInject.CallPatch("InvadeCountTaskWatcher", "InvadeCountTaskWatcher",new object[]{this,targetValue,taskProcessChangedCallback});
			return ;
		}
		mTargetCount = targetValue;
		// Takes an initial snapshot so the first event is compared against the count at creation
		// time.
		mInvadeWinTimes = Player.InvadeWinTimes;
		onTaskProcessChanged = taskProcessChangedCallback;
		//掠夺次数发发生变化
		Player.Instance.Event_InvadeWinTimesChanged += OnInvadeWinTimesChanged;
		
	}
	//掠夺次数发生变化时 更新掠夺的进度
	public void OnInvadeWinTimesChanged( int newNumber )
	{
		if (LuaInject.HasPatch("InvadeCountTaskWatcher", "OnInvadeWinTimesChanged")) {
			object res = LuaInject.CallPatch("InvadeCountTaskWatcher", "OnInvadeWinTimesChanged",new object[]{this,newNumber});
			return ;
		}
		// For example, with 4 cached, an event carrying 4 does nothing. An event carrying 5 stores
		// 5 and fires the callback.
		int lastInvadeWinTimes = mInvadeWinTimes;
		mInvadeWinTimes = newNumber;
		if (lastInvadeWinTimes != mInvadeWinTimes)
		{
			onTaskProcessChanged();
		}
	}
	
	//Override 访问掠夺次数
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("InvadeCountTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("InvadeCountTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		// Reads the live player total. The cached mInvadeWinTimes only filters out events that
		// carry no change.
		return Player.InvadeWinTimes;
	}
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("InvadeCountTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("InvadeCountTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mTargetCount;
	}
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("InvadeCountTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("InvadeCountTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
		Player.Instance.Event_InvadeWinTimesChanged -= OnInvadeWinTimesChanged;
	}
}
