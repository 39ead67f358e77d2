// The global map, the state map and the stroll through the game's own code, typed as taps on the game booted once
// (CityLevel2Game): state 1 holds the realm's city 101 (the family's), 102 of another realm and the neutral 103; the family's
// troop marches from 101 on 102. A city item is placed on the global map by hand (the scripts place them from data).
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

[Collection("Map")]
public class MapJobTests
{
    readonly CityLevel2Game game;
    public MapJobTests(CityLevel2Game game) { this.game = game; }

    void OpenGlobalMapWithACity()
    {
        game.Do("RealmUICtrl.Open", "tap('MainUI','ButtonAttackCityOnClick')");
        Thread.Sleep(2000);
        game.Do("^ITEM", "item = tap(look('GlobalMapUI','globalMapManager.cityParentTrans.gameObject'),'AddComponent',look('GlobalMapCityItem','')) print('ITEM')");
    }

    [Fact]
    public void GlobalMapDragsWithinItsBoundsAndOpensOnlyAKnownCitysStateMap()
    {
        OpenGlobalMapWithACity();
        game.Do("^W", "w = look('GlobalMapUI','globalMapManager.cameraWalker') w:OnDragStartEvent() print('W')");
        string log = game.Do("^DRAG", "w:OnDragEvent({x=-800,y=400}) a = look(w,'transform.localPosition.x') w:OnDragEvent({x=-1200,y=0}) b = look(w,'transform.localPosition.x')",
            "w:OnDragEvent({x=-100,y=0}) print('DRAG', a, b, look(w,'transform.localPosition.x'), look(w,'transform.localPosition.z')) w:OnDragEndEvent()");
        Assert.Contains("DRAG\t2000.0\t5000.0\t5000.0\t-1000.0", log);

        log = game.Do("^UNKNOWN", "look(item,'id',999) tap(item,'OnClick') print('UNKNOWN', look('UISystem','instance.commonDlg.contentLabel.text'))");
        Assert.Contains("UNKNOWN\tThis state's map is not open yet.", log);
        Assert.DoesNotContain("StateMapUI", log);

        log = game.Do("GetMyFamilyCityDataFinish", "look(item,'id',101) tap(item,'OnClick')");
        Assert.Contains("requestKey: game.atkcityHandler.getStateCityData", log);
        log = game.Do("^STATE", "print('STATE', look('StateMapUI','CurrentStateId'), look('StateMapUI','StateMapPage.selfCityCount'), look('StateMapUI','StateMapPage.otherCityCount'))");
        Assert.Contains("STATE\t1\t1\t1", log);
    }

    [Fact]
    public void ARealm2PlayerOpensTheStateMapWithItsGovernorsPrompt()
    {
        OpenGlobalMapWithACity();
        game.Do("GetMyFamilyCityDataFinish", "look('Player','Realm',2) look(item,'id',101) tap(item,'OnClick')");
        Thread.Sleep(2000);
        string log = game.Do("^GOVERNOR", "print('GOVERNOR', look('StateMapUI','IsVisible'), look('StateMapUI','governorPromptLabel.text')) look('Player','Realm',1)");
        Assert.Contains("GOVERNOR\ttrue\tMy lord, I govern Realm 2 for you.", log);
    }

    [Fact]
    public void FamilyTroopMarchesAlongItsPathOnTheStateMap()
    {
        // The family's path to the city it marches on, found as the attack-city page's declaration finds it.
        OpenGlobalMapWithACity();
        game.Do("^PATH", "GridMapModels.myFamilyGridMapModel:FindMarchPath(true, true, 102) print('PATH')");
        game.Do("GetMyFamilyCityDataFinish", "look(item,'id',101) tap(item,'OnClick')");
        Thread.Sleep(2000);
        const string Troop = "look('MapTroopManager','visibleMapTroopModels[0].mapCell.siteId'), look('MapTroopManager','visibleMapTroopModels[0].mapTroop.transform.localPosition.x')";
        var first = Regex.Match(game.Do("^AT\t", "print('AT', " + Troop + ")"), @"AT\t(\d+)\t([\d.]+)");
        Thread.Sleep(2500);
        var then = Regex.Match(game.Do("^AT\t", "print('AT', " + Troop + ")"), @"AT\t(\d+)\t([\d.]+)");
        Assert.Contains(first.Groups[1].Value, new[] { "200", "201", "202", "203", "204" });
        Assert.True(double.Parse(then.Groups[2].Value) > double.Parse(first.Groups[2].Value));
    }

