/*
 * Measures the main city's level against a target level. Unlike the building and soldier watchers,
 * it takes no target id. The level comes from the static City.CityLevel, while change notices come
 * from the City.Instance event subscribed in the constructor. Every level change calls the
 * callback, and RemoveEventAfterTaskComplete removes the handler. Each member defers to a Lua
 * patch when one is registered.
 */
using System;


//主城升级任务监视器


public class CityLevelTaskWatcher : BaseTaskWatcher
{
	public int mTargetLevel;
	public CityLevelTaskWatcher( int targetValue , Action onTaskProcessChangedCallback )
	{
		// A constructor patch receives only this instance, the target value and the callback, and
		// the subscription below is skipped.
		if (LuaInject.HasPatch("CityLevelTaskWatcher", "CityLevelTaskWatcher")) {
			object res = LuaInject.CallPatch("CityLevelTaskWatcher", "CityLevelTaskWatcher",new object[]{this,targetValue,onTaskProcessChangedCallback});
			return ;
		}
		mTargetLevel = targetValue;
		onTaskProcessChanged = onTaskProcessChangedCallback;
		//监听 主城升级 事件
		City.Instance.Event_LevelChanged += OnCityLevelChanged;
	}
	
	//当主城升级时 检查是否满足任务条件
	public void OnCityLevelChanged()
	{
		if (LuaInject.HasPatch("CityLevelTaskWatcher", "OnCityLevelChanged")) {
			object res = LuaInject.CallPatch("CityLevelTaskWatcher", "OnCityLevelChanged",new object[]{this});
			return ;
		}
		// No comparison is made here. The callback re-reads both values through the overrides.
		onTaskProcessChanged();
	}
	
	//Override 主城升级任务进度
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("CityLevelTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("CityLevelTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return City.CityLevel;
	}
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("CityLevelTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("CityLevelTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mTargetLevel;
	}
	
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("CityLevelTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("CityLevelTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
		// Unsubscribes from the same singleton the constructor used. Otherwise the singleton keeps
		// this watcher reachable and keeps calling it.
		City.Instance.Event_LevelChanged -= OnCityLevelChanged;
	}
}
