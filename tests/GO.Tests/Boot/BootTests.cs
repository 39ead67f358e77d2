// Boots the game on the stand-in player against the stand-in servers (needs the hosts entry for the entry
// server's names): a fresh install's extraction of assets.zip, login, a wrong password on the login page (refused with
// its message; Enter then asks for a login and sends nothing), the right one, a tap on Enter once the server list is in,
// and on through the states to InGame with no exception in the log.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

public class BootTests
{
    internal static Process Start(string dll, string args)
    {
        var info = new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args)
        { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
        info.Environment["UNITY_PERSISTENT_DATA_PATH"] = Path.Combine(Path.GetTempPath(), "go-boot-" + Guid.NewGuid().ToString("N"));
        info.Environment["DOTNET_EnableDiagnostics"] = "0";   // killed, it leaves no diagnostic pipes in the temp folder
        return Process.Start(info);
    }

    [Fact]
    public void BootsToInGameAndShowsTheCity()
    {
        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "GO.sln"))) root = Path.GetDirectoryName(root);
        string bin = Path.Combine("bin", "Debug", "net10.0");
        using var server = Start(Path.Combine(root, "stubs", "Server", bin, "Server.dll"), "\"" + Path.Combine(root, "stubs", "Server", "player.json") + "\"");
        using var player = Start(Path.Combine(root, "stubs", "Player", bin, "Player.dll"), "--until-state InGame");
        var log = new StringBuilder();
        int lists = 0;
        player.OutputDataReceived += (s, e) =>
        {
            if (e.Data == null) return;
            lock (log) log.AppendLine(e.Data);
            if (e.Data.StartsWith("HandleGetServerListFinished") && lists++ == 0)
                player.StandardInput.WriteLine("look(\"InitialUI\",\"loginPasswordInput.value\",\"wrong\")\ntap(\"InitialUI\",\"LoginButtonOnClick\")");
            else if (e.Data.StartsWith("HandleGetServerListFinished")) player.StandardInput.WriteLine("InitialUI.Instance:EnterGameButtonOnClick()");
            if (e.Data.StartsWith("HandleLoginFinished --------------- code:2003"))
                player.StandardInput.WriteLine("\"refused: \" .. tostring(look(\"GameLauncher\",\"commonDialog.contentLabel.text\") == TextManager.GetText(\"password_invalid\"))\n"
                    + "tap(\"GameLauncher\",\"commonDialog.YesButtonOnClick\")\ntap(\"InitialUI\",\"EnterGameButtonOnClick\")\n"
                    + "look(\"InitialUI\",\"loginPasswordInput.value\",\"test\")\ntap(\"InitialUI\",\"LoginButtonOnClick\")");
        };
        player.BeginOutputReadLine();
        server.BeginOutputReadLine();
        try
        {
            Assert.True(player.WaitForExit(180000), "the player did not stop:\n" + log);
            player.WaitForExit();
        }
        finally
        {
            if (!player.HasExited) player.Kill(true);
            server.Kill(true);
            Directory.Delete(player.StartInfo.Environment["UNITY_PERSISTENT_DATA_PATH"], true);
        }
        string text;
        lock (log) text = log.ToString();
        Assert.True(player.ExitCode == 0, text);
        Assert.Contains("Extract finish:", text);
        Assert.Contains("=> refused: true", text);
        Assert.DoesNotContain("GetUidFinished --------------- code:1002", text);
        Assert.Contains("player: reached state InGame", text);
        Assert.Matches(@"player: current page CityUI; pages shown: .*MainUI", text);
        Assert.DoesNotMatch(@"\w+Exception: ", text);
    }
}
