// The robber fight through the game's own code on the game booted once (CityGame): the player's legion of 40 against the
// player file's robbers of 60 (lost) and 30 (won) and its one sweep (a second refused), each fight replayed on the battle
// page to its result (the won reward on its label) and back to the city; the invade fight against the player file's rival
// likewise from the start button, which ends the countdown that the invade started, and its loot on the result page.
using System.Text.RegularExpressions;
using Xunit;

[Collection("Map")]
public class RobberFightTests
{
    readonly CityGame game;
    public RobberFightTests(CityGame game) { this.game = game; }

    const string Result = "look('BattleManager','battleResult'), look('BattleUI','failTitle.gameObject.activeSelf'), look('BattleUI','winTitle.gameObject.activeSelf'), look('BattleUI','resultButtons.activeSelf'), look('BattleUI','rewardItems[0].activeSelf'), look('BattleUI','rewardLabels[0].text')";
    const string Countdown = "look('UISystem','instance.timeDownlog.downTimeGameObj.activeSelf')";

    string Fight(string open = "tap('PreBattleUI','RobberAttackButton')", string start = "")
    {
        game.Do(@"battleUI\.Show\(\) +: +True", open);
        string log = game.Do("OnShowResultTitle not exists", start + "tap('BattleUI','StartBattleOnClick')");
        return log + game.Do("^RESULT", "print('RESULT', " + Result + ")") + game.Do("^OUT", "tap('BattleUI','QuitBattleOnClick')", "print('OUT', look('UISystem','CurrentPage.name'))");
    }

    [Fact]
    public void WithNoAPNothingIsSentThenALostAndAWonFightReplayToTheirResultAndLeadBackToTheCity()
    {
        game.Do("GetRobberInfoFinish -+ with code:200", "tap('CityUI','AttackRobberOnClick')");
        // The buy-AP dialog's text (the placeholder dialog reads visible whether raised or not), blank before the tap.
        string log = game.Do("^NOAP", "look('UISystem','instance.diamondCostDialog.contentLabel.text','') look('Player','AP', 0) tap('PreBattleUI','RobberAttackButton')",
            "print('NOAP', look('UISystem','instance.diamondCostDialog.contentLabel.text'):find(TextManager.GetText('confirm_buy_ap'), 1, true))");
        Assert.Contains("NOAP\t1", log);
        Assert.DoesNotContain("viewRobberFormation", log);

        game.Do("^AP", "tap('UISystem','instance.diamondCostDialog.NoButtonOnClick') look('Player','AP', 100) print('AP')");
        log = Fight();
        Assert.Contains("OnHeroPKShow", log);
        Assert.Contains("RESULT\t-1\ttrue\tfalse\ttrue\tfalse", log);
        Assert.Contains("OUT\tCityUI", log);

        game.Do("GetRobberInfoFinish -+ with code:200", "tap('CityUI','AttackRobberOnClick')");
        game.Do("robberCount: 1", "tap('PreBattleUI','RobberSweepButton')");
        System.Threading.Thread.Sleep(1500); // the sweep's reward lands a second later (PreBattleUI.hhh)
        // The player file's one sweep is spent: a second is refused with the server's message and leaves the list.
        game.Do("robberSweep", "tap('PreBattleUI','RobberSweepButton')");
        System.Threading.Thread.Sleep(1500);
        Assert.Contains("SWEEP\t1\tno sweep left", game.Do("^SWEEP", "print('SWEEP', look('PreBattleUI','robberList.Count'), look('UISystem','instance.commonDlg.contentLabel.text'))"));
        log = Fight() + game.Do("^GOLD", "print('GOLD', look('GameSystem','Resources[Gold].Count'))");
        Assert.Contains("OnHeroPKShow", log);
        Assert.Contains("RESULT\t1\tfalse\ttrue\ttrue\ttrue\tGold +80", log);
        Assert.Contains("OUT\tCityUI", log);
        Assert.Equal(Regex.Match(log, @"""reward"":\{""type"":\[1\],""id"":\[0\],""num"":\[80\],""total"":\[(\d+)\]").Groups[1].Value, Regex.Match(log, @"GOLD\t(\d+)").Groups[1].Value);
    }

    [Fact]
    public void AnInvadeFightSentFromTheBattlePageReplaysToItsResultAndLeadsBackToTheCity()
    {
        string log = Fight("tap('InvadeTroop','GoBattle',1,'[{\"sid\":2,\"elv\":0,\"pos\":1,\"num\":30,\"trainLv\":1,\"heros\":[]}]',60,'Rival',2)",
            "look('PreBattleUI','currentInvadeTarget.rivalId', 10002) print('COUNTDOWN', " + Countdown + ") ");
        Assert.Contains("COUNTDOWN\ttrue", log);
        Assert.Contains("requestKey: game.invadeHandler.invadeFight", log);
        Assert.Contains("RESULT\t1\tfalse\ttrue\ttrue\ttrue\tGold +150", log);
        Assert.Contains("OUT\tCityUI", log);
        Assert.Contains("STOPPED\tfalse", game.Do("^STOPPED", "print('STOPPED', " + Countdown + ")"));
    }
}
