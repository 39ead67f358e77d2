// The robber jobs from the city on the stand-in player against the stand-in servers, as a tester types them:
// taps typed as Lua once the city is shown, each after the log line that the one before waits for.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

public class RobberTests
{
    static Process Start(string dll, string args) => Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args)
        { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });

    // Runs the script's steps (a line of Lua, then a log pattern to wait for) from the city; returns the log.
    static string Play(params (string lua, string waitFor)[] steps)
    {
        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "GO.sln"))) root = Path.GetDirectoryName(root);
        string bin = Path.Combine("bin", "Debug", "net10.0");
        using var server = Start(Path.Combine(root, "stubs", "Server", bin, "Server.dll"), "\"" + Path.Combine(root, "stubs", "Server", "player.json") + "\"");
        using var player = Start(Path.Combine(root, "stubs", "Player", bin, "Player.dll"), "");
        var log = new StringBuilder();
        player.OutputDataReceived += (s, e) =>
        {
            if (e.Data == null) return;
            lock (log) log.AppendLine(e.Data);
            if (e.Data.StartsWith("HandleGetServerListFinished")) player.StandardInput.WriteLine("InitialUI.Instance:EnterGameButtonOnClick()");
        };
        server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (log) log.AppendLine(e.Data); };
        player.BeginOutputReadLine();
        server.BeginOutputReadLine();
        bool Wait(string pattern, int from)
        {
            for (var end = DateTime.UtcNow.AddMinutes(3); DateTime.UtcNow < end; Thread.Sleep(200))
                lock (log) if (System.Text.RegularExpressions.Regex.IsMatch(log.ToString(from, log.Length - from), pattern)) return true;
            return false;
        }
        try
        {
            if (!Wait("Game.OnEnterGame|Enter State:InGame", 0)) lock (log) Assert.Fail("no city:\n" + log);
            Thread.Sleep(3000);
            foreach (var (lua, waitFor) in steps)
            {
                int from;
                lock (log) from = log.Length;
                player.StandardInput.WriteLine(lua);
                if (!Wait(waitFor, from)) lock (log) Assert.Fail("waited for " + waitFor + ":\n" + log);
            }
        }
        finally
        {
            player.Kill(true);
            server.Kill(true);
        }
        lock (log) return log.ToString();
    }

    [Fact]
    public void TheListShowsBothRobbersASweepTakesOneAndWithNoSweepLeftIsRefused()
    {
        string log = Play(
            ("tap(\"CityUI\", \"AttackRobberOnClick\")", "robberInfo -> 200"),
            ("look(\"PreBattleUI\", \"filpNum.text\")", "=> 2"),
            ("tap(\"PreBattleUI\", \"RobberSweepButton\")", "robberSweep -> 200"),
            ("look(\"PreBattleUI\", \"robberList.Count\")", "=> 1"),
            ("look(\"PreBattleUI\", \"needSaoNum.text\")", "=> 0"),
            ("tap(\"PreBattleUI\", \"RobberSweepButton\")", "robberSweep -> 4057"));
        Assert.Contains("\"robberTotal\":2", log);
    }
}
