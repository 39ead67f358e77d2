// The fights through the game's own code on the game booted once (CityGame, 2 AP), each replayed on the battle page to its
// result and back to the city, the server keeping the legion's losses: the player's legion of 40 invades the player file's
// rival of 10 (refused with no army; leaving before the start, as the battle's start, ends the countdown that the invade
// started; the loot on the result page, not added to the full storehouse; the cooldown on the main page after the win), then
// beats the robber of 30 (its reward on its label, the sub city it held beside it; the army info then shows the legion's
// soldiers left), sweeps the next with the player file's one sweep (a second refused) and loses to the robber of 60 in two
// troops, whose second, with no round, keeps its soldiers; with no AP left, no fight is sent.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

[Collection("City")]
public class RobberFightTests
{
    readonly CityGame game;
    public RobberFightTests(CityGame game) { this.game = game; }

    const string Result = "look('BattleManager','battleResult'), look('BattleUI','failTitle.gameObject.activeSelf'), look('BattleUI','winTitle.gameObject.activeSelf'), look('BattleUI','resultButtons.activeSelf'), look('BattleUI','rewardItems[0].activeSelf'), look('BattleUI','rewardLabels[0].text')";
    const string Countdown = "look('UISystem','instance.timeDownlog.downTimeGameObj.activeSelf')", Gold = "look('GameSystem','Resources[Gold].Count')";

    // Opens the battle page, starts the fight and reads the field until the result's title shows, then the result page (and
    // the looks of more); returns the log and the readings.
    string Fight(List<string> field, string open = "tap('PreBattleUI','RobberAttackButton')", string start = "", string more = "")
    {
        game.Do(@"battleUI\.Show\(\) +: +True", open);
        string log = game.Do("FightCallback", start + "tap('BattleUI','StartBattleOnClick')");
        for (int i = 0; i < 200 && (field.Count == 0 || !field[^1].EndsWith("true")); i++)
        {
            string reading = game.Do("^FIELD\t", "print('FIELD', look('BattleField','currentState'), look('BattleField','rightTroops[0].ArmyGroup.SoldierCount'), look('BattleUI','winTitle.gameObject.activeSelf') or look('BattleUI','failTitle.gameObject.activeSelf'))");
            field.Add(Regex.Match(reading, @"FIELD\t.*").Value);
            log += reading;
        }
        return log + game.Do("^RESULT", "print('RESULT', " + Result + more + ")") + game.Do("^OUT", "tap('BattleUI','QuitBattleOnClick')", "print('OUT', look('UISystem','CurrentPage.name'))");
    }

