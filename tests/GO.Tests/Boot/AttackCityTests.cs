// The attack-city page through the game's own code, typed as taps on the game booted once (CityGame): the player file's
// siege is in the declare phase and ends (the result phase, pushed) a few seconds after a declaration; city 102 is owned by
// the family Pine, three troops at gate 1, one war log line, a ranking that the player leads; the player leads the family Oak.
using System.Text.Json.Nodes;
using Xunit;

[Collection("City")]
public class AttackCityTests
{
    readonly CityGame game;
    public AttackCityTests(CityGame game) { this.game = game; }

    const string OpenPage = "tap(look('StateMapUI','StateMapPage.cityPropertyDict[102]'),'StateCityOnClick')", EnterPage = "StateCitySummaryPanel.ButtonEnterAttackCityOnClick()";

    [Fact]
    public void ADeclarationInTheDeclarePhaseIsTakenAndTheRankingShowsOnlyOnceTheWarIsOver()
    {
        game.Do("GetMyFamilyCityDataFinish", "tap('MainUI','ButtonAttackCityOnClick')", "tap('GridMapModel','OpenStateMap', 1, 102)");
        game.Do("CitySiegeFamilysFinish", OpenPage, EnterPage);
        string log = game.Do("^PAGE", "print('PAGE', look('AttackCityUI','IsVisible'), look('AttackCityModel','AttackCityState'), look('AttackCityUI','cityFamilyLabel.text'), look('CitySummary','Instance.gateArmys[1]'), look('CitySummary','Instance.declareFamilys[0].familyName'))");
        Assert.Contains("PAGE\ttrue\tDeclare\tPine\t3\tOak", log);

        log = game.Do("^REFUSED", "tap('AttackCityUI','ButtonRankOnClick', nil)", "print('REFUSED', look('UISystem','instance.commonDlg.contentLabel.text'), look('AttackCityUI','rankPage.activeSelf'))");
        Assert.Contains("REFUSED\tThe city war is not over yet.\tfalse", log);

        // The confirm shows once the path is found, and sends the declaration.
        log = game.Do("^DECLARE", "tap('AttackCityUI','DeclareWarOnClick')", "print('DECLARE', look('UISystem','instance.commonDlg.IsVisible'), look('GridMapModels','myFamilyGridMapModel.declarePathCost') > 0)");
        Assert.Contains("DECLARE\ttrue\ttrue", log);
        log = game.Do("CitySiegeFamilysFinish", "tap('UISystem','instance.commonDlg.YesButtonOnClick')");
        Assert.Contains("AcDeclareWarFinish --------------- with code:200", log);
        log = game.Do("^DECLARED", "print('DECLARED', look('Player','Family.DeclareWarCityId'), look('GridMapModels','myFamilyGridMapModel.marchPathsForDeclare.Count'), look('CitySummary','Instance.declareFamilys[0].familyName'))");
        Assert.Matches(@"DECLARED\t102\t[1-9]\tOak", log);

        // The war ends (the server's siegePhaseChanged push closes the page); opened again, the page shows the war's log and ranking.
        for (int i = 0; i < 30 && !game.Do("^PHASE", "print('PHASE', look('AttackCityModel','AttackCityState'))").Contains("PHASE\tResult"); i++) System.Threading.Thread.Sleep(1000);
        game.Do("GetMyFamilyCityDataFinish", "tap('GridMapModel','OpenStateMap', 1, 102)");
        game.Do("RefreshCityLogs", OpenPage, EnterPage);
        log = game.Do("^ENDED", "print('ENDED', look('AttackCityModel','AttackCityState'), look('AttackCityUI','cityLogsLabel.text'))");
        Assert.Contains("ENDED\tResult\tOak declares war on the city.", log);
        game.Do("AcRankDataFinish -+ with code:200", "tap('AttackCityUI','ButtonRankOnClick', nil)");
        log = game.Do("^RANKING", "print('RANKING', look('AttackCityUI','rankPageUI.attackCityRankDatas[0].nick'), look('AttackCityUI','rankPageUI.attackCityRankDatas[1].nkill'), look('AttackCityUI','rankPageUI.playerSelfMsgCtrl.pointLabel.text'), look('AttackCityUI','rankPageUI.rankPageBar.activeSelf'))");
        Assert.Contains("RANKING\tTester\t80\t120\ttrue", log);
    }