    [Fact]
    public void StrollSpinsToTheServersEventAddsItsFindRestartsAfterAPauseAndTooLittleApSendsNothing()
    {
        // The diamonds before the stroll: a diamond find adds to them.
        string diamonds = Regex.Match(game.Do("^BEFORE", "print('BEFORE', look('Player','YuanBao'))"), @"BEFORE\t(\d+)").Groups[1].Value;
        // The main page's button opens the stroll page and resets its reels; its start button strolls, and again pauses.
        string log = game.Do("^OPEN", "tap('MainUI','ButtonStateCtrRandomOnClick') print('OPEN')");
        Thread.Sleep(500);
        log += game.Do("RandomEventFinish.*\\n", "print('REELS', look('CityUI','tigerMachinePage.tigerMachine.slotScrollViews[0].transform.localPosition.y')) tap('CityUI','tigerMachinePage.ButtonStartStrollOnClick')");
        game.Do("^PAUSED", "tap('CityUI','tigerMachinePage.ButtonStartStrollOnClick') print('PAUSED')");
        Assert.Contains("REELS\t3.0", log);
        Assert.DoesNotContain("Coroutine couldn't be started", log);
        // At city level 2 the stroll spends 2 of the game's 4 AP and draws an event of the level's rows.
        var reply = Regex.Match(log, "\"apValue\":(\\d+),.*\"event\":(\\d+),\"nStrollTotal\":(\\d+)(?:,\"reward\":\\{\"type\":\\[(\\d+)\\],\"id\":\\[(\\d+)\\],\"num\":\\[(\\d+)\\],\"total\":\\[(\\d+)\\])?");
        Assert.Equal("2", reply.Groups[1].Value);
        bool resource = reply.Groups[4].Value == "1";
        Thread.Sleep(6000);
        string check = resource ? "look('GameSystem','Resources[" + reply.Groups[5].Value + "].Count')" : "'-'";
        log = game.Do("^STROLLED", "print('STROLLED', look('Player','AP'), tostring(look('CityUI','tigerMachinePage.lastRandomEventLog.RandomEvent.type')), " + check + ")");
        Assert.Contains($"STROLLED\t{reply.Groups[1].Value}\t{(RandomEventType)int.Parse(reply.Groups[2].Value)}\t{(resource ? reply.Groups[7].Value : "-")}", log);
        if (resource && reply.Groups[5].Value == "18") Assert.Equal(int.Parse(diamonds) + int.Parse(reply.Groups[6].Value), int.Parse(reply.Groups[7].Value));

        // The restart sends one stroll, which the next tap pauses: the last stroll's log line, parked, asks for none.
        game.Do("RandomEventFinish", "tap('CityUI','tigerMachinePage.ButtonStartStrollOnClick')");
        game.Do("^PAUSED", "tap('CityUI','tigerMachinePage.ButtonStartStrollOnClick') print('PAUSED')");
        Thread.Sleep(3000);
        log = game.Do("^RESTARTED", "print('RESTARTED', look('Player','StrollTotalCount'))");
        Assert.Contains("RESTARTED\t" + (int.Parse(reply.Groups[3].Value) + 1), log);

        // The two strolls took the 4 AP: the tap raises the buy-AP dialog.
        log = game.Do("^LOW", "tap('CityUI','tigerMachinePage.ButtonStartStrollOnClick')", "print('LOW', look('UISystem','instance.diamondCostDialog.IsVisible'), "
            + "look('UISystem','instance.diamondCostDialog.contentLabel.text'):find(TextManager.GetText('confirm_buy_ap'), 1, true))");
        Thread.Sleep(1000);
        log += game.Do("^AFTER", "print('AFTER')");
        Assert.Contains("LOW\ttrue\t1", log);
        Assert.DoesNotContain("game.cityHandler.stroll", log);
    }
}
