// The game booted once to the city on the stand-in servers, for the city jobs' tests: the player file's buildings
// at the levels given and 2 AP (a stroll or two robber fights), and Lua lines typed on the player as a tester would, each
// answered by the log that follows it.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;

public class CityGame : IDisposable
{
    readonly Process server, player;
    readonly StringBuilder log = new StringBuilder();

    static Process Start(string dll, string args)
    {
        var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args)
        { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
        return Process.Start(info);
    }

    public CityGame()
    {
        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "GO.sln"))) root = Path.GetDirectoryName(root);
        var state = JsonNode.Parse(File.ReadAllText(Path.Combine(root, "stubs", "Server", "player.json")), null,
            new System.Text.Json.JsonDocumentOptions { CommentHandling = System.Text.Json.JsonCommentHandling.Skip });
        foreach (var b in state["game"]["building"].AsArray()) b["Level"] = new[] { 1, 2, 1, 1, 0, 0, 0, 0, 0, 0, 0, 1 }[(int)b["bid"]];
        state["game"]["extra"]["UserExtent"][0]["apValue"] = 2;
        string file = Path.Combine(Path.GetTempPath(), "go-city-" + Environment.ProcessId + ".json");
        File.WriteAllText(file, state.ToJsonString());
        string bin = Path.Combine("bin", "Debug", "net10.0");
        server = Start(Path.Combine(root, "stubs", "Server", bin, "Server.dll"), "\"" + file + "\"");
        player = Start(Path.Combine(root, "stubs", "Player", bin, "Player.dll"), "");
        player.OutputDataReceived += (s, e) =>
        {
            if (e.Data == null) return;
            lock (log) log.AppendLine(e.Data);
            if (e.Data.StartsWith("HandleGetServerListFinished")) player.StandardInput.WriteLine("InitialUI.Instance:EnterGameButtonOnClick()");
        };
        player.BeginOutputReadLine();
        server.BeginOutputReadLine();
        Wait(0, "Exit State:EnterGame");
        Thread.Sleep(3000);
    }

    // Types the Lua lines and returns the log from them on, once it shows the pattern.
    public string Do(string pattern, params string[] lines)
    {
        int from;
        lock (log) from = log.Length;
        foreach (string line in lines) player.StandardInput.WriteLine(line);
        return Wait(from, pattern);
    }

    string Wait(int from, string pattern)
    {
        for (var end = DateTime.Now.AddMinutes(5); DateTime.Now < end; Thread.Sleep(200))
            lock (log)
            {
                string text = log.ToString(from, log.Length - from);
                if (Regex.IsMatch(text, pattern, RegexOptions.Multiline)) return text;
            }
        lock (log) throw new TimeoutException(pattern + " not in:\n" + log.ToString(from, log.Length - from));
    }

    public void Dispose()
    {
        if (!player.HasExited) player.Kill(true);
        server.Kill(true);
    }
}
