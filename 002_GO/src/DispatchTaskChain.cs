/*
 * Runs a set of dispatch tasks in the order they were added, each linked to the next, and gathers
 * the heroes whose dispatch failed so one callback can report them at the end. AddDispatchTask
 * ties each task to this chain and to its predecessor, and Run stores the finish callback and
 * starts the first task. OnTaskFailed adds to the failure list, OnAllTaskFinished hands that list
 * to the callback, and ClearAndReset empties the chain for reuse. Each method defers to a Lua
 * patch when one exists.
 */
using System;
using System.Collections.Generic;

public class DispatchTaskChain
{
    public List<SingleBaseDispatchTask> mTaskList = new List<SingleBaseDispatchTask>();
    public Action<List<Hero>> mFinishTaskCallback;
    public List<Hero> mFailedHeroList = new List<Hero>();

    public void OnAllTaskFinished()
    {
        if (LuaInject.HasPatch("DispatchTaskChain", "OnAllTaskFinished"))
        {
            var lr = LuaInject.CallPatch("DispatchTaskChain", "OnAllTaskFinished", this);
            return;
        }
        if (mFinishTaskCallback != null)
        {
            mFinishTaskCallback(mFailedHeroList);
        }
    }

    public void OnTaskFailed(List<Hero> pFailedHeroList)
    {
        if (LuaInject.HasPatch("DispatchTaskChain", "OnTaskFailed"))
        {
            var lr = LuaInject.CallPatch("DispatchTaskChain", "OnTaskFailed", this, pFailedHeroList);
            return;
        }
        if (pFailedHeroList != null)
        {
            // A null list is ignored. Duplicates are not removed, so a hero reported twice appears
            // twice.
            mFailedHeroList.AddRange(pFailedHeroList);
        }
    }

    public void AddDispatchTask(SingleBaseDispatchTask task)
    {
        if (LuaInject.HasPatch("DispatchTaskChain", "AddDispatchTask"))
        {
            var lr = LuaInject.CallPatch("DispatchTaskChain", "AddDispatchTask", this, task);
            return;
        }
        if (task != null)
        {
            task.myTaskChain = this;
            // Links the previous last task to the new one. The first task added has no
            // predecessor.
            if (mTaskList.Count > 0)
            {
                mTaskList[mTaskList.Count - 1].nextTask = task;
            }
            mTaskList.Add(task);
        }
    }

    public void ClearAndReset()
    {
        if (LuaInject.HasPatch("DispatchTaskChain", "ClearAndReset"))
        {
            var lr = LuaInject.CallPatch("DispatchTaskChain", "ClearAndReset", this);
            return;
        }
        // The task objects keep their nextTask and myTaskChain values; only the chain's own
        // references are dropped.
        mFinishTaskCallback = null;
        mFailedHeroList.Clear();
        mTaskList.Clear();
    }

    public void Run(Action<List<Hero>> finishCallback)
    {
        if (LuaInject.HasPatch("DispatchTaskChain", "Run"))
        {
            var lr = LuaInject.CallPatch("DispatchTaskChain", "Run", this, finishCallback);
            return;
        }
        mFinishTaskCallback = finishCallback;
        if (mTaskList.Count > 0)
        {
            // Only the first task is started here.
            mTaskList[0].Run();
        }
        else
        {
            // With no tasks, the callback fires at once with whatever failures have been
            // collected, which is empty after a reset.
            OnAllTaskFinished();
        }

    }
}
