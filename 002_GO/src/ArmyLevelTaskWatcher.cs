/*
 * Tracks one soldier type's level toward a target level for a task. The constructor looks up the
 * soldier by id, stores the target and the callback, and subscribes to the soldier's level-change
 * event. Each change is passed straight to the callback, which then reads current and target
 * progress through the two overrides. RemoveEventAfterTaskComplete detaches the handler. Every
 * member first defers to a Lua patch when one is registered.
 */
using System;


public class ArmyLevelTaskWatcher : BaseTaskWatcher
{
	public int mTargetLevel;
	public Soldier mSoldier;
	public ArmyLevelTaskWatcher(int targetId, int targetValue, Action onTaskProcessChangedCallback )
	{
		// If a Lua patch exists for the constructor, it receives this instance and all arguments,
		// and the C# setup is skipped, so no field is set and no event is subscribed here.
		if (LuaInject.HasPatch("ArmyLevelTaskWatcher", "ArmyLevelTaskWatcher")) {
			object res = LuaInject.CallPatch("ArmyLevelTaskWatcher", "ArmyLevelTaskWatcher",new object[]{this,targetId,targetValue,onTaskProcessChangedCallback});
			return ;
		}
		// targetId is cast to SoldierId to index the shared soldier table.
		mSoldier = GameSystem.Soldiers[(SoldierId)targetId];
		mTargetLevel = targetValue;
		onTaskProcessChanged = onTaskProcessChangedCallback;
		
		mSoldier.Event_Level_Changed += OnSoldierLevelChanged;
	}
	
	public void OnSoldierLevelChanged()
	{
		if (LuaInject.HasPatch("ArmyLevelTaskWatcher", "OnSoldierLevelChanged")) {
			object res = LuaInject.CallPatch("ArmyLevelTaskWatcher", "OnSoldierLevelChanged",new object[]{this});
			return ;
		}
		onTaskProcessChanged();
	}
	
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("ArmyLevelTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("ArmyLevelTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		// Progress is the displayed level. For example, DisplayLevel 4 against mTargetLevel 5
		// reports 4 of 5.
		return mSoldier.DisplayLevel;
	}
	
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("ArmyLevelTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("ArmyLevelTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mTargetLevel;
	}
	
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("ArmyLevelTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("ArmyLevelTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
		// Removes the same handler that the constructor added. Until this runs, the soldier's
		// event keeps a reference to this watcher and keeps invoking the callback.
		mSoldier.Event_Level_Changed -= OnSoldierLevelChanged; 	
	}
}