    [Fact]
    public void ACitysTapShowsItsSummaryWhoseEnterButtonOpensThePage()
    {
        game.Do("GetMyFamilyCityDataFinish", "tap('MainUI','ButtonAttackCityOnClick')", "tap('GridMapModel','OpenStateMap', 1, 102)");
        const string Shown = "look('StateMapUI','StateMapPage.StateCitySummaryPage.activeSelf')";
        string log = game.Do("^SUMMARY", "print('HIDDEN', " + Shown + ")", OpenPage, "print('SUMMARY', " + Shown + ", look('StateCitySummary','CityName.text'))");
        Assert.Contains("HIDDEN\tfalse", log);
        Assert.Contains("SUMMARY\ttrue\tCity 102", log);

        game.Do("GetCitySummeryFinish", "tap('StateCitySummary','ButtonEnterAttackCity.onClick[0].Execute')");
        Assert.Equal(new[] { "true", "102" }, game.Look("look('AttackCityUI','IsVisible')", "look('CitySummary','Instance.cityId')"));
    }
}

// The game with the player file's siege in the send-army phase (until far off): the family has declared on city 102, whose
// gate 1 holds two troops of others and the player's second legion; the first legion is at home.
public class SendArmyGame : CityGame { public SendArmyGame() : base(1, 2, s => (s["siege"]["phase"], s["siege"]["tSendEnd"]) = (2, 4102444800000)) { } }
[CollectionDefinition("SendArmy")] public class SendArmyCollection : ICollectionFixture<SendArmyGame> { }

[Collection("SendArmy")]
public class AttackCitySendArmyTests
{
    readonly SendArmyGame game;
    public AttackCitySendArmyTests(SendArmyGame game) { this.game = game; }

    [Fact]
    public void ALegionSentToAGateIsListedThereAndRecalledHome()
    {
        game.Do("Load city textures - Done", "tap('MainUI','ButtonAttackCityOnClick')");
        game.Do("GetMyFamilyCityDataFinish", "tap('GridMapModel','OpenStateMap', 1, 102)");
        game.Do("RefreshCityLogs", "tap(look('StateMapUI','StateMapPage.cityPropertyDict[102]'),'StateCityOnClick')", "StateCitySummaryPanel.ButtonEnterAttackCityOnClick()");
        game.Do("GetCityGatePreWarDatafinish", "tap('AttackCityUI','CityGateOnClick', look('AttackCityUI','cityPage.Gate1'))");
        Assert.Equal(new[] { "3", "Ash", "true" }, game.Look("look('AttackCityUI','attackArmyItems.Count')", "look('AttackCityUI','attackArmyItems[0].playerNameLabel.text')", "look('AttackCityUI','armyPageTroopsBar.activeSelf')"));

        // The troops bar shows the first legion; its send asks first, and the legion leaves for the gate's list.
        game.Do("^ASK", "tap('AttackCityUI','ArmysPageArrangeTroopsButtonOnClick', nil)", "tap('AttackCityUI','ArmysPageSendTroopsButtonOnClick', nil)", "print('ASK')");
        Assert.Contains("ACSendTroopFinish --------------- with code:200", game.Do("GetCityGatePreWarDatafinish", "tap('UISystem','instance.commonDlg.YesButtonOnClick')"));
        Assert.Equal(new[] { "4", "10001-1", "Power: 40", "attackCity" }, game.Look("look('AttackCityUI','attackArmyItems.Count')", "look('AttackCityUI','attackArmyItems[3].troopId')",
            "look('AttackCityUI','attackArmyItems[3].fightForceLabelRed.text')", "tap('GameSystem','GetLegion', 1).DispatchState"));

        game.Do("^RECALL", "tap('AttackCityUI','attackArmyItems[3].RecallArmyOnClick')", "print('RECALL')");
        Assert.Contains("AcRecallTroopFinish --------------- with code:200", game.Do("GetCityGatePreWarDatafinish", "tap('UISystem','instance.commonDlg.YesButtonOnClick')"));
        Assert.Equal(new[] { "3", "none", "The troop is on its way home." }, game.Look("look('AttackCityUI','attackArmyItems.Count')", "tap('GameSystem','GetLegion', 1).DispatchState",
            "look('UISystem','instance.commonDlg.contentLabel.text')"));
    }
}

