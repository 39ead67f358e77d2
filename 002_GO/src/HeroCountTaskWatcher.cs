/*
 * Tracks progress toward owning a target number of heroes. The constructor caches the current
 * owned-hero count and subscribes to GameSystem's count-changed event. Each event that brings a
 * different count updates the cache and fires the task callback. The progress getters report the
 * cached count against the target. RemoveEventAfterTaskComplete drops the subscription when the
 * task ends, and every method first defers to a registered Lua patch.
 */
using System;

public class HeroCountTaskWatcher : BaseTaskWatcher
{
    /// <summary>
    /// Last count seen. GetCurrentProcess returns this cached value instead of reading GameSystem
    /// again, so it changes only through the event handler.
    /// </summary>
    public int mLastHeroCount;
    
    public int mTargetCount;

    public HeroCountTaskWatcher( int targetValue , Action taskProcessChangedCallback )
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("HeroCountTaskWatcher", "HeroCountTaskWatcher") ) {
			object res = LuaInject.CallPatch("HeroCountTaskWatcher", "HeroCountTaskWatcher", 
				new object[] { this, targetValue, taskProcessChangedCallback });
			return;
		}
        #endregion
        mTargetCount = targetValue;

        // Seeded before subscribing, so the first event fires the callback only if the count has
        // really moved since construction.
        mLastHeroCount = GameSystem.CurrentOwnedHeroCount;

        onTaskProcessChanged = taskProcessChangedCallback;

        GameSystem.Instance.Event_OwnedHeroCountChanged += OnOwnedHeroCountChanged;

    }

    public void OnOwnedHeroCountChanged()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("HeroCountTaskWatcher", "OnOwnedHeroCountChanged") ) {
			object res = LuaInject.CallPatch("HeroCountTaskWatcher", "OnOwnedHeroCountChanged", 
				new object[] { this });
			return;
		}
        #endregion
        // Filters repeated notifications. With a cached 3, an event while the count is still 3
        // does nothing; a count of 4 stores 4 and calls back once.
        if (mLastHeroCount != GameSystem.CurrentOwnedHeroCount)
        {
            mLastHeroCount = GameSystem.CurrentOwnedHeroCount;

            onTaskProcessChanged();
        }
    }

    public override int GetCurrentProcess()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("HeroCountTaskWatcher", "GetCurrentProcess") ) {
			object res = LuaInject.CallPatch("HeroCountTaskWatcher", "GetCurrentProcess", 
				new object[] { this });
			return Convert.ToInt32(res);
		}
        #endregion
        return mLastHeroCount;
    }

    public override int GetTargetProcess()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("HeroCountTaskWatcher", "GetTargetProcess") ) {
			object res = LuaInject.CallPatch("HeroCountTaskWatcher", "GetTargetProcess", 
				new object[] { this });
			return Convert.ToInt32(res);
		}
        #endregion
        return mTargetCount;
    }

    public override void RemoveEventAfterTaskComplete()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("HeroCountTaskWatcher", "RemoveEventAfterTaskComplete") ) {
			object res = LuaInject.CallPatch("HeroCountTaskWatcher", "RemoveEventAfterTaskComplete", 
				new object[] { this });
			return;
		}
        #endregion
        // Unsubscribing stops GameSystem from holding this watcher and calling it back after the
        // task is done.
        GameSystem.Instance.Event_OwnedHeroCountChanged -= OnOwnedHeroCountChanged;
    }

}
