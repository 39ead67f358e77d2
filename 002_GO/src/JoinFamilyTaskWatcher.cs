/*
 * Reports whether the player is in a family as progress 0 or 1 out of 1. The constructor
 * subscribes one handler to three player events: dismissed, lost and quit. Each of them just
 * forwards to the callback. Current progress is derived from Player.FamilyId.
 * RemoveEventAfterTaskComplete removes all three subscriptions. Each member defers to a Lua patch
 * when one exists.
 */
using System;


public class JoinFamilyTaskWatcher : BaseTaskWatcher
{
	public JoinFamilyTaskWatcher( Action onTaskProcessChangedCallback )
	{
		if (LuaInject.HasPatch("JoinFamilyTaskWatcher", "JoinFamilyTaskWatcher")) {
			object res = LuaInject.CallPatch("JoinFamilyTaskWatcher", "JoinFamilyTaskWatcher",new object[]{this,onTaskProcessChangedCallback});
			return ;
		}
		onTaskProcessChanged = onTaskProcessChangedCallback;
		Player.Instance.Event_FamilyDismissed += OnFamilyChanged; 
		Player.Instance.Event_FamilyLost += OnFamilyChanged; 
		Player.Instance.Event_FamilyQuited += OnFamilyChanged; 
	}
	
	public void OnFamilyChanged()
	{
		if (LuaInject.HasPatch("JoinFamilyTaskWatcher", "OnFamilyChanged")) {
			object res = LuaInject.CallPatch("JoinFamilyTaskWatcher", "OnFamilyChanged",new object[]{this});
			return ;
		}
		onTaskProcessChanged();
	}
	
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("JoinFamilyTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("JoinFamilyTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		// A FamilyId of 0 gives 0. Any other id gives 1, which meets the target of 1.
		return Player.FamilyId==0?0:1;
	}
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("JoinFamilyTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("JoinFamilyTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return 1;
	}
	
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("JoinFamilyTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("JoinFamilyTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
		// All three subscriptions must be removed, because any one left in place keeps invoking
		// the callback.
		Player.Instance.Event_FamilyDismissed -= OnFamilyChanged; 
		Player.Instance.Event_FamilyLost -= OnFamilyChanged; 
		Player.Instance.Event_FamilyQuited -= OnFamilyChanged; 
	}
}