// The game with the player file's siege in the war (InWar): the player's second legion, two armies of 10 and 30 men, has
// arrived at gate 1 of city 102 first, before Ash and Elm, against the defender Rival's 25 men and the city's guards.
public class InWarGame : CityGame
{
    public InWarGame() : base(1, 2, s =>
    {
        (s["siege"]["phase"], s["siege"]["tSiegeStart"], s["siege"]["myTroops"][0]["tArrive"], s["siege"]["wars"][0]["troops"][3]["army"][0]["num"]) = (4, 1765000000000, 0, 25);
        s["legions"][1]["group"] = JsonNode.Parse("[ { \"sid\": 1, \"num\": 10, \"pos\": 1, \"hpos\": { \"1\": 1004 } }, { \"sid\": 1, \"num\": 30, \"pos\": 2, \"hpos\": { } } ]");
    }) { }
}
[CollectionDefinition("InWar")] public class InWarCollection : ICollectionFixture<InWarGame> { }

[Collection("InWar")]
public class AttackCityInWarTests
{
    readonly InWarGame game;
    public AttackCityInWarTests(InWarGame game) { this.game = game; }

    [Fact]
    public void AGateOfATroopOfTwoArmiesListsItsRoundsAndAReplayedRoundShowsBothNames()
    {
        game.Do("Load city textures - Done", "tap('MainUI','ButtonAttackCityOnClick')");
        game.Do("GetMyFamilyCityDataFinish", "tap('GridMapModel','OpenStateMap', 1, 102)");
        // The family's troops are placed once their leaders' animations have loaded, some frames after the reply.
        string[] placed = null;
        for (var end = System.DateTime.Now.AddSeconds(10); (placed == null || placed[1] != "1") && System.DateTime.Now < end; System.Threading.Thread.Sleep(200))
            placed = game.Look("look('WorldMapModel','toDeclareCityTroopModels.Count')", "look('MapTroopManager','visibleMapTroopModels.Count')");
        Assert.Equal(new[] { "1", "1" }, placed);
        game.Do("RefreshCityLogs", "tap(look('StateMapUI','StateMapPage.cityPropertyDict[102]'),'StateCityOnClick')", "StateCitySummaryPanel.ButtonEnterAttackCityOnClick()");
        // The troop falls to Rival and leaves the gate with both armies; Ash beats Rival, then Ash and Elm fall to the guards.
        game.Do("GetCityGateInWarDataFinish", "tap('AttackCityUI','CityGateOnClick', look('AttackCityUI','cityPage.Gate1'))");
        Assert.Equal(new[] { "4", "Ash", "Rival", "Elm" }, game.Look("look('AttackCityUI','usedAttackProgressItemList.Count')", "look('AttackCityUI','usedAttackProgressItemList[1].attackerNameLabel.text')",
            "look('AttackCityUI','usedAttackProgressItemList[1].defencerNameLabel.text')", "look('AttackCityUI','usedAttackProgressItemList[3].attackerNameLabel.text')"));

        game.Do(@"battleUI\.Show\(\) +: +True", "tap('AttackCityUI','usedAttackProgressItemList[1].OnClick')");
        Assert.Equal(new[] { "Ash", "Rival" }, game.Look("look('BattleUI','playerNameLeft.text')", "look('BattleUI','playerNameRight.text')"));
        // Back on the map, the game still answers.
        game.Do("GetMyFamilyCityDataFinish", "tap('BattleUI','QuitBattleOnClick')");
        Assert.Contains("GetCityGateInWarDataFinish --------------- with code:200", game.Do("GetCityGateInWarDataFinish", "tap('AttackCityUI','CityGateOnClick', look('AttackCityUI','cityPage.Gate1'))"));
    }
}
