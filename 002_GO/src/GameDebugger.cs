/*
 * The on-device log: code pushes lines into it, keeping the latest MaxLines. The debug button
 * flips showLog to show them, and the server's DebugEnable switch sets Enable.
 */
using System.Collections.Generic;

public class GameDebugger
{
    public const int MaxLines = 200;

    public static bool showLog;
    public static bool Enable;

    private static GameDebugger instance;

    public List<string> logs = new List<string>();

    public static GameDebugger Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new GameDebugger();
            }
            return instance;
        }
    }

    public void PushLog(string log)
    {
        logs.Add(log);
        if (logs.Count > MaxLines)
        {
            logs.RemoveAt(0);
        }
    }

    public void PushLogFormat(string format, params object[] args)
    {
        PushLog(string.Format(format, args));
    }
}
