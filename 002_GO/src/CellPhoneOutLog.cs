/*
 * Records Unity log output into an HTML file under the persistent data path, and draws a short
 * list of manual messages on screen. Start stores the instance and hides its object. EnableOutLog
 * later shows it, and Init writes a header and subscribes HandleLog. HandleLog only formats each
 * message and queues it in mWriteTxt. Update then appends the queued entries to the file. Log
 * feeds mLines, which OnGUI draws. Every method first checks LuaInject for a patch with the class
 * and method name; if one exists, the patch runs instead and the C# body is skipped.
 */
using System.Collections.Generic;
using System;
using LuaInterface;
using System.IO;
using System.Text;
using UnityEngine;

public class CellPhoneOutLog : MonoBehaviour
{
	/// <summary>
	/// Set by Start. EnableOutLog dereferences it, so it throws NullReferenceException if called
	/// before any instance has started.
	/// </summary>
	public static CellPhoneOutLog	Instance;
	public string outpath;
	public bool enableOutLog;

	/// <summary>
	/// With no patch registered this does nothing; it exists only as a hook a Lua patch can
	/// replace.
	/// </summary>
	public static void Setup(){
		if (LuaInject.HasPatch("CellPhoneOutLog", "Setup")) {
			object result = LuaInject.CallPatch("CellPhoneOutLog", "Setup");
			return;
		}
    }
    public static void EnableOutLog(){
		if (LuaInject.HasPatch("CellPhoneOutLog", "EnableOutLog")) {
			object result = LuaInject.CallPatch("CellPhoneOutLog", "EnableOutLog");
			return;
		}
        // This guard stops a second call from running Init again, which would add another header
        // and subscribe HandleLog a second time, so every message would be written twice.
        if (Instance.enableOutLog) {
            return;
        }
        Instance.gameObject.SetActive(true);
        Instance.Init();

        Instance.enableOutLog = true;
    } 
	public void Start() {
		if (LuaInject.HasPatch("CellPhoneOutLog", "Start")) {
			object result = LuaInject.CallPatch("CellPhoneOutLog", "Start", new object[]{this});
			return;
		}
        // The object deactivates itself right away, so Update and OnGUI do nothing until
        // EnableOutLog turns it back on.
        Instance = this;
        gameObject.SetActive(false);
    }

    public void Init() {
		if (LuaInject.HasPatch("CellPhoneOutLog", "Init")) {
			object result = LuaInject.CallPatch("CellPhoneOutLog", "Init", new object[]{this});
			return;
		}
        outpath = GetPersitentDataPath.PersistentDataPath + "/outLog.html";

        Debug.LogWarning(">>>>>>> path : " + outpath);

        // Append mode keeps earlier sessions in the same file; each session is marked by this
        // green header with the current time.
        using (StreamWriter sw = new StreamWriter(outpath, true, Encoding.UTF8)) {
            sw.WriteLine(string.Format("<font color = '00bb00'><br><br><br>//{0}<br>//{1}<br><br></font>", "LogOut Start", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")));
        }

        // From here on, every Unity log message goes through HandleLog, but it reaches the file
        // only on a later Update.
        Application.logMessageReceived += HandleLog;
    } 
    /// <summary>
    /// Static, so messages passed to Log are kept even when no instance exists; OnGUI draws them
    /// only while the object is active.
    /// </summary>
    public static List<string> mLines = new List<string>();
    public static List<string> mWriteTxt = new List<string>();

    public void Update() {
		if (LuaInject.HasPatch("CellPhoneOutLog", "Update")) {
			object result = LuaInject.CallPatch("CellPhoneOutLog", "Update", new object[]{this});
			return;
		}
        if (enableOutLog && mWriteTxt.Count > 0) {
            // Entries are removed inside the loop, so the loop runs over a copy; changing the list
            // inside a foreach over the list itself would throw.
            string[] tempStr = mWriteTxt.ToArray();
            foreach (string text in tempStr) {

                // Each entry opens, appends and closes the file on its own, so lines already
                // written stay on disk even if a later write fails.
                using (StreamWriter sw = new StreamWriter(outpath, true, Encoding.UTF8)) {
                    sw.WriteLine(text);
                }
                mWriteTxt.Remove(text);
            }
        }
    }

    /// <summary>
    /// Errors and exceptions are red and carry the stack trace, with newlines turned into HTML
    /// breaks. Warnings are orange. All other types are blue with no trace.
    /// </summary>
    public void HandleLog(string logString, string stackTrace, LogType type){
		if (LuaInject.HasPatch("CellPhoneOutLog", "HandleLog")) {
			object result = LuaInject.CallPatch("CellPhoneOutLog", "HandleLog", new object[]{this, logString, stackTrace, type});
			return;
		}
        string temptxt;
        switch (type) {
            case LogType.Error:
            case LogType.Exception:
            temptxt = string.Format("<tr><td><font color = 'ff0000'>[{0}] {1} </font> </td><td>{2}<br>{3}</td></tr><br>", type, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), logString, stackTrace.Replace("\n", "<br>"));
            break; 
            case LogType.Warning:
            temptxt = string.Format("<tr><td><font color = 'ff8900'>[{0}] {1} </font> </td><td>{2}</td></tr><br>", type, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), logString);
            break;
            default:
            temptxt = string.Format("<tr><td><font color = '0000ff'>[{0}] {1} </font> </td><td>{2}</td></tr><br>", type, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), logString);
            break;
        } 
        mWriteTxt.Add(temptxt);
    }

    /// <summary>
    /// Joins the arguments with ", ". Convert.ToString turns null into an empty string, so Log(1,
    /// "a", null) gives "1, a, ". A null array adds an empty line.
    /// </summary>
    public static void Log(params object[] objs) {
		if (LuaInject.HasPatch("CellPhoneOutLog", "Log")) {
			object result = LuaInject.CallPatch("CellPhoneOutLog", "Log", new object[]{objs});
			return;
		}
        string txt = string.Empty;
        for (int i = 0; objs != null && i < objs.Length; ++i) {
            if (i == 0)
                txt += Convert.ToString(objs[i]);
            else txt += (", " + Convert.ToString(objs[i]));
        }

        if (Application.isPlaying) {
            // The removal happens before the add, so the list stops at 21 lines: when it holds 21,
            // the oldest is dropped and the new one added.
            if (mLines.Count > 20) mLines.RemoveAt(0);
            mLines.Add(txt);
        } 
    }

    public void OnGUI(){
		if (LuaInject.HasPatch("CellPhoneOutLog", "OnGUI")) {
			object result = LuaInject.CallPatch("CellPhoneOutLog", "OnGUI", new object[]{this});
			return;
		}
        GUI.color = Color.red;
        for (int i = 0, imax = mLines.Count; i < imax; ++i) {
            GUILayout.Label(mLines[i]);
        }
    }
}
