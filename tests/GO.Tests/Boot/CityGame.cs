// The game booted once to the city on the stand-in servers, shared by the job tests of a collection below: the player file's
// buildings at the levels given, the city level and AP of the collection's game, and Lua lines typed on the player as a
// tester would, each answered by the log that follows it.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

// The classes of a collection share its game; no collection's cases spend or change what another class of it asserts:
// City (city level 1, 2 AP): the city's jobs (wood, diamonds, the city level, relative gold), the attack-city page's siege,
// and the robber and invade fights (the AP, the robbers, the first legion, relative gold);
// Army (city level 2): the hero jobs (gold, relative food, the family, the legions' heroes and names), the army and
// workshop pages (the first legion's soldiers, wheat), the training (relative food and diamonds) and the backpack's props
// (AP and a soul of hero 1001 among them);
// Map (city level 2, 4 AP): the maps (the siege's phase), the stroll (the AP, the diamonds) and the task claim (the tasks).
[CollectionDefinition("City")] public class CityCollection : ICollectionFixture<CityGame> { }
[CollectionDefinition("Army")] public class ArmyCollection : ICollectionFixture<CityLevel2Game> { }
[CollectionDefinition("Map")] public class MapCollection : ICollectionFixture<CityLevel2Game> { }

// The game at city level 2 (the second legion and the army button unlocked, the stroll's rows of that level), with 4 AP (two strolls).
public class CityLevel2Game : CityGame { public CityLevel2Game() : base(2, 4) { } }

// The game at city level 4 (the House's levy shown), for the levy alone.
public class CityLevel4Game : CityGame { public CityLevel4Game() : base(4, 2) { } }

public class CityGame : IDisposable
{
    readonly Process server, player;
    readonly string file;
    readonly StringBuilder log = new StringBuilder();
    int marks;

    static Process Start(string dll, string args)
    {
        var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args)
        { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
        info.Environment["DOTNET_EnableDiagnostics"] = "0";   // killed, it leaves no diagnostic pipes in the temp folder
        return Process.Start(info);
    }

    public CityGame() : this(1, 2) { }

    // edit: a change to the player file's state (as a tester's copy of it would make) before the servers start.
    protected CityGame(int cityLevel, int ap, Action<JsonNode> edit = null)
    {
        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "GO.sln"))) root = Path.GetDirectoryName(root);
        var state = JsonNode.Parse(File.ReadAllText(Path.Combine(root, "stubs", "Server", "player.json")), null,
            new System.Text.Json.JsonDocumentOptions { CommentHandling = System.Text.Json.JsonCommentHandling.Skip });
        foreach (var b in state["game"]["building"].AsArray()) b["Level"] = new[] { 1, 2, 1, 1, 0, 0, 0, 0, 0, 0, 0, 1 }[(int)b["bid"]];
        state["game"]["player"]["cityLevel"] = cityLevel;
        state["game"]["extra"]["UserExtent"][0]["apValue"] = ap;
        state["strollSeed"] = 171;   // the first stroll finds 5 diamonds
        edit?.Invoke(state);
        file = Path.Combine(Path.GetTempPath(), "go-city-" + Environment.ProcessId + "-" + Guid.NewGuid() + ".json");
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
        try { Wait(0, "Exit State:EnterGame"); }
        catch { Dispose(); throw; }
        Thread.Sleep(3000);
    }

    public string Log { get { lock (log) return log.ToString(); } }

    // Types the Lua lines and returns the log from them on, once it shows the pattern.
    public string Do(string pattern, params string[] lines)
    {
        int from;
        lock (log) from = log.Length;
        foreach (string line in lines) player.StandardInput.WriteLine(line);
        return Wait(from, pattern);
    }

    // The values of the Lua expressions, read after the lines typed before them have run.
    public string[] Look(params string[] expressions)
    {
        string mark = "LOOK" + Interlocked.Increment(ref marks);
        return Regex.Match(Do("^" + mark + "\t", "print('" + mark + "', " + string.Join(", ", expressions) + ")"), mark + "\t(.*)").Groups[1].Value.TrimEnd('\r').Split('\t');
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
        File.Delete(file);
    }
}
