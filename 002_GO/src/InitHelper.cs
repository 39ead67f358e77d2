/*
 * Collects start-up tasks in a static registry, runs them in ascending priority order and tracks
 * weighted progress and completion. Callers register tasks, then call StartAllInitialization,
 * whose coroutine starts at most MaxProcess tasks of one priority at a time and moves on only when
 * every task of that priority has finished. Tasks report through OnPregressChanged and
 * OnCurrentHelperFinished into the shared static counters; when completions reach the registered
 * count, OnAllComplete sets IsFinish and runs the stored callback. Reset clears that state. Every
 * member first checks LuaInject for a patch and, if one exists, forwards its arguments to
 * CallPatch instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using BeltaVel;
using BeltaVel.Tool;
using UnityEngine;

/// <summary>
/// 初始化帮助类
/// </summary>
public class InitHelper
{
    /// <summary>
    /// 同一优先级同时进行的最大初始化数量
    /// </summary>
    public const int MaxProcess = 2;

    /// <summary>
    /// 总共需要初始化的InitHelper数量
    /// </summary>
    public static int totalInitHelperCount = 0;
    
    /// <summary>
    /// 已经完成初始化工作的InitHelper数量
    /// </summary>
    public static int completedInitHelperCount = 0;
    
    /// <summary>
    /// 总共的进度
    /// </summary>
    public static int totalProgress = 0;
    
    /// <summary>
    /// 当前的进度
    /// </summary>
    public static int currentProgress = 0;
    
    /// <summary>
    /// 是否全部完成初始化工作
    /// </summary>
    public static bool isFinish = false;
    
    /// <summary>
    /// 初始化完成的回调
    /// </summary>
    public static Action onInitializationFinish = null;

    /// <summary>
    /// 存储InitHelper的List
    /// </summary>
    public static List<InitHelper> initHelperList = new List<InitHelper>();
    
    /// <summary>
    /// 每个优先级的InitHelper数量
    /// </summary>
    public static Dictionary<int, int> priorityToHelperCountDict = new Dictionary<int, int>();
    
    /// <summary>
    /// 每个优先级已经完成初始化工作的InitHelper数量
    /// </summary>
    public static Dictionary<int, int> priorityToFinishCountDict = new Dictionary<int, int>();
    
    /// <summary>
    /// 记录的进度
    /// </summary>
    public static Dictionary<InitHelper,int> recordedProgressDict = new Dictionary<InitHelper, int>();
    
    
    /// <summary>
    /// Selects how StartInitialization runs this task: 1 calls mInitAction synchronously, 2 invokes
    /// mInitMethod by reflection on the object from mGetInitObj, 3 passes a completion callback to
    /// mInitAction2, and 4 passes a progress callback to mInitAction3; each constructor sets it to
    /// match the delegate it receives.
    /// </summary>
    public int mInitType = 1;
    
    /// <summary>
    /// 初始化的方式
    /// </summary>
    public Action mInitAction = null;

    /// <summary>
    /// 初始化的方式2（接受一个完成初始化回调）
    /// </summary>
    public Action<Action> mInitAction2 = null;
    
    /// <summary>
    /// 初始化的方式3（接受一个进度回调）
    /// </summary>
    public Action<Action<float>> mInitAction3 = null;
    
    /// <summary>
    /// 获得用于初始化的obj对象
    /// </summary>
    public Func<object> mGetInitObj = null;
    
    /// <summary>
    /// 获得用于初始化的方法名
    /// </summary>
    public string mInitMethod = string.Empty;
    

    /// <summary>
    /// 优先级
    /// </summary>
    public int mPriorityLevel = 0;
    
    /// <summary>
    /// 该初始化方式的Tag
    /// </summary>
    public string mTag = string.Empty;
    
    /// <summary>
    /// 该初始化方式的权重
    /// </summary>
    public int mProgressWeight = 1;
    
    /// <summary>
    /// 记录的进度
    /// </summary>
    public int mCurrentProgress = 0;

    /// <summary>
    /// 是否完成
    /// </summary>
    public bool mFinish = false;

    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="initAction">初始化方法</param>
    /// <param name="priorityLevel">优先级</param>
    /// <param name="progressWeight">进度权重</param>
    /// <param name="tag">Tag</param>
    public InitHelper(Action initAction, int priorityLevel = 0 , int progressWeight = 1,string tag = "")
    {
        // When a patch exists, the delegate and settings go to CallPatch together with this
        // instance and the assignments below are skipped, so the fields keep their declared
        // defaults unless that call sets them.
        if (LuaInject.HasPatch("InitHelper", "InitHelper"))
        {
            LuaInject.CallPatch("InitHelper", "InitHelper", new object[] { this, initAction, priorityLevel, progressWeight, tag });
            return;
        }
        // Type 1: the action is treated as synchronous, so the task counts as finished as soon as
        // it returns.
        mInitType = 1;
        mInitAction = initAction;
        mPriorityLevel = priorityLevel;
        mProgressWeight = progressWeight;
        mTag = tag;
    }
    
    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="initActionWithFinishCallback">初始化方法</param>
    /// <param name="priorityLevel">优先级</param>
    /// <param name="progressWeight">进度权重</param>
    /// <param name="tag">Tag</param>
    public InitHelper(Action<Action> initActionWithFinishCallback, int priorityLevel = 0, int progressWeight = 1, string tag = "")
    {
        if (LuaInject.HasPatch("InitHelper", "InitHelper"))
        {
            LuaInject.CallPatch("InitHelper", "InitHelper", new object[] { this, initActionWithFinishCallback, priorityLevel, progressWeight, tag });
            return;
        }
        // Type 3: the action must call the callback it is given (OnInitFinish) to mark the task
        // finished; until then its priority level stays open.
        mInitType = 3;
        mInitAction2 = initActionWithFinishCallback;
        mPriorityLevel = priorityLevel;
        mProgressWeight = progressWeight;
        mTag = tag;
    }
    
    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="initActionWithFinishCallback">初始化方法</param>
    /// <param name="priorityLevel">优先级</param>
    /// <param name="progressWeight">进度权重</param>
    /// <param name="tag">Tag</param>
    public InitHelper(Action<Action<float>> initActionWithFinishCallback, int priorityLevel = 0, int progressWeight = 1, string tag = "")
    {
        if (LuaInject.HasPatch("InitHelper", "InitHelper"))
        {
            LuaInject.CallPatch("InitHelper", "InitHelper", new object[] { this, initActionWithFinishCallback, priorityLevel, progressWeight, tag });
            return;
        }
        // Type 4: the action receives OnCurrentHelperProgressChanged and finishes the task by
        // reporting a rate of 1 or more, or any negative rate.
        mInitType = 4;
        mInitAction3 = initActionWithFinishCallback;
        mPriorityLevel = priorityLevel;
        mProgressWeight = progressWeight;
        mTag = tag;
    }

    /// <summary>
    /// 构造
    /// </summary>
    /// <param name="getInitObj">获得初始化对象的方法</param>
    /// <param name="initMethod">初始化方法名</param>
    /// <param name="priorityLevel">优先级</param>
    /// <param name="progressWeight">进度权重</param>
    /// <param name="tag">Tag</param>
    public InitHelper(Func<object> getInitObj, string initMethod, int priorityLevel = 0, int progressWeight = 1,string tag = "")
    {
        if (LuaInject.HasPatch("InitHelper", "InitHelper"))
        {
            LuaInject.CallPatch("InitHelper", "InitHelper", new object[] { this, getInitObj, initMethod, priorityLevel, progressWeight, tag });
            return;
        }
        // Type 2: the object is fetched and the method looked up by name only when the task
        // starts, not here.
        mInitType = 2;
        mGetInitObj = getInitObj;
        mInitMethod = initMethod;
        mPriorityLevel = priorityLevel;
        mProgressWeight = progressWeight;
        mTag = tag;
    }

    /// <summary>
    /// 获得总共需要初始化的InitHelper数量
    /// </summary>
    public static int TotalInitHelperCount
    {
        get { return totalInitHelperCount; }
    }

    /// <summary>
    /// 获得已经完成初始化工作的InitHelper数量
    /// </summary>
    public static int CompletedInitHelperCount
    {
        get
        {
            // Counts helpers, not progress weight; compared with TotalInitHelperCount it gives a
            // task-based ratio.
            return completedInitHelperCount;
        }
    }
    
    /// <summary>
    /// 获得总共的进度
    /// </summary>
    public static int TotalProgress
    {
        get
        {
            // Sum of ProgressWeight over every registered helper; with CurrentProgress it gives
            // the loading fraction, e.g. 7 of 10.
            return totalProgress;
        }
    }
    
    /// <summary>
    /// 获得当前的进度
    /// </summary>
    public static int CurrentProgress
    {
        get
        {
            // Sum of the latest reported progress of each helper, kept in step by
            // OnPregressChanged; it reaches TotalProgress once every helper has finished through
            // StartInitialization, OnInitFinish or a final rate.
            return currentProgress;
        }
    }

    /// <summary>
    /// 获得是否全部完成初始化工作
    /// </summary>
    public static bool IsFinish
    {
        get
        {
            // Set only by OnAllComplete and cleared by Reset.
            return isFinish;
        }
    }

    /// <summary>
    /// 重设InitHelper工具
    /// </summary>
    public static void Reset()
    {
        if (LuaInject.HasPatch("InitHelper", "Reset"))
        {
            LuaInject.CallPatch("InitHelper", "Reset", new object[0]);
            return;
        }
        // Helpers already created keep their own mFinish and mCurrentProgress; only the shared
        // registry and counters are cleared, and the finish callback is dropped so a later round
        // does not fire it.
        isFinish = false;
        priorityToHelperCountDict.Clear();
        priorityToFinishCountDict.Clear();
        initHelperList.Clear();
        recordedProgressDict.Clear();
        onInitializationFinish = null;
        totalInitHelperCount = 0;
        totalProgress = 0;
        currentProgress = 0;
        completedInitHelperCount = 0;
    }
    
    /// <summary>
    /// 注册Helper
    /// </summary>
    /// <param name="helper"></param>
    public static void RegistHelper(InitHelper helper)
    {
        if (LuaInject.HasPatch("InitHelper", "RegistHelper"))
        {
            LuaInject.CallPatch("InitHelper", "RegistHelper", new object[] { helper });
            return;
        }
        // Registration belongs before StartAllInitialization, which sorts this list and schedules
        // from it.
        initHelperList.Add(helper);
        totalInitHelperCount++;
        // totalProgress grows by the weight, so a helper with weight 3 among two helpers of weight
        // 1 accounts for 3 of 5 progress units.
        totalProgress += helper.ProgressWeight;
        if (priorityToHelperCountDict.ContainsKey(helper.PriorityLevel))
        {
            priorityToHelperCountDict[helper.PriorityLevel]++;
        }
        else
        {
            priorityToHelperCountDict.Add(helper.PriorityLevel,1);
        }
        // The finish count is seeded with 0 so the scheduler's ContainsKey check and its equality
        // test against the helper count both work for a level where nothing has finished yet.
        if (!priorityToFinishCountDict.ContainsKey(helper.PriorityLevel))
        {
            priorityToFinishCountDict[helper.PriorityLevel] = 0;
        }
    }

    /// <summary>
    /// Helper完成工作回调(内部使用)
    /// </summary>
    /// <param name="helper">完成工作的Helper</param>
    public static void OnHelperComplete(InitHelper helper)
    {
        if (LuaInject.HasPatch("InitHelper", "OnHelperComplete"))
        {
            LuaInject.CallPatch("InitHelper", "OnHelperComplete", new object[] { helper });
            return;
        }
        // Reached once per helper through OnCurrentHelperFinished, whose mFinish flag keeps a
        // repeated report from counting twice.
        completedInitHelperCount++;
        if (priorityToFinishCountDict.ContainsKey(helper.PriorityLevel))
        {
            // The per-level count is what the scheduling coroutine compares with
            // priorityToHelperCountDict to decide when the next priority may begin.
            priorityToFinishCountDict[helper.PriorityLevel]++;
        }
        else
        {
            priorityToFinishCountDict[helper.PriorityLevel] = 1;
        }

        // Completion fires when the last registered helper finishes; with 3 helpers this happens
        // on the third call.
        if (completedInitHelperCount >= totalInitHelperCount)
        {
            OnAllComplete();
        }
        
    }
    
    /// <summary>
    /// Helper进度变化回调(内部使用)
    /// </summary>
    /// <param name="helper"></param>
    public static void OnPregressChanged(InitHelper helper)
    {
        if (LuaInject.HasPatch("InitHelper", "OnPregressChanged"))
        {
            LuaInject.CallPatch("InitHelper", "OnPregressChanged", new object[] { helper });
            return;
        }
        // Replaces this helper's earlier contribution instead of adding to it, so currentProgress
        // is the sum of each helper's latest value: a helper reporting 2 and then 8 moves the
        // total by +2 and then +6.
        if (recordedProgressDict.ContainsKey(helper))
        {
            currentProgress-=recordedProgressDict[helper];
        }
        currentProgress+=helper.CurrentHelperProgress;
        recordedProgressDict[helper] = helper.CurrentHelperProgress;
    }

    /// <summary>
    /// 完成工作时的回调
    /// </summary>
    public static void OnAllComplete()
    {
        if (LuaInject.HasPatch("InitHelper", "OnAllComplete"))
        {
            LuaInject.CallPatch("InitHelper", "OnAllComplete", new object[0]);
            return;
        }
        // The flag is set before the callback runs, so the callback already sees IsFinish as true.
        isFinish = true;
        if (onInitializationFinish != null)
        {
            onInitializationFinish();
        }
    }

    /// <summary>
    /// 开始所有的InitHelper工作
    /// </summary>
    /// <param name="onFinish"></param>
    public static void StartAllInitialization(Action onFinish)
    {
        if (LuaInject.HasPatch("InitHelper", "StartAllInitialization"))
        {
            LuaInject.CallPatch("InitHelper", "StartAllInitialization", new object[] { onFinish });
            return;
        }
        // The callback is stored before any task starts so OnAllComplete can find it however soon
        // the last task finishes.
        onInitializationFinish = onFinish;
        if (initHelperList.Count > 0)
        {
            // Sorting is ascending by priority, so lower numbers run first; List.Sort is not
            // stable, so tasks sharing a priority may start in an order different from
            // registration.
            initHelperList.Sort(SortHelper);
            // Scheduling is handed to CoroutineTool as an iterator so it can yield between steps
            // while started tasks run.
            CoroutineTool.DoCoroutine(StartAllInitializationDelay(), null);
        }
        else
        {
            // With nothing registered, completion is reported at once, so onFinish still runs.
            OnAllComplete();
        }
        
    }

    /// <summary>
    /// 初始化延迟协成
    /// </summary>
    /// <returns></returns>
    public static IEnumerator StartAllInitializationDelay()
    {
        if (LuaInject.HasPatch("InitHelper", "StartAllInitializationDelay"))
        {
            yield return LuaInject.CallPatch("InitHelper", "StartAllInitializationDelay", new object[0]);
            yield break;
        }
        // Starts with the lowest priority, which is first after the sort; this indexing assumes a
        // non-empty list, which StartAllInitialization guarantees before starting the coroutine.
        int currentPriority = initHelperList[0].PriorityLevel;
        int currentPriorityStartProcess = 0;
        // i advances only when helper i is started; otherwise the loop yields and checks again on
        // the next step.
        for (int i = 0; i < initHelperList.Count;)
        {
            // RegistHelper seeds this key for every registered level, and currentPriority is
            // always taken from a registered helper.
            if (priorityToFinishCountDict.ContainsKey(currentPriority))
            {
                if (priorityToHelperCountDict.ContainsKey(currentPriority))
                {
                    // When every helper of the current level has finished, the level switches to
                    // helper i's priority, which is the next level because the list is sorted.
                    // Example: levels [0,0,1]; after both level-0 tasks finish, i is 2 and
                    // currentPriority becomes 1.
                    if (priorityToFinishCountDict[currentPriority] == priorityToHelperCountDict[currentPriority])
                    {
                        currentPriority = initHelperList[i].PriorityLevel;
                        currentPriorityStartProcess = 0;
                    }
                }

                // Started minus finished for the current level gives the number still running;
                // with MaxProcess 2, a third task of a level waits until one of the first two
                // reports completion. Synchronous tasks finish inside StartInitialization, so they
                // never hold a slot.
                var currentProcess = currentPriorityStartProcess-priorityToFinishCountDict[currentPriority];
                // If helper i belongs to a later level it is not started until the current level
                // has fully finished, so a task that never reports completion holds back every
                // later level.
                if (currentPriority == initHelperList[i].PriorityLevel &&
                    currentProcess < MaxProcess)
                {
                    initHelperList[i].StartInitialization();
                    currentPriorityStartProcess++;
                    i++;

                }
                // Yields after every check, so at most one task is started per step.
                yield return 0;
            }
        }
    }

    /// <summary>
    /// InitHelper排序方法
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
    public static int SortHelper(InitHelper a, InitHelper b)
    {
        if (LuaInject.HasPatch("InitHelper", "SortHelper"))
        {
            return Convert.ToInt32(LuaInject.CallPatch("InitHelper", "SortHelper", new object[] { a, b }));
        }
        // Subtraction gives a negative, zero or positive result as List.Sort expects; e.g.
        // priorities 0 and 2 return -2, putting 0 first.
        return a.PriorityLevel - b.PriorityLevel;
    }

    /// <summary>
    /// 注册初始化
    /// </summary>
    /// <param name="initAction">初始化方法</param>
    /// <param name="priorityLevel">优先级</param>
    /// <param name="progressWeight">进度权重</param>
    /// <param name="tag">Tag</param>
    public static void RegistInitialization(Action initAction, int priorityLevel = 0 , int progressWeight = 1,string tag = "")
    {
        if (LuaInject.HasPatch("InitHelper", "RegistInitialization"))
        {
            LuaInject.CallPatch("InitHelper", "RegistInitialization", new object[] { initAction, priorityLevel, progressWeight, tag });
            return;
        }
        // Each overload only builds a helper of the matching type and registers it; nothing starts
        // until StartAllInitialization.
        InitHelper helper = new InitHelper(initAction,priorityLevel,progressWeight,tag);
        RegistHelper(helper);
    }
    
    /// <summary>
    /// 注册初始化
    /// </summary>
    /// <param name="initActionWithFinishCallback">初始化方法</param>
    /// <param name="priorityLevel">优先级</param>
    /// <param name="progressWeight">进度权重</param>
    /// <param name="tag">Tag</param>
    public static void RegistInitialization(Action<Action> initActionWithFinishCallback, int priorityLevel = 0 , int progressWeight = 1,string tag = "")
    {
        if (LuaInject.HasPatch("InitHelper", "RegistInitialization"))
        {
            LuaInject.CallPatch("InitHelper", "RegistInitialization", new object[] { initActionWithFinishCallback, priorityLevel, progressWeight, tag });
            return;
        }
        // Builds a type 3 helper, which finishes only when the action calls its callback.
        InitHelper helper = new InitHelper(initActionWithFinishCallback,priorityLevel,progressWeight,tag);
        RegistHelper(helper);
    }
    
    /// <summary>
    /// 注册初始化
    /// </summary>
    /// <param name="initActionWithFinishCallback">初始化方法</param>
    /// <param name="priorityLevel">优先级</param>
    /// <param name="progressWeight">进度权重</param>
    /// <param name="tag">Tag</param>
    public static void RegistInitialization(Action<Action<float>> initActionWithFinishCallback, int priorityLevel = 0 , int progressWeight = 1,string tag = "")
    {
        if (LuaInject.HasPatch("InitHelper", "RegistInitialization"))
        {
            LuaInject.CallPatch("InitHelper", "RegistInitialization", new object[] { initActionWithFinishCallback, priorityLevel, progressWeight, tag });
            return;
        }
        // Builds a type 4 helper, which finishes when the action reports a rate of at least 1 or a
        // negative rate.
        InitHelper helper = new InitHelper(initActionWithFinishCallback,priorityLevel,progressWeight,tag);
        RegistHelper(helper);
    }
    
    /// <summary>
    /// 注册初始化
    /// </summary>
    /// <param name="getInitObj">获得初始化对象的方法</param>
    /// <param name="initMethod">初始化方法名</param>
    /// <param name="priorityLevel">优先级</param>
    /// <param name="progressWeight">进度权重</param>
    /// <param name="tag">Tag</param>
    public static void RegistInitialization(Func<object> getInitObj, string initMethod, int priorityLevel = 0, int progressWeight = 1,string tag = "")
    {
        if (LuaInject.HasPatch("InitHelper", "RegistInitialization"))
        {
            LuaInject.CallPatch("InitHelper", "RegistInitialization", new object[] { getInitObj, initMethod, priorityLevel, progressWeight, tag });
            return;
        }
        // Builds a type 2 helper; the object and method are resolved only when it starts.
        InitHelper helper = new InitHelper(getInitObj,initMethod,priorityLevel,progressWeight,tag);
        RegistHelper(helper);
    }

    /// <summary>
    /// 优先级
    /// </summary>
    public int PriorityLevel
    {
        get { return mPriorityLevel; }
    }

    /// <summary>
    /// 权重
    /// </summary>
    public int ProgressWeight
    {
        get { return mProgressWeight; }
    }

    /// <summary>
    /// 获得当前InitHelper已经完成的进度
    /// </summary>
    public int CurrentHelperProgress
    {
        // Progress in weight units, from 0 to ProgressWeight, not a 0 to 1 rate.
        get { return mCurrentProgress; }
    }
    



    /// <summary>
    /// 外部调用，进度回报类InitHelper报告进度，进度达到1时视为初始化完成。
    /// </summary>
    /// <param name="rate"></param>
    public void OnCurrentHelperProgressChanged(float rate)
    {
        if (LuaInject.HasPatch("InitHelper", "OnCurrentHelperProgressChanged"))
        {
            LuaInject.CallPatch("InitHelper", "OnCurrentHelperProgressChanged", new object[] { this, rate });
            return;
        }
        // A rate of 1 or more, or any negative rate, counts as completion and records the full
        // weight before reporting the finish, so the progress total can reach TotalProgress.
        if (rate >= 1f||rate<0f)
        {
            mCurrentProgress = ProgressWeight;
            OnPregressChanged(this);
            OnCurrentHelperFinished();
        }
        else
        {
            // Scales the rate into weight units and rounds with Convert.ToInt32, which rounds
            // halves to even: weight 10 at 0.25 gives 2.5, stored as 2, and at 0.75 gives 7.5,
            // stored as 8.
            mCurrentProgress = Convert.ToInt32(ProgressWeight * rate);
            OnPregressChanged(this);
        }
    }

    /// <summary>
    /// 外部调用，该方法被调用，意味着InitHelper已经初始化完成。
    /// </summary>
    public void OnCurrentHelperFinished()
    {
        if (LuaInject.HasPatch("InitHelper", "OnCurrentHelperFinished"))
        {
            LuaInject.CallPatch("InitHelper", "OnCurrentHelperFinished", new object[] { this });
            return;
        }
        // Prevents a helper from being counted twice, e.g. when a progress action reports 1 more
        // than once; later calls do nothing.
        if (!mFinish)
        {
            OnHelperComplete(this);
            mFinish = true;
        }
    }

    /// <summary>
    /// 完成任务回调
    /// </summary>
    public void OnInitFinish()
    {
        if (LuaInject.HasPatch("InitHelper", "OnInitFinish"))
        {
            LuaInject.CallPatch("InitHelper", "OnInitFinish", new object[] { this });
            return;
        }
        // Serves as the completion callback for type 3 helpers; it fills this helper's progress to
        // its full weight before counting it finished.
        mCurrentProgress = ProgressWeight;
        OnPregressChanged(this);
        OnCurrentHelperFinished();
    }
    
    /// <summary>
    /// 开始初始化
    /// </summary>
    public void StartInitialization()
    {
        if (LuaInject.HasPatch("InitHelper", "StartInitialization"))
        {
            LuaInject.CallPatch("InitHelper", "StartInitialization", new object[] { this });
            return;
        }
        // Types 1 and 2 complete inside this call; types 3 and 4 complete later when their actions
        // call back. A type 1 helper with a null action, or a type 2 helper whose object or method
        // is absent, never reports completion.
        if (mInitType == 1)
        {
            if (mInitAction != null)
            {
                mInitAction.Invoke();
                mCurrentProgress = ProgressWeight;
                OnPregressChanged(this);
                OnCurrentHelperFinished();
            }
        }
        else if(mInitType == 2)
        {
            if (mGetInitObj != null && !string.IsNullOrEmpty(mInitMethod))
            {
                // mGetInitObj is called twice, once to find the method on the object's runtime
                // type and once to get the target for Invoke; Type.GetMethod with only a name
                // finds a public method and throws AmbiguousMatchException when that name is
                // overloaded.
                MethodInfo methodInfo = mGetInitObj().GetType().GetMethod(mInitMethod);
                if (methodInfo != null)
                {
                    // Invoke passes no arguments, so the named method must take none.
                    methodInfo.Invoke(mGetInitObj(),null);
                    mCurrentProgress = ProgressWeight;
                    OnPregressChanged(this);
                    OnCurrentHelperFinished();
                }
            }
        }
        else if (mInitType == 3)
        {
            if (mInitAction2 != null)
            {
                // The task stays open until the action calls OnInitFinish, which may happen during
                // this call or later.
                mInitAction2(OnInitFinish);
            }
        }
        else if (mInitType == 4)
        {
            if (mInitAction3 != null)
            {
                // Every progress report passes through OnCurrentHelperProgressChanged; the task
                // finishes once a rate of 1 or more, or a negative rate, arrives.
                mInitAction3(OnCurrentHelperProgressChanged);
            }
        }
    }

    /// <summary>
    /// 报告Helper状态
    /// </summary>
    public void Report()
    {
        if (LuaInject.HasPatch("InitHelper", "Report"))
        {
            LuaInject.CallPatch("InitHelper", "Report", new object[] { this });
            return;
        }
        // Logs only mTag, which is an empty string when no tag was given at registration.
        Debug.Log(mTag);
    }
}
