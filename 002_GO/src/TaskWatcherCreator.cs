/*
 * Builds the progress watcher for a task from its target type, target id, target value and
 * progress callback. A Lua watcher reported by LuaInTaskWatcher.HasImplementsInLua takes priority.
 * Otherwise the target type, read as TaskTargetType, selects a C# watcher. Every one of these
 * watchers receives the callback, all but JoinFamilyTaskWatcher receive the target value, and four
 * also receive the target id. Types with no watcher built here return null.
 */
using System;

public class TaskWatcherCreator {
    public static BaseTaskWatcher CreateTaskWatcher( int pTargetType, int pTargetID, int pTargetValue , Action pTaskProcessChangedCallback ) {
		#region Injected by LuaFramework
		if ( LuaInject.HasPatch("TaskWatcherCreator", "CreateTaskWatcher") ) {
			object res = LuaInject.CallPatch("TaskWatcherCreator", "CreateTaskWatcher", 
				new object[] { pTargetType, pTargetID, pTargetValue, pTaskProcessChangedCallback });
			// The patch's result must be a BaseTaskWatcher or null, or the cast throws.
			return (BaseTaskWatcher)res;
		}
		#endregion
        BaseTaskWatcher resultBaseTaskWatcher = null;
        if (LuaInTaskWatcher.HasImplementsInLua(pTargetType, pTargetID, pTargetValue)) {
            resultBaseTaskWatcher = new LuaInTaskWatcher(pTargetType, pTargetID, pTargetValue, 
                delegate()
                {
                    pTaskProcessChangedCallback();  
                });
        }
        else
        {
            switch ((TaskTargetType)pTargetType)
            {
                // OwnedHeroCount builds nothing, so for that type the result stays null unless Lua
                // handled it above.
                case TaskTargetType.OwnedHeroCount:
                    break;

                case TaskTargetType.FamousHeroCount:
                    resultBaseTaskWatcher = new FamousHeroCountTaskWatcher(pTargetValue, pTaskProcessChangedCallback);
                    break;

                case TaskTargetType.ArmyLevel:
                    resultBaseTaskWatcher = new ArmyLevelTaskWatcher(pTargetID, pTargetValue, pTaskProcessChangedCallback);
                    break;

                case TaskTargetType.ResourcesAmount:
                    resultBaseTaskWatcher = new ResourceTaskWatcher(pTargetID, pTargetValue, pTaskProcessChangedCallback);
                    break;

                case TaskTargetType.VassalsCount:
                    resultBaseTaskWatcher = new VassalCountTaskWatcher(pTargetValue, pTaskProcessChangedCallback);
                    break;

                case TaskTargetType.CityLevel:
                    resultBaseTaskWatcher = new CityLevelTaskWatcher(pTargetValue, pTaskProcessChangedCallback);
                    break;

                case TaskTargetType.FamilyMemberCount:
                    resultBaseTaskWatcher = new JoinFamilyTaskWatcher(pTaskProcessChangedCallback);
                    break;

                case TaskTargetType.BuildingProductionAmount:
                    resultBaseTaskWatcher = new AssignWorkerTaskWatcher(pTargetID, pTargetValue, pTaskProcessChangedCallback);
                    break;

                case TaskTargetType.ClearBanditCount:
                    resultBaseTaskWatcher = new RobberCountTaskWatcher(pTargetValue, pTaskProcessChangedCallback);
                    break;

                case TaskTargetType.InvadeCount:
                    resultBaseTaskWatcher = new InvadeCountTaskWatcher(pTargetValue, pTaskProcessChangedCallback);
                    break;

                case TaskTargetType.EliminateRandomEventCount:
                    resultBaseTaskWatcher = new RandomEventTaskWatcher(pTargetValue, pTaskProcessChangedCallback);
                    break;
                case TaskTargetType.UpgradeSpecifyHero:
                    resultBaseTaskWatcher = new UpgradeSpecifyHeroWatcher(pTargetID, pTargetValue, pTaskProcessChangedCallback);
                    break;
                // HeroCount is the case that builds HeroCountTaskWatcher, which compares the
                // owned-hero count with the target value.
                case TaskTargetType.HeroCount:
                    resultBaseTaskWatcher = new HeroCountTaskWatcher(pTargetValue, pTaskProcessChangedCallback);
                    break;
                default:
                    break;
            }
        }
        return resultBaseTaskWatcher;
    }
}
