// The global map, the state map and the stroll through the game's own code, typed as taps on the game booted once
// (CityLevel2Game): state 1 holds the realm's city 101 (the family's), 102 of another realm and the neutral 103; the family's
// troop marches from 101 on 102, on the path that its declaration finds. A city item is placed on the global map by hand (the scripts place them from data).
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
    public void FamilyTroopMarchesAlongItsPathOnTheStateMap()
    {
        // The family declares on city 102 through the attack-city page, which finds its path; the war's end closes the page.
        OpenGlobalMapWithACity();
        game.Do("GetMyFamilyCityDataFinish", "look(item,'id',101) tap(item,'OnClick')");
        game.Do("CitySiegeFamilysFinish", "tap(look('StateMapUI','StateMapPage.cityPropertyDict[102]'),'StateCityOnClick')", "StateCitySummaryPanel.ButtonEnterAttackCityOnClick()");
        game.Do("siegePhaseChanged", "tap('AttackCityUI','DeclareWarOnClick')", "tap('UISystem','instance.commonDlg.YesButtonOnClick')");
        game.Do("GetMyFamilyCityDataFinish", "tap('GridMapModel','OpenStateMap', 1, 102)");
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
        // The diamonds before the stroll: the find adds to them.
        string diamonds = Regex.Match(game.Do("^BEFORE", "print('BEFORE', look('Player','YuanBao'))"), @"BEFORE\t(\d+)").Groups[1].Value;
        // The main page's button opens the stroll page and resets its reels; its start button strolls, and again pauses.
        string log = game.Do("^OPEN", "tap('MainUI','ButtonStateCtrRandomOnClick') print('OPEN')");
        Thread.Sleep(500);
        log += game.Do("RandomEventFinish.*\\n", "print('REELS', look('CityUI','tigerMachinePage.tigerMachine.slotScrollViews[0].transform.localPosition.y')) tap('CityUI','tigerMachinePage.ButtonStartStrollOnClick')");
        game.Do("^PAUSED", "tap('CityUI','tigerMachinePage.ButtonStartStrollOnClick') print('PAUSED')");
        Assert.Contains("REELS\t3.0", log);
        Assert.DoesNotContain("Coroutine couldn't be started", log);
        // At city level 2 the stroll spends 2 of the game's 4 AP and draws an event of the level's rows: the seeded draw's first
        // finds 5 diamonds (resource 18).
        var reply = Regex.Match(log, "\"apValue\":(\\d+),.*\"event\":(\\d+),\"nStrollTotal\":(\\d+),\"reward\":\\{\"type\":\\[1\\],\"id\":\\[18\\],\"num\":\\[5\\],\"total\":\\[(\\d+)\\]");
        Assert.Equal("2", reply.Groups[1].Value);
        Assert.Equal(int.Parse(diamonds) + 5, int.Parse(reply.Groups[4].Value));
        Thread.Sleep(6000);
        log = game.Do("^STROLLED", "print('STROLLED', look('Player','AP'), tostring(look('CityUI','tigerMachinePage.lastRandomEventLog.RandomEvent.type')), look('GameSystem','Resources[18].Count'))");
        Assert.Contains($"STROLLED\t2\t{(RandomEventType)int.Parse(reply.Groups[2].Value)}\t{reply.Groups[4].Value}", log);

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

        // The dialog's yes buys AP at its price: filled to the VIP limit (100 + 10) for 50 diamonds, the VIP's one buy a day,
        // after which the yes buys none.
        game.Do("HandleBuyAPFinish", "diamonds = look('Player','YuanBao')", "tap('UISystem','instance.diamondCostDialog.YesButtonOnClick')");
        Assert.Contains("BOUGHT\t110\t50\t1", game.Do("^BOUGHT", "print('BOUGHT', look('Player','AP'), diamonds - look('Player','YuanBao'), look('Player','APBuyTimes'))"));
        log = game.Do("^LIMIT", "tap('UISystem','ConfirmBuyAPResult',true) print('LIMIT', look('UISystem','instance.commonDlg.contentLabel.text'))");
        Assert.Contains("LIMIT\tNo more AP can be bought today.", log);
        Assert.DoesNotContain("apBuy", log);

        // The player file's two robbers that strolls killed: their reward item, opened with the page, gives 2 × 50 gold once.
        Assert.Contains("ITEM\ttrue", game.Do("^ITEM", "item, gold = look('CityUI','tigerMachinePage.EventList[\"KillRobber\"]'), look('GameSystem','Resources[Gold].Count')",
            "print('ITEM', look(item,'gameObject.activeSelf'))"));
        game.Do("GetKillRobbersReword", "tap('CityUI','tigerMachinePage.ButtonGetRobberRewordOnClick')");
        Assert.Contains("KILLED\ttrue\t100\tfalse", game.Do("^KILLED", "print('KILLED', look(item,'gameObject.activeSelf') == false, look('GameSystem','Resources[Gold].Count') - gold, look('CityUI','tigerMachinePage.HasKillRobbersRewards'))"));
    }

    [Fact]
    public void StrollsCloseButtonShowsItsDialogsTitleAndText()
    {
        game.Do("^OPEN", "tap('MainUI','ButtonStateCtrRandomOnClick') print('OPEN')");
        string log = game.Do("^CLOSED", "tap('CityUI','tigerMachinePage.ButtonCloseStrollOnClick')",
            "print('CLOSED', look('UISystem','instance.tigerMachineDlg.IsVisible'), look('UISystem','instance.tigerMachineDlg.titleLabel.text'), look('UISystem','instance.tigerMachineDlg.contentLabel.text'))");
        Assert.Contains("CLOSED\ttrue\tStroll\tThe stroll goes on while its page is closed", log);
        Assert.DoesNotContain("TigerMachineDialogLua.InitDialog not exists", log);
        game.Do("=>", "tap('UISystem','instance.tigerMachineDlg.YesButtonOnClick')");
    }
}
