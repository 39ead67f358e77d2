// The hero jobs and a stroll from the city at city level 2, on the stand-in player against the stand-in servers (one boot for
// the class): taps typed as Lua, results read back with the look global and from the game's log. The player file's second
// legion (20 archers that hero 1004 leads) is out at the city war.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

public class HeroJobTests : IClassFixture<HeroJobTests.Game>
{
    public class Game : IDisposable
    {
        readonly Process server, player;
        readonly StringBuilder log = new StringBuilder();
        int marks;

        public Game()
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "GO.sln"))) root = Path.GetDirectoryName(root);
            string bin = Path.Combine("bin", "Debug", "net10.0"), json = Path.Combine(Path.GetTempPath(), "hero-jobs-" + Environment.ProcessId + ".json");
            File.WriteAllText(json, File.ReadAllText(Path.Combine(root, "stubs", "Server", "player.json")).Replace("\"cityLevel\": 1,", "\"cityLevel\": 2,"));
            server = Start(Path.Combine(root, "stubs", "Server", bin, "Server.dll"), "\"" + json + "\"");
            player = Start(Path.Combine(root, "stubs", "Player", bin, "Player.dll"), "");
            player.OutputDataReceived += (s, e) =>
            {
                if (e.Data == null) return;
                lock (log) log.AppendLine(e.Data);
                if (e.Data.StartsWith("HandleGetServerListFinished")) player.StandardInput.WriteLine("InitialUI.Instance:EnterGameButtonOnClick()");
            };
            player.BeginOutputReadLine();
            server.BeginOutputReadLine();
            WaitFor("Game.OnEnterGame", 240);
            Thread.Sleep(3000);
        }

        static Process Start(string dll, string args) => Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args)
        { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });

        public string Log { get { lock (log) return log.ToString(); } }

        public Match WaitFor(string pattern, int seconds = 30)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(100))
                if (Regex.Match(Log, pattern) is Match m && m.Success) return m;
            throw new TimeoutException(pattern + "\n" + Log);
        }

        // Types the Lua lines, each followed by a moment for the pages and replies that it starts.
        public void Tap(params string[] lines)
        {
            foreach (string line in lines)
            {
                player.StandardInput.WriteLine(line);
                Thread.Sleep(2000);
            }
        }

        // The values of the Lua expressions, read after the taps before them have run.
        public string[] Look(params string[] expressions)
        {
            string mark = "LOOK" + Interlocked.Increment(ref marks);
            player.StandardInput.WriteLine("print('" + mark + "', " + string.Join(", ", expressions) + ")");
            return WaitFor(mark + "\t(.*)").Groups[1].Value.TrimEnd('\r').Split('\t');
        }

        public void Dispose()
        {
            if (!player.HasExited) player.Kill(true);
            server.Kill(true);
        }
    }

    readonly Game game;
    public HeroJobTests(Game game) { this.game = game; }

    const string Chooser = "tap('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ButtonChooseHeroOnClick')", Yes = "tap('UISystem', 'saveDialog.YesButtonOnClick')";
    const string Hero = "look('GameSystem', 'Heros[1002]')", Dialog = "look('UISystem', 'commonDlg.contentLabel.text')";

    [Fact]
    public void AFreeHeroChosenIntoTheFirstGroupIsSavedAndTakenOutAgain()
    {
        game.Tap("tap('MainUI', 'homeButtonCtrl.ButtonArmyOnClick')", Chooser);
        Assert.Equal(new[] { "1002", "false" }, game.Look("look('HeroChoosingUI', 'usedHeroChoosingItems[1].heroChoosingIntermediate.Hero.id')",
            "look('HeroChoosingUI', 'usedHeroChoosingItems[1].heroChoosingIntermediate.IsSelected')"));
        game.Tap("tap('HeroChoosingUI', 'usedHeroChoosingItems[1].TokenOnClick')", Yes);
        game.WaitFor("SetArmyGroupHeroData.Callback.*\"hpos\":\\{\"1\":1001,\"2\":1002\\}");
        Assert.Equal(new[] { "InArmy", "2", "true" }, game.Look(Hero + ".State", Hero + ".SlotIndex",
            "look('ArmyGroupUI', 'mUsedArmyGroupItemList[0].memberItemList[1].gameObject.activeSelf')"));

        game.Tap(Chooser, "tap('HeroChoosingUI', 'usedHeroChoosingItems[1].TokenOnClick')", Yes);
        Assert.Equal(new[] { "Free", "nil", "1" }, game.Look(Hero + ".State", Hero + ".IHeroStorage",
            "look('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ArmyGroup.Heros.Count')"));
    }

    [Fact]
    public void ALegionOutAtWarKeepsItsHeroesAndSoldiers()
    {
        // The picker refuses with the code's dialog and sends nothing; so does the army info's recruitment.
        game.Tap("tap('MainUI', 'homeButtonCtrl.ButtonArmyOnClick')", "tap('ArmyGroupUI', 'SwitchToLegion', 2)", Chooser, "tap('HeroChoosingUI', 'usedHeroChoosingItems[1].TokenOnClick')");
        Assert.Equal(new[] { "attackCity", "legion_undispatchable", "1" }, game.Look("look('GameSystem', 'legionList[1].DispatchState')", Dialog,
            "look('HeroChoosingUI', 'slotToSelectedHeroIntermediateDict.Count')"));
        game.Tap("tap('HeroChoosingUI', 'ButtonCloseOnClick')", "tap('UISystem', 'Instance.commonDlg.Show', false)", "tap('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ButtonEnterArmyInfoOnClick')",
            "tap('ArmyInfoUI', 'armyInfoItem.adjustNumberControl.DecreaseButtonOnClick')", "tap('ArmyInfoUI', 'armyInfoItem.ButtonRecruitOnClick')");
        Assert.Matches(@"^true\|20/\d+$", string.Join("|", game.Look("look('UISystem', 'Instance.commonDlg.gameObject.activeSelf')", "look('ArmyInfoUI', 'armyInfoItem.soldierNumberLabel.text')")));
        Assert.DoesNotContain("legionSetArmyNum", game.Log);
        game.Tap("tap('UISystem', 'Instance.commonDlg.Show', false)", "tap('ArmyInfoUI', 'armyInfoItem.CloseOnClick')", "tap('ArmyGroupUI', 'SwitchToLegion', 1)");
    }

    [Fact]
    public void AGroupKeepsAFourLetterNameAndRefusesLongEmptyAndDirtyOnes()
    {
        const string Input = "look('ArmyGroupUI', 'inputHeroGroupsNameUI.heroGroupsNameInput.value', '{0}')", Confirm = "tap('ArmyGroupUI', 'inputHeroGroupsNameUI.ButtonConfirmOnClick')";
        game.Tap("tap('MainUI', 'homeButtonCtrl.ButtonArmyOnClick')", "tap('ArmyGroupUI', 'ButtonModifyHeroGroupsNameOnClick')", string.Format(Input, "Lion"), Confirm);
        Assert.Equal(new[] { "Lion", "Lion" }, game.Look("look('GameSystem', 'legionList[0].LegionName')", "look('ArmyGroupUI', 'heroGroupButtonItemList[0].HeroGroupName')"));
        foreach (var (name, text) in new[] { ("Lioness", "hero_groups_name_length_error"), ("", "hero_groups_name_length_error"), ("Shit", "armygroupui_name_contain_dirtyword") })
        {
            game.Tap(string.Format(Input, name), Confirm);
            Assert.Equal(new[] { text, "Lion" }, game.Look(Dialog, "look('GameSystem', 'legionList[0].LegionName')"));
        }
        Assert.Single(Regex.Matches(game.Log, "requestKey: game.battleHandler.legionSetName"));
    }

    [Fact]
    public void AHerosLevelStarAndTrainingChangeAsTheCodeComputesAndShortResourcesSendNothing()
    {
        game.Tap("tap(" + Hero + ", 'Upgrade', 1)");
        Assert.Equal(new[] { "2", "72", "150" }, game.Look(Hero + ".Level", Hero + ".FinalForce", "tap('GameSystem', 'GetResourceCount', 2)"));
        game.Tap("tap(" + Hero + ", 'Upgrade', 1)");
        Assert.Equal(new[] { "false", "3", "50" }, game.Look("tap(" + Hero + ", 'Upgrade', 1)", Hero + ".Level", "tap('GameSystem', 'GetResourceCount', 2)"));

        game.Tap("tap(" + Hero + ", 'UpStar')");
        Assert.Equal(new[] { "1", "0", "900", "false" }, game.Look(Hero + ".Star", "look('GameSystem', 'HeroCards[1002].Count')",
            "tap('GameSystem', 'GetResourceCount', 0)", "tap(look('GameSystem', 'Heros[1001]'), 'UpStar')"));

        game.Tap("tap(" + Hero + ", 'UpdateHeroTrainData')", "tap(" + Hero + ", 'Train', 'force', 2)", "tap(" + Hero + ", 'Train', 'force', 20)");
        Assert.Equal(new[] { "85", "75" }, game.Look(Hero + ".FinalForce", Hero + ".BaseForce"));
        Assert.Equal(2, Regex.Matches(game.Log, "requestKey: game.heroHandler.levelUp").Count);
        Assert.Single(Regex.Matches(game.Log, "requestKey: game.heroHandler.starTransfer"));
    }

    [Fact]
    public void AStrollAtCityLevelTwoSpendsItsAPAndLandsOnAnEventOfTheLevelsRows()
    {
        game.Tap("tap('MainUI','ButtonStateCtrRandomOnClick')", "tap('CityUI','tigerMachinePage.Show')", "tap('CityUI','tigerMachinePage.ButtonStartStrollOnClick')");
        game.WaitFor("RandomEventFinish -+ with code:200");
        game.Tap("look('CityUI','tigerMachinePage.AutoTigerMachineOn', false)");
        Assert.Equal(new[] { "98", "1" }, game.Look("look('Player','AP')", "look('Player','StrollTotalCount')"));
        Assert.Single(Regex.Matches(game.Log, "requestKey: game.cityHandler.stroll"));
    }
}
