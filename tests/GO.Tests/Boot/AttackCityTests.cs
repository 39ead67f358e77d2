// The attack-city page through the game's own code, typed as taps on the game booted once (CityGame): the player file's
// siege has city 102 owned by the family Pine, three troops at gate 1, one war log line, and a ranking that the player leads; the
// player leads the family Oak.
using Xunit;

[Collection("City")]
public class AttackCityTests
{
    readonly CityGame game;
    public AttackCityTests(CityGame game) { this.game = game; }

    [Fact]
    public void PageOpensWithTheCitysSiegeStateAndItsRankingShowsOnlyOnceTheWarIsOver()
    {
        game.Do("GetMyFamilyCityDataFinish", "tap('MainUI','ButtonAttackCityOnClick')", "tap('GridMapModel','OpenStateMap', 1, 102)");
        game.Do("RefreshCityLogs", "tap(look('StateMapUI','StateMapPage.cityPropertyDict[102]'),'StateCityOnClick')", "StateCitySummaryPanel.ButtonEnterAttackCityOnClick()");
        string log = game.Do("^PAGE", "print('PAGE', look('AttackCityUI','IsVisible'), look('AttackCityUI','cityFamilyLabel.text'), look('CitySummary','Instance.gateArmys[1]'), look('AttackCityUI','cityLogsLabel.text'))");
        Assert.Contains("PAGE\ttrue\tPine\t3\tOak declares war on the city.", log);

        log = game.Do("^REFUSED", "tap('AttackCityUI','ButtonRankOnClick', nil)", "print('REFUSED', look('UISystem','instance.commonDlg.contentLabel.text'), look('AttackCityUI','rankPage.activeSelf'))");
        Assert.Contains("REFUSED\tThe city war is not over yet.\tfalse", log);

        // The declare phase (as the siegePhaseChanged push sets it): the confirm shows once the path is found, and sends the declaration.
        log = game.Do("^DECLARE", "look('AttackCityModel','AttackCityState', 1)", "tap('AttackCityUI','DeclareWarOnClick')", "print('DECLARE', look('UISystem','instance.commonDlg.IsVisible'), look('GridMapModels','myFamilyGridMapModel.declarePathCost') > 0)");
        Assert.Contains("DECLARE\ttrue\ttrue", log);
        log = game.Do("CitySiegeFamilysFinish", "tap('UISystem','instance.commonDlg.YesButtonOnClick')");
        Assert.Contains("requestKey: game.atkcityHandler.acDeclareWar", log);
        log = game.Do("^DECLARED", "print('DECLARED', look('Player','Family.DeclareWarCityId'), look('GridMapModels','myFamilyGridMapModel.marchPathsForDeclare.Count'), look('CitySummary','Instance.declareFamilys[0].familyName'))");
        Assert.Matches(@"DECLARED\t102\t[1-9]\tOak", log);

        // The war ends (the phase that the server's siegePhaseChanged push sets); the rank button asks for the ranking.
        game.Do("AcRankDataFinish -+ with code:200", "look('AttackCityModel','AttackCityState', 5)", "tap('AttackCityUI','ButtonRankOnClick', nil)");
        log = game.Do("^RANKING", "print('RANKING', look('AttackCityUI','rankPageUI.attackCityRankDatas[0].nick'), look('AttackCityUI','rankPageUI.attackCityRankDatas[1].nkill'), look('AttackCityUI','rankPageUI.playerSelfMsgCtrl.pointLabel.text'), look('AttackCityUI','rankPageUI.rankPageBar.activeSelf'))");
        Assert.Contains("RANKING\tTester\t80\t120\ttrue", log);
    }
}
