/*
 * Tracks one hero's level toward a target level. The constructor looks the hero up by id, records
 * its level and the target, stores the progress callback, and subscribes to that hero's
 * level-changed event. RemoveEventAfterTaskComplete undoes the subscription. Current progress is
 * read live from the hero, and every method first defers to a registered Lua patch.
 */
using System;

public class UpgradeSpecifyHeroWatcher : BaseTaskWatcher
{
    public int mLastHeroLevel;
    
    public int mTargetLevel;

    public Hero hero;

    public UpgradeSpecifyHeroWatcher( int heroID , int targetValue , Action taskProcessChangedCallback )
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("UpgradeSpecifyHeroWatcher", "UpgradeSpecifyHeroWatcher") ) {
			object res = LuaInject.CallPatch("UpgradeSpecifyHeroWatcher", "UpgradeSpecifyHeroWatcher", 
				new object[] { this, heroID, targetValue, taskProcessChangedCallback });
			return;
		}
        #endregion
        hero = GameSystem.Heros[(HeroId)heroID];

        mLastHeroLevel = hero.Level;

        mTargetLevel = targetValue;

        onTaskProcessChanged = taskProcessChangedCallback;

        hero.Event_LevelChanged+=OnHeroLevelChanged;
    }
    
    public void OnHeroLevelChanged(Hero hero)
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("UpgradeSpecifyHeroWatcher", "OnHeroLevelChanged") ) {
			object res = LuaInject.CallPatch("UpgradeSpecifyHeroWatcher", "OnHeroLevelChanged", 
				new object[] { this, hero });
			return;
		}
        #endregion
        // Calls back on every event without comparing levels, unlike the change filter in
        // HeroCountTaskWatcher.
        onTaskProcessChanged();
    }

    public override int GetCurrentProcess()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("UpgradeSpecifyHeroWatcher", "GetCurrentProcess") ) {
			object res = LuaInject.CallPatch("UpgradeSpecifyHeroWatcher", "GetCurrentProcess", 
				new object[] { this });
			return Convert.ToInt32(res);
		}
        #endregion
        // Read at query time: a level 4 hero against target 10 reports 4 of 10.
        return hero.Level;
    }

    public override int GetTargetProcess()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("UpgradeSpecifyHeroWatcher", "GetTargetProcess") ) {
			object res = LuaInject.CallPatch("UpgradeSpecifyHeroWatcher", "GetTargetProcess", 
				new object[] { this });
			return Convert.ToInt32(res);
		}
        #endregion
        return mTargetLevel;
    }

    public override void RemoveEventAfterTaskComplete()
    {
        #region Injected by LuaFramework
		if ( LuaInject.HasPatch("UpgradeSpecifyHeroWatcher", "RemoveEventAfterTaskComplete") ) {
			object res = LuaInject.CallPatch("UpgradeSpecifyHeroWatcher", "RemoveEventAfterTaskComplete", 
				new object[] { this });
			return;
		}
        #endregion
        // Must run once the task completes, or the hero's event keeps this watcher reachable and
        // keeps calling it back.
        hero.Event_LevelChanged-=OnHeroLevelChanged;
    }
}
