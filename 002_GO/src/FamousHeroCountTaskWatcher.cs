/*
 * Counts owned heroes of quality above 2 and compares that count with a target. The count is
 * computed once in the constructor. It is recomputed by a full scan of GameSystem.Heros whenever
 * the owned-hero-count event fires, and the callback runs only when the recount differs from the
 * previous value. GetCurrentProcess returns the cached count, so it is only as fresh as the last
 * event. Each member runs a Lua patch instead when one is registered.
 */
using System;
using System.Collections.Generic;

public class FamousHeroCountTaskWatcher : BaseTaskWatcher
{
	public int mFamousHeroCount;
	public int mTargetCount;
	public FamousHeroCountTaskWatcher(int targetValue, Action taskProcessChangedCallback)
	{
		if (LuaInject.HasPatch("FamousHeroCountTaskWatcher", "FamousHeroCountTaskWatcher")) {
			object res = LuaInject.CallPatch("FamousHeroCountTaskWatcher", "FamousHeroCountTaskWatcher",new object[]{this,targetValue,taskProcessChangedCallback});
			return ;
		}
		mTargetCount = targetValue;
		mFamousHeroCount = 0;
		// Seeding the count here gives the first event a real previous value to compare with. A
		// hero counts only if Gained is true and its Quality is 3 or more.
		foreach(KeyValuePair<HeroId, Hero> item in GameSystem.Heros){
			if(item.Value.Gained && item.Value.HeroData.Quality > 2){
				mFamousHeroCount ++;
			}
		}
		onTaskProcessChanged = taskProcessChangedCallback;
		GameSystem.Instance.Event_OwnedHeroCountChanged += OnHeroGainedChanged;
	}
	
	public void OnHeroGainedChanged()
	{
		if (LuaInject.HasPatch("FamousHeroCountTaskWatcher", "OnHeroGainedChanged")) {
			object res = LuaInject.CallPatch("FamousHeroCountTaskWatcher", "OnHeroGainedChanged",new object[]{this});
			return ;
		}
		// For example, with a previous count of 2, gaining a quality-2 hero leaves the recount at
		// 2, so no callback runs. Gaining a quality-4 hero makes it 3, and the callback fires.
		int lastFamousHeroCount = mFamousHeroCount;

		mFamousHeroCount = 0;
		foreach(KeyValuePair<HeroId, Hero> item in GameSystem.Heros){
			if(item.Value.Gained && item.Value.HeroData.Quality > 2){
				mFamousHeroCount ++;
			}
		}
		
		if (lastFamousHeroCount != mFamousHeroCount)
		{
			onTaskProcessChanged();
		}
	}
	
	public override int GetCurrentProcess()
	{
		if (LuaInject.HasPatch("FamousHeroCountTaskWatcher", "GetCurrentProcess")) {
			object res = LuaInject.CallPatch("FamousHeroCountTaskWatcher", "GetCurrentProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mFamousHeroCount;
	}
	
	public override int GetTargetProcess()
	{
		if (LuaInject.HasPatch("FamousHeroCountTaskWatcher", "GetTargetProcess")) {
			object res = LuaInject.CallPatch("FamousHeroCountTaskWatcher", "GetTargetProcess",new object[]{this});
			return Convert.ToInt32(res);
		}
		return mTargetCount;
	}
	
	public override void RemoveEventAfterTaskComplete ()
	{
		if (LuaInject.HasPatch("FamousHeroCountTaskWatcher", "RemoveEventAfterTaskComplete")) {
			object res = LuaInject.CallPatch("FamousHeroCountTaskWatcher", "RemoveEventAfterTaskComplete",new object[]{this});
			return ;
		}
		// Removes the GameSystem singleton subscription added in the constructor.
		GameSystem.Instance.Event_OwnedHeroCountChanged -= OnHeroGainedChanged;
	}
}
