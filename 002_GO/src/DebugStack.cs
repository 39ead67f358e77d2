/*
 * SimpleProfile keeps one start tick and one end tick per name in a static dictionary shared by
 * all callers, and Output logs their difference in milliseconds. DebugGO offers many logging
 * overloads whose bodies are all empty, so each call does nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
#region base
public class SimpleProfile
{
    /// <summary>
    /// Maps a timer name to its start (d1) and end (d2) ticks; only the latest Start and End per
    /// name are kept.
    /// </summary>
    private static Dictionary<string, BeltaVel.ExtendType.Pair<long, long>> timerDict
      = new Dictionary<string, BeltaVel.ExtendType.Pair<long, long>>(10);

    /// <summary>
    /// Forgets all timers, so names from an earlier run are not reported again.
    /// </summary>
    public static void Init()
    {
        timerDict.Clear();
    }

    /// <summary>
    /// Creates the entry on first use, so Start and End may be called in either order without a
    /// missing-key exception.
    /// </summary>
    public static void Start(string name)
    {
        if (timerDict.ContainsKey(name) == false)
        {
            timerDict.Add(name, new BeltaVel.ExtendType.Pair<long, long>());
        }
        // DateTime.Now ticks are 100 ns units of wall-clock time, so a clock change between Start
        // and End distorts the result.
        timerDict[name].d1 = DateTime.Now.Ticks;
    }

    public static void End(string name)
    {
        if (timerDict.ContainsKey(name) == false)
        {
            timerDict.Add(name, new BeltaVel.ExtendType.Pair<long, long>());
        }
        // A repeated End overwrites the previous one, so the report always spans the last Start to
        // the last End.
        timerDict[name].d2 = DateTime.Now.Ticks;
    }

    // Pay attention to use it in special place
    // CPU usage heavy
    public static void Output()
    {
        // Logs every timer in the dictionary, including ones where only Start or only End was
        // called.
        foreach (var pair in timerDict)
        {
            // Dividing ticks by 10000 gives whole milliseconds, truncated: 25000 ticks report 2
            // ms.
            UnityEngine.Debug.Log(
                string.Format("Simple Profile:: '{0}' use time: {1} ms", pair.Key, (pair.Value.d2 - pair.Value.d1) / 10000));
        }
    }
} 
#endregion

#region Debug across release
/// <summary>
/// Debug across release
/// </summary>
public class DebugGO
{
    /// <summary>
    /// Every DebugGO method has an empty body, so nothing is logged; arguments are still evaluated
    /// and params arrays still allocated at the call site.
    /// </summary>
    public static void DebugLog(object str)
    {
    }
    public static void DebugLog(object message, UnityEngine.Object context)
    {
    }
    public static void DebugLogError(object str)
    {
    }
    public static void DebugLogError(object message, UnityEngine.Object context)
    {
    }


    // Callable from background thread
    public static void DebugLogErrorFormat(string format, params object[] args)
    {
    }

    /// <summary>
    /// Despite its name, this overload takes a message and a context, not a format string and
    /// arguments.
    /// </summary>
    public static void DebugLogErrorFormat(object message, UnityEngine.Object context)
    {
    }



    public static void DebugLogWarning(object str)
    {
    }
    public static void DebugLogWarning(object message, UnityEngine.Object context)
    {
    }

    public static void DebugLogException(Exception exception)
    {
    }

    public static void DebugLogException(Exception exception, UnityEngine.Object context)
    {
    }

    // Callable from background thread
    public static void DebugLogFormat(string format, params object[] args)
    {
    }




    // Callable from background thread
    public static void DebugLogWarningFormat(string format, params object[] args)
    {
    }

    public static void DebugLogWarningFormat(UnityEngine.Object context, string format, params object[] args)
    {
    }

    /// <summary>
    /// The UnityEngine-prefixed methods mirror the ones above and are empty as well.
    /// </summary>
    public static void UnityEngineDebugLog(object str)
    {
    }

    public static void UnityEngineDebugLogError(object str)
    {
    }

    public static void UnityEngineDebugLogWarning(object str)
    {
    }

    public static void UnityEngineDebugLogException(Exception exception)
    {
    }

    public static void UnityEngineDebugLogException(Exception exception, UnityEngine.Object context)
    {
    }

    // Callable from background thread
    public static void UnityEngineDebugLogWarningFormat(string format, params object[] args)
    {
    }

    public static void UnityEngineDebugLogWarningFormat(UnityEngine.Object context, string format, params object[] args)
    {
    }

    public static void DebuggerLog(object message)
    {
    }


    /// <summary>
    /// A single string argument binds to this overload rather than DebuggerLog(object); one extra
    /// argument binds to (string, object) ahead of the params form.
    /// </summary>
    public static void DebuggerLog(string str)
    {
    }

    public static void DebuggerLog(string str, object arg0)
    {
    }

    /// <summary>
    /// Chosen only for four or more extra arguments or an explicit array, since the fixed overloads
    /// for one to three extra arguments win in normal form.
    /// </summary>
    public static void DebuggerLog(string str, params object[] param)
    {
    }

    public static void DebuggerLog(string str, object arg0, object arg1)
    {
    }

    public static void DebuggerLog(string str, object arg0, object arg1, object arg2)
    {
    }


    public static void DebuggerLog(object message, UnityEngine.Object context)
    {
    }

    public static void DebuggerLogError(object message)
    {
    }

    public static void DebuggerLogError(string str)
    {
    }

    public static void DebuggerLogError(string str, object arg0)
    {
    }

    public static void DebuggerLogError(string str, params object[] param)
    {
    }

    public static void DebuggerLogError(string str, object arg0, object arg1)
    {
    }

    public static void DebuggerLogError(string str, object arg0, object arg1, object arg2)
    {
    }


    public static void DebuggerLogError(object message, UnityEngine.Object context)
    {
    }


    // Callable from background thread
    public static void DebuggerLogErrorFormat(string format, params object[] args)
    {
    }

    public static void DebuggerLogErrorFormat(object message, UnityEngine.Object context)
    {
    }


    public static void DebuggerLogWarning(object message)
    {
    }


    public static void DebuggerLogWarning(string str)
    {
    }

    public static void DebuggerLogWarning(string str, object arg0)
    {
    }

    public static void DebuggerLogWarning(string str, params object[] param)
    {
    }

    public static void DebuggerLogWarning(string str, object arg0, object arg1)
    {
    }

    public static void DebuggerLogWarning(string str, object arg0, object arg1, object arg2)
    {
    }


    public static void DebuggerLogWarning(object message, UnityEngine.Object context)
    {
    }


    public static void DebuggerLogException(Exception exception)
    {
    }

    public static void DebuggerLogException(Exception exception, UnityEngine.Object context)
    {
    }


    // Callable from background thread
    public static void DebuggerLogFormat(string format, params object[] args)
    {
    }




    // Callable from background thread
    public static void DebuggerLogWarningFormat(string format, params object[] args)
    {
    }

    public static void DebuggerLogWarningFormat(UnityEngine.Object context, string format, params object[] args)
    {
    }

    public static void UnityEngineDebuggerLog(object str)
    {
    }

    public static void UnityEngineDebuggerLogError(object str)
    {
    }

    public static void UnityEngineDebuggerLogWarning(object str)
    {
    }

    public static void UnityEngineDebuggerLogException(Exception exception)
    {
    }

    public static void UnityEngineDebuggerLogException(Exception exception, UnityEngine.Object context)
    {
    }

    // Callable from background thread
    public static void UnityEngineDebuggerLogWarningFormat(string format, params object[] args)
    {
    }

    public static void UnityEngineDebuggerLogWarningFormat(UnityEngine.Object context, string format, params object[] args)
    {
    }
}
#endregion
