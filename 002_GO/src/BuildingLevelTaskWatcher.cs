/*
 * Tracks one building's level toward a target level. The constructor maps targetId to a
 * BuildingId, looks the building up, stores the target and the callback, and subscribes to the
 * building's level-change event. Each change goes straight to the callback, after which progress
 * is read from Building.Level. RemoveEventAfterTaskComplete removes the subscription. A registered
 * Lua patch replaces the body of any member.
 */
using System;


public class BuildingLevelTaskWatcher : BaseTaskWatcher
{
	public Building mBuilding;
	public int mTargetLevel;
	public BuildingLevelTaskWatcher(int targetId, int targetValue, Action taskProcessChangedCallback )
	{
		// When the constructor is patched, it returns before the building lookup, so mBuilding
		// stays unset unless the patch assigns it.
		if (LuaInject.HasPatch("BuildingLevelTaskWatcher", "BuildingLevelTaskWatcher")) {
			object res = LuaInject.CallPatch("BuildingLevelTaskWatcher", "BuildingLevelTaskWatcher",new object[]{this,targetId,targetValue,taskProcessChangedCallback});
			return ;
		}
		mBuilding = GameSystem.Buildings[(BuildingId)targetId];
		mTargetLevel = targetValue;
		onTaskProcessChanged = taskProcessChangedCallback;
		
		mBuilding.Event_LevelChanged += OnBuildingLevelChanged;
	}
	
	/// <summary>
	/// The building argument is not used. The subscription is made on mBuilding alone, so every
	/// call concerns that building.
	/// </summary>
	public void OnBuildingLevelChanged(Building whichBuilding)
	{
		if (LuaInject.HasPatch("BuildingLevelTaskWatcher", "OnBuildingLevelChanged")) {
			object res = LuaInject.CallPatch("BuildingLevelTaskWatcher", "OnBuildingLevelChanged",new object[]{this,whichBuilding});
			return ;
		}
		onTaskProcessChanged();
	}
	
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("BuildingLevelTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("BuildingLevelTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		// For example, Level 2 against mTargetLevel 3 reports 2 of 3.
		return mBuilding.Level;
	}
	
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("BuildingLevelTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("BuildingLevelTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mTargetLevel;
	}
	
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("BuildingLevelTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("BuildingLevelTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
		// Detaches the constructor's handler so the building stops calling back into this watcher.
		mBuilding.Event_LevelChanged -= OnBuildingLevelChanged;
	}
}
