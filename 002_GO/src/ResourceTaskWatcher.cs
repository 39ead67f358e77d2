/*
 * Tracks one resource's count against a target amount. The constructor resolves the resource from
 * the id, stores the target and the callback, and subscribes to the resource's count-change event.
 * Each change goes straight to the callback, and progress is the live Resource.Count.
 * RemoveEventAfterTaskComplete unsubscribes. Every member runs a registered Lua patch in place of
 * its body.
 */
using System;


public class ResourceTaskWatcher : BaseTaskWatcher
{
	public int mTargetCount;
	public Resource mResource;
	public ResourceTaskWatcher(int targetId,int TargetValue, Action onTaskProcessChangedCallback )
	{
		if (LuaInject.HasPatch("ResourceTaskWatcher", "ResourceTaskWatcher")) {
			object res = LuaInject.CallPatch("ResourceTaskWatcher", "ResourceTaskWatcher",new object[]{this,targetId,TargetValue,onTaskProcessChangedCallback});
			return ;
		}
		// targetId is cast to ResourceId to index GameSystem.Resources.
		mResource = GameSystem.Resources[(ResourceId)targetId];
		mTargetCount = TargetValue;
		onTaskProcessChanged = onTaskProcessChangedCallback;
		
		mResource.Event_CountChanged += OnResourceCountChanged;
	}
	
	/// <summary>
	/// The resource argument is not used, since only mResource's event is subscribed here.
	/// </summary>
	public void OnResourceCountChanged( IResrouce whichResource)
	{
		if (LuaInject.HasPatch("ResourceTaskWatcher", "OnResourceCountChanged")) {
			object res = LuaInject.CallPatch("ResourceTaskWatcher", "OnResourceCountChanged",new object[]{this,whichResource});
			return ;
		}
		onTaskProcessChanged();
	}
	
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("ResourceTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("ResourceTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		// For example, a Count of 800 against mTargetCount 1000 reports 800 of 1000. The task
		// counts as finished once Count reaches 1000.
		return mResource.Count;
	}
	
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("ResourceTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("ResourceTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mTargetCount;
	}
	
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("ResourceTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("ResourceTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
		mResource.Event_CountChanged -= OnResourceCountChanged; 	
	}
}