    [Fact]
    public void AnInvadeAndTwoRobberFightsReplayToTheirResultKeepTheirLossesAndWithNoAPNothingIsSent()
    {
        string log = game.Do("^NOARMY", "tap('InvadeTroop','GoBattle',0,'[]',60,'Rival',2) print('NOARMY', look('UISystem','instance.commonDlg.contentLabel.text'))");
        Assert.Contains("NOARMY\tYou have no army to send.", log);
        game.Do("GetInvadeInfoFinish -+ with code:200", "tap('UISystem','instance.commonDlg.CloseButtonOnClick') tap('InvadeTroop','RequestInvadeCD')");
        Assert.Contains("NOCD\tfalse", game.Do("^NOCD", "print('NOCD', look('MainUI','invadeStateCtrl.gameObject.activeSelf'))"));

        // An invade left before its start (the seek page's countdown here 2 s) ends its countdown: it quits no battle after.
        game.Do(@"battleUI\.Show\(\) +: +True", "tap('InvadeTroop','GoBattle',1,'[{\"sid\":2,\"elv\":0,\"pos\":1,\"num\":10,\"trainLv\":1,\"heros\":[]}]',2,'Rival',2)");
        // The page first opened lays out the field's armies behind the loading page, which leaves it once they are in.
        for (int i = 0; i < 200 && game.Look("UISystem.LoadingPageIsShowing()")[0] != "false"; i++) { }
        log = game.Do("^LEFT", "tap('BattleUI','QuitBattleOnClick')", "print('LEFT', look('UISystem','CurrentPage.name'), " + Countdown + ")");
        System.Threading.Thread.Sleep(4000);
        log += game.Do("^AFTER", "print('AFTER')");
        Assert.Contains("LEFT\tCityUI\tfalse", log);
        Assert.DoesNotMatch(@"Exception|lua error", log);

        // The invade: the troops charge (the field's Battle state) and the rival's soldiers fall before the result shows.
        int gold = int.Parse(Regex.Match(game.Do("^BEFORE", "print('BEFORE', " + Gold + ")"), @"BEFORE\t(\d+)").Groups[1].Value);
        var field = new List<string>();
        log = Fight(field, "tap('InvadeTroop','GoBattle',1,'[{\"sid\":2,\"elv\":0,\"pos\":1,\"num\":10,\"trainLv\":1,\"heros\":[]}]',60,'Rival',2)",
            "look('PreBattleUI','currentInvadeTarget.rivalId', 10002) print('COUNTDOWN', " + Countdown + ") ");
        Assert.Contains("COUNTDOWN\ttrue", log);
        Assert.Contains(field, f => Regex.IsMatch(f, @"^FIELD\tBattle\t[1-9]\tfalse$"));
        Assert.Contains("RESULT\t1\tfalse\ttrue\ttrue\ttrue\tGold +150", log);
        Assert.Contains("OUT\tCityUI", log);
        Assert.Contains("STOPPED\tfalse", game.Do("^STOPPED", "print('STOPPED', " + Countdown + ")"));
        game.Do("GetInvadeInfoFinish -+ with code:200", "tap('InvadeTroop','RequestInvadeCD')");
        log = game.Do("^INVADED", "print('INVADED', look('GameSystem','Resources[LueDiLing].Count'), look('Player','InvadeWinTimes'), " + Gold + ", look('MainUI','invadeStateCtrl.gameObject.activeSelf'), look('MainUI','invadeStateCtrl.timer') > 3500)");
        Assert.Contains($"INVADED\t1\t1\t{gold}\ttrue\ttrue", log);

        // The list's cards show each robber's name and reward; the robber of 30 meets the 35 that the invade left, and its
        // reward's gold total is the server's.
        game.Do("GetRobberInfoFinish -+ with code:200", "tap('CityUI','AttackRobberOnClick')");
        log = game.Do("^CARDS", "local t, s = tap(look('RobberItem',''),'GetType'), 'CARDS' for i = 0, 2 do local c = tap(look('PreBattleUI','uiWrapConten.' .. i),'GetComponent',t) "
            + "s = s .. '|' .. look(c,'robber_name.text') .. ' ' .. look(c,'robberResouceNumGroup[0].text') end print(s)");
        Assert.Matches(@"CARDS\|\S+Robber Second Hero\[-\] 80\|\S+Robber Second Hero\[-\] 100\|\S+Robber Second Hero\[-\] 120", log);
        log = Fight(new List<string>(), more: ", look('BattleUI','gainSubCity.activeSelf'), look('BattleUI','subCityResIcon.spriteName'), look('BattleUI','subCityResNumLabel.text')")
            + game.Do("^GOLD", "print('GOLD', " + Gold + ")");
        Assert.Matches(@"""atkArmys"":\[\{""sid"":1,""elv"":0,""pos"":1,""num"":35,", log);
        Assert.Contains("OnHeroPKShow", log);
        Assert.Matches(@"RESULT\t1\tfalse\ttrue\ttrue\ttrue\tGold \+80\ttrue\tresource_1\t\d+/1000", log);
        Assert.Contains(@"""reward"":{""type"":[1],""id"":[0],""num"":[80],""total"":[" + (gold + 80) + "]}", log);
        Assert.Contains("GOLD\t" + (gold + 80), log);
        Assert.Contains("OUT\tCityUI", log);
        // The legion's first army in the game's model, as the army info shows it (the army page opens from city level 2).
        const string Army = "look('GameSystem', 'legionList[0].ArmyGroupList[0].";
        Assert.Contains("INFO\t20/", game.Do("^INFO", "print('INFO', " + Army + "SoldierCount') .. '/' .. " + Army + "MaxSoldierCount'))"));

        // The player file's one sweep takes the next robber: a second is refused with the server's message and leaves the list.
        game.Do("GetRobberInfoFinish -+ with code:200", "tap('CityUI','AttackRobberOnClick')");
        game.Do("robberCount: 1", "tap('PreBattleUI','RobberSweepButton')");
        System.Threading.Thread.Sleep(1500); // the sweep's reward lands a second later (PreBattleUI.hhh)
        game.Do("robberSweep", "tap('PreBattleUI','RobberSweepButton')");
        System.Threading.Thread.Sleep(1500);
        Assert.Contains("SWEEP\t1\tno sweep left", game.Do("^SWEEP", "print('SWEEP', look('PreBattleUI','robberList.Count'), look('UISystem','instance.commonDlg.contentLabel.text'))"));

        // The robber of 60 beats the 20 left with its first troop of 30; the lost fight shows no reward and no sub city.
        log = Fight(new List<string>(), more: ", look('BattleUI','gainSubCity.activeSelf'), look('BattleField','rightTroops[1].ArmyGroup.SoldierCount')");
        Assert.Matches(@"""atkArmys"":\[\{""sid"":1,""elv"":0,""pos"":1,""num"":20,", log);
        Assert.Contains("OnHeroPKShow", log);
        Assert.Matches(@"(?m)RESULT\t-1\ttrue\tfalse\ttrue\tfalse\t.*\tfalse\t30\r?$", log);
        Assert.Contains("OUT\tCityUI", log);

        // The two robber fights took the game's 2 AP: the tap raises the buy-AP dialog.
        game.Do("GetRobberInfoFinish -+ with code:200", "tap('CityUI','AttackRobberOnClick')");
        log = game.Do("^NOAP", "tap('PreBattleUI','RobberAttackButton')", "print('NOAP', look('Player','AP'), look('UISystem','instance.diamondCostDialog.IsVisible'), "
            + "look('UISystem','instance.diamondCostDialog.contentLabel.text'):find(TextManager.GetText('confirm_buy_ap'), 1, true))");
        Assert.Contains("NOAP\t0\ttrue\t1", log);
        Assert.DoesNotContain("viewRobberFormation", log);
        game.Do("^CLOSED", "tap('UISystem','instance.diamondCostDialog.NoButtonOnClick') tap('PreBattleUI','ButtonCloseOnClick') print('CLOSED')");
    }
}

// A robber fight skipped, on a game of its own booted afresh (the fights above spend the shared game's AP and robbers): the
// player file's first robber of 30 against the legion of 40, played through, is won with 25 of the legion left and its gold;
// skipped as soon as its skip button shows (the troop details in since the camera turned), it ends the same.
[CollectionDefinition("RobberSkip")] public class RobberSkipCollection : ICollectionFixture<CityGame> { }

[Collection("RobberSkip")]
public class RobberSkipTests
{
    readonly CityGame game;
    public RobberSkipTests(CityGame game) { this.game = game; }

    [Fact]
    public void ARobberFightSkippedAtOnceEndsAsPlayedThrough()
    {
        game.Do("GetRobberInfoFinish -+ with code:200", "tap('CityUI','AttackRobberOnClick')");
        game.Do(@"battleUI\.Show\(\) +: +True", "tap('PreBattleUI','RobberAttackButton')");
        // A drag on the field before the start leaves the camera its turn (the troop details come in as it ends).
        game.Do("FightCallback", "tap('BattleUI','BattleFieldOnDragStart', nil) tap('BattleUI','StartBattleOnClick')");
        const string Skip = "look('BattleUI','buttonSkipBattleForTroops.activeSelf')";
        for (int i = 0; i < 200 && game.Look(Skip)[0] != "true"; i++) { }
        Assert.Equal(new[] { "true", "true" }, game.Look(Skip, "look('BattleUI','troopDetailsShowing')"));
        // The skip ends the fight within its tap, before another frame plays: its result is read on the same line.
        Assert.Contains("SKIP\t1\tPower:25", game.Do("^SKIP\t", "tap('BattleUI','SkipBattleOnClick') print('SKIP', look('BattleManager','battleResult'), look('BattleUI','fightForceLeft.text'))"));
        for (int i = 0; i < 200 && game.Look("look('BattleUI','winTitle.gameObject.activeSelf') or look('BattleUI','failTitle.gameObject.activeSelf')")[0] != "true"; i++) { }
        Assert.Equal(new[] { "1", "true", "true", "Gold +80", "Power:25", "25" }, game.Look("look('BattleManager','battleResult')", "look('BattleUI','winTitle.gameObject.activeSelf')",
            "look('BattleUI','resultButtons.activeSelf')", "look('BattleUI','rewardLabels[0].text')", "look('BattleUI','fightForceLeft.text')", "tap('GameSystem','GetLegion',1).TotalSoldierCount"));
        Assert.DoesNotMatch(@"BattleLua\.(NextRound|SkipBattleOnClick|DefaultShowTroopDetails) not exists|Exception|lua error", game.Log);
    }
}
