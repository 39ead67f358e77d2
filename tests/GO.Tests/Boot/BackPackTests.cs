// The backpack from the city on the stand-in player and servers: its button opens the page with the player file's props,
// and a prop used to its last shows 0.
using System;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

public class BackPackTests
{
    [Fact]
    public void BackPackButtonOpensThePageWithThePropsAndTheirCounts()
    {
        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "GO.sln"))) root = Path.GetDirectoryName(root);
        string bin = Path.Combine("bin", "Debug", "net10.0");
        using var server = BootTests.Start(Path.Combine(root, "stubs", "Server", bin, "Server.dll"), "\"" + Path.Combine(root, "stubs", "Server", "player.json") + "\"");
        using var player = BootTests.Start(Path.Combine(root, "stubs", "Player", bin, "Player.dll"), "");
        var log = new StringBuilder();
        var city = new ManualResetEventSlim();
        player.OutputDataReceived += (s, e) =>
        {
            if (e.Data == null) return;
            lock (log) log.AppendLine(e.Data);
            if (e.Data.StartsWith("HandleGetServerListFinished")) player.StandardInput.WriteLine("InitialUI.Instance:EnterGameButtonOnClick()");
            if (e.Data.StartsWith("Game.OnEnterGame")) city.Set();
        };
        player.BeginOutputReadLine();
        server.BeginOutputReadLine();
        try
        {
            Assert.True(city.Wait(180000), "no city:\n" + log);
            Thread.Sleep(3000);
            player.StandardInput.WriteLine("tap(\"MainUI\", \"homeButtonCtrl.ButtonBackPackOnClick\")");
            Thread.Sleep(3000);
            player.StandardInput.WriteLine("look(\"UISystem\", \"CurrentPage.name\")");
            player.StandardInput.WriteLine("look(\"BackPackUI\", \"stockPropItemList.Count\")");
            player.StandardInput.WriteLine("look(\"BackPackUI\", \"stockPropItemList[0].countLabel.text\")");
            player.StandardInput.WriteLine("look(\"BackPackUI\", \"stockPropItemList[2].countLabel.text\")");
            // The first prop (two hams) used to its last.
            player.StandardInput.WriteLine("for i = 1, 2 do tap(\"BackPackUI\", \"stockPropItemList[0].ItemOnClick\") tap(\"UISystem\", \"resourceDialog.YesButtonOnClick\") end");
            Thread.Sleep(3000);
            player.StandardInput.WriteLine("print(\"USED UP\", look(\"BackPackUI\", \"stockPropItemList[0].countLabel.text\"))");
            player.StandardInput.Close();
            Assert.True(player.WaitForExit(60000), "the player did not stop:\n" + log);
        }
        finally
        {
            if (!player.HasExited) player.Kill(true);
            server.Kill(true);
        }
        string text;
        lock (log) text = log.ToString();
        Assert.Contains("=> BackPackUI\n=> 8\n=> 2\n=> 1\n", text.Replace("\r", ""));
        Assert.Contains("USED UP\t0", text);
    }
}
