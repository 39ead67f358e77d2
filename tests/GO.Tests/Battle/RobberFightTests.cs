// The fights through the game's own code on the game booted once (CityGame, 2 AP), each replayed on the battle page to its
// result and back to the city, the server keeping the legion's losses: the player's legion of 40 invades the player file's
// rival of 10 (refused with no army; the cooldown on the main page after the win; the loot of 150 gold not past the
// storehouse's 1000), then beats the robber of 30 (its reward on its label) and loses to the robber of 60; with no AP left,
// no fight is sent.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

public class RobberFightTests : IClassFixture<CityGame>
{
    readonly CityGame game;
    public RobberFightTests(CityGame game) { this.game = game; }

    const string Result = "look('BattleManager','battleResult'), look('BattleUI','failTitle.gameObject.activeSelf'), look('BattleUI','winTitle.gameObject.activeSelf'), look('BattleUI','resultButtons.activeSelf'), look('BattleUI','rewardLabels[0].text')";

    // Opens the battle page, starts the fight and reads the field until the result's title shows; returns the log and the readings.
    string Fight(List<string> field, string open = "tap('PreBattleUI','RobberAttackButton')", string start = "")
    {
        game.Do(@"battleUI\.Show\(\) +: +True", open);
        string log = game.Do("FightCallback", start + "tap('BattleUI','StartBattleOnClick')");
        for (int i = 0; i < 200 && (field.Count == 0 || !field[^1].EndsWith("true")); i++)
        {
            string reading = game.Do("^FIELD\t", "print('FIELD', look('BattleField','currentState'), look('BattleField','rightTroops[0].ArmyGroup.SoldierCount'), look('BattleUI','winTitle.gameObject.activeSelf') or look('BattleUI','failTitle.gameObject.activeSelf'))");
            field.Add(Regex.Match(reading, @"FIELD\t.*").Value);
            log += reading;
        }
        return log + game.Do("^RESULT", "print('RESULT', " + Result + ")") + game.Do("^OUT", "tap('BattleUI','QuitBattleOnClick')", "print('OUT', look('UISystem','CurrentPage.name'))");
    }

    [Fact]
    public void AnInvadeAndTwoRobberFightsReplayToTheirResultKeepTheirLossesAndWithNoAPNothingIsSent()
    {
        string log = game.Do("^NOARMY", "tap('InvadeTroop','GoBattle',0,'[]',60,'Rival',2) print('NOARMY', look('UISystem','instance.commonDlg.contentLabel.text'))");
        Assert.Contains("NOARMY\thas_no_army", log);
        game.Do("GetInvadeInfoFinish -+ with code:200", "tap('UISystem','instance.commonDlg.Show', false) tap('InvadeTroop','RequestInvadeCD')");
        Assert.Contains("NOCD\tfalse", game.Do("^NOCD", "print('NOCD', look('MainUI','invadeStateCtrl.gameObject.activeSelf'))"));

        // The invade: the troops charge (the field's Battle state) and the rival's soldiers fall before the result shows.
        var field = new List<string>();
        log = Fight(field, "tap('InvadeTroop','GoBattle',1,'[{\"sid\":2,\"elv\":0,\"pos\":1,\"num\":10,\"trainLv\":1,\"heros\":[]}]',60,'Rival',2)",
            "look('PreBattleUI','currentInvadeTarget.rivalId', 10002) ");
        Assert.Contains(field, f => Regex.IsMatch(f, @"^FIELD\tBattle\t[1-9]\tfalse$"));
        Assert.Contains("RESULT\t1\tfalse\ttrue\ttrue", log);
        Assert.Contains("OUT\tCityUI", log);
        game.Do("GetInvadeInfoFinish -+ with code:200", "tap('InvadeTroop','RequestInvadeCD')");
        log = game.Do("^INVADED", "print('INVADED', look('GameSystem','Resources[LueDiLing].Count'), look('Player','InvadeWinTimes'), look('GameSystem','Resources[Gold].Count'), look('MainUI','invadeStateCtrl.gameObject.activeSelf'), look('MainUI','invadeStateCtrl.timer') > 3500)");
        Assert.Contains("INVADED\t1\t1\t1000\ttrue\ttrue", log);
        // The invade's countdown (from its start) is over before the next fight.
        for (int i = 0; i < 60 && !game.Do("^COUNTDOWN", "print('COUNTDOWN', look('UISystem','instance.timeDownlog.downTimeGameObj.activeSelf'))").Contains("COUNTDOWN\tfalse"); i++)
            System.Threading.Thread.Sleep(2000);

        // The robber of 30 meets the 35 that the invade left, and its reward's gold total is the server's, past no loot.
        game.Do("GetRobberInfoFinish -+ with code:200", "tap('CityUI','AttackRobberOnClick')");
        log = Fight(new List<string>()) + game.Do("^GOLD", "print('GOLD', look('GameSystem','Resources[Gold].Count'))");
        Assert.Matches(@"""atkArmys"":\[\{""sid"":1,""elv"":0,""pos"":1,""num"":35,", log);
        Assert.Contains("OnHeroPKShow", log);
        Assert.Contains("RESULT\t1\tfalse\ttrue\ttrue\tGold +80", log);
        Assert.Contains(@"""reward"":{""type"":[1],""id"":[0],""num"":[80],""total"":[1080]}", log);
        Assert.Contains("GOLD\t1080", log);
        Assert.Contains("OUT\tCityUI", log);

        // The robber of 60 beats the 20 left.
        game.Do("GetRobberInfoFinish -+ with code:200", "tap('CityUI','AttackRobberOnClick')");
        log = Fight(new List<string>());
        Assert.Matches(@"""atkArmys"":\[\{""sid"":1,""elv"":0,""pos"":1,""num"":20,", log);
        Assert.Contains("RESULT\t-1\ttrue\tfalse\ttrue", log);
        Assert.Contains("OUT\tCityUI", log);

        // The two robber fights took CityGame's 2 AP.
        game.Do("GetRobberInfoFinish -+ with code:200", "tap('CityUI','AttackRobberOnClick')");
        log = game.Do("^NOAP", "tap('PreBattleUI','RobberAttackButton') print('NOAP', look('Player','AP'), look('UISystem','instance.diamondCostDialog.IsVisible'))");
        Assert.Contains("NOAP\t0\ttrue", log);
        Assert.DoesNotContain("viewRobberFormation", log);
    }
}
