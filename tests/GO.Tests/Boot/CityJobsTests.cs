// The city's jobs through the game's own code, typed as taps on the game booted once (CityGame): the player file has
// StoreHouse 1, House 2, Field 1, Mill 1 and the institute 1 (prosperity 6, past the first level-up's need of 5), 300 wood,
// no stone, 500 diamonds, 2 recruit orders.
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

/// <summary>
/// Every class in the City collection shares one CityGame, at city level 1 with 2 AP.
/// </summary>
[Collection("City")]
public class CityJobsTests
{
    readonly CityGame game;
    public CityJobsTests(CityGame game) { this.game = game; }

    /// <summary>
    /// These two Lua expressions, the common dialog's visibility and its text, are appended to
    /// prints.
    /// </summary>
    const string Dialog = "look('UISystem','instance.commonDlg.IsVisible'), look('UISystem','instance.commonDlg.contentLabel.text')";

    [Fact]
    public void UpgradeTakesTheTableCostAndFinishesByItselfOrAtOnceForDiamonds()
    {
        // BuildStart's own result is printed: the file holds no stone, so the House is refused and
        // the dialog names the missing resource.
        string log = game.Do("^UP\t", "print('UP', look('GameSystem','Buildings[House]'):BuildStart(), " + Dialog + ")");
        Assert.Contains("UP\tfalse\ttrue\tNot enough Stone.", log);

        // Each start waits for its StartFinish line before the next one is typed.
        game.Do("StartFinish", "look('GameSystem','Buildings[Mill]'):BuildStart()");
        game.Do("StartFinish", "look('GameSystem','Buildings[Field]'):BuildStart()");
        log = game.Do("^STARTED", "print('STARTED', look('GameSystem','Resources[Wood].Count'), look('GameSystem','Buildings[Field].BuildState'), look('GameSystem','Buildings[Field].BuildingRemainingTime') > 200)");
        // Worked: the two starts together leave 100 of the 300 wood.
        Assert.Contains("STARTED\t100\tBuilding\ttrue", log);

        // UpgradeImmediately pays with diamonds, and the wait lasts until the server answers the
        // finish.
        game.Do("HandleBuildFinishCDFinish", "look('GameSystem','Buildings[Field]'):UpgradeImmediately()");
        log = game.Do("^DONE", "print('DONE', look('GameSystem','Buildings[Field].Level'), look('Player','YuanBao'), look(tap('CityUI','GetBuildingItemByID', 2), 'nameTex.text'))");
        // Worked: the Field reaches level 2 and the diamonds fall from 500 to 496. The building's
        // label ends in 2.
        Assert.Matches(@"DONE\t2\t496\t.*2", log);

        // No lines are typed here. The wait only lasts until the server reports the Mill's timed
        // finish, bid 3.
        game.Do("\"isInstant\":0,.*\"bid\":3");
        log = game.Do("^TIMED", "print('TIMED', look('GameSystem','Buildings[Mill].Level'), look('GameSystem','Buildings[Mill].BuildState'), look(tap('CityUI','GetBuildingItemByID', 3), 'nameTex.text'))");
        Assert.Matches(@"TIMED\t2\tBuilt\t.*2", log);

        // The top bar's wood item lets go of its resource without an error, and is given it again.
        string wood = "'TopResourceItemCtrl', 'resourceItems[\"Wood\"].Resource'";
        // look with a third argument writes the field. pcall gives true when writing nil raises no
        // Lua error.
        Assert.Equal("true", game.Look("pcall(look, " + wood + ", nil)")[0]);
        // The wood resource is handed back, so the top bar works again for the cases that follow.
        game.Do("=>", "look(" + wood + ", look('GameSystem', 'Resources[Wood]'))");
    }

    [Fact]
    public void CityLevelUpUnlocksCloudsWalkersAndBuildings()
    {
        string log = game.Do("^LEVEL", "print('LEVEL', look('CityUI','walker[0].activeSelf'), look('CityUI','walker[1].activeSelf'))");
        // At level 1 the first walker is shown and the second is hidden.
        Assert.Contains("LEVEL\ttrue\tfalse", log);
        // The army button opens the page from city level 2.
        log = game.Do("^LOCKED", "tap('MainUI','homeButtonCtrl.ButtonArmyOnClick')", "print('LOCKED', " + Dialog + ")");
        Assert.Contains("LOCKED\ttrue\tCity level 2 is needed to unlock this.", log);
        // The lock dialog is closed before the upgrade so that it does not sit over the city.
        Assert.Contains("CLOSED\tfalse", game.Do("^CLOSED", "tap('UISystem','instance.commonDlg.CloseButtonOnClick') print('CLOSED', look('UISystem','instance.commonDlg.IsVisible'))"));
        // The city levels up on the prosperity that the file already holds, and the wait lasts for
        // the server's reply.
        game.Do("CityLevelUpFinish", "tap('City','Upgrade')");
        log = game.Do("^CITY", "print('CITY', look('City','CityLevel'), look('CityUI','lockClouds[1].activeSelf'), look('CityUI','walker[1].activeSelf'), look('CityUI','walker[2].activeSelf'), look('CityUI','allBuildingItemList.Count'))");
        // Level 2 hides cloud 1, shows walker 1 but not walker 2, and lists 5 building items.
        Assert.Contains("CITY\t2\tfalse\ttrue\tfalse\t5", log);
    }

    [Fact]
    public void CloudsDriftOverTheCity()
    {
        const string Cloud = "print('CLOUD', look('CityUI','moveCtrl.clouds[0].transform.localPosition.x'))";
        // The x value is read out of the printed line with a regex and parsed as a number.
        double before = double.Parse(Regex.Match(game.Do("^CLOUD", Cloud), @"CLOUD\t(-?[\d.]+)").Groups[1].Value);
        Thread.Sleep(1000);
        double after = double.Parse(Regex.Match(game.Do("^CLOUD", Cloud), @"CLOUD\t(-?[\d.]+)").Groups[1].Value);
        // The check passes if the cloud has moved right, and it also passes for any value below
        // -100, even one smaller than before.
        Assert.True(after > before || after < -100, before + " -> " + after);
    }

    [Fact]
    public void EachNoticeTabShowsItsOwnNotice()
    {
        // The pattern also matches a lua error, so a script failure returns at once instead of
        // waiting out the five minutes. s gathers the first text and then each of the four tabs'
        // texts, joined with bars.
        string log = game.Do("^TABS|^lua error", "n = look('UISystem','instance.noticeUI') tap('InitialUI','ShowNoticeOnClick') s = look(n,'contentLabel.text')",
            "for i = 0, 3 do tap(n,'NoticeButtonOnClick',look(n,'stateList['..i..'].gameObject')) s = s..'|'..look(n,'contentLabel.text') end print('TABS', s, look(n,'stateList[3].Press')) tap(n,'CloseOnClick')");
        // The opening text and tab 0 show the same notice, and tab 3 is not left pressed.
        Assert.Contains("TABS\tThe realm opens its new state today.|The realm opens its new state today.|Next week: the family siege season.|"
            + "Stroll three times a day for a bonus.|Write to support from the settings page.\tfalse", log);

        // A list with a second notice of a tab (the herald twice) still opens the page.
        log = game.Do("^TWICE|^lua error", "a = look('InitialUI','noticeJsonData') tap(a,'Add', look('InitialUI','noticeJsonData[1]')) tap('InitialUI','ShowNoticeOnClick') print('TWICE', look(n,'IsVisible'))");
        // The copy that was added sits at index 4, so removing it and closing the page leaves the
        // list as the other cases expect.
        game.Do("=>", "tap(a,'RemoveAt', 4) tap(n,'CloseOnClick')");
        Assert.Contains("TWICE\ttrue", log);
    }

    [Fact]
    public void WorkersPageSavesANewSplitAndCancelRestoresIt()
    {
        // item is the front of the first worker row's adjust-control path. farmers prints that
        // row's label and the Farmer workers' count.
        string item = "'workerItemList[0].adjustNumberControl.", farmers = "look('PopulationUI','workerItemList[0].workerNumberLabel.text'), look('GameSystem','Workers[Farmer].PopulationCount')";
        game.Do("OnShow not exists", "tap('MainUI','homeButtonCtrl.ButtonProductionOnClick')");
        // Worked: two increases and a save send num 4 for worker 1002, and the wait lasts for that
        // dispatch to appear in the log.
        game.Do("BuildingHandlerBuildingDispatch.*\"wid\":1002,\"num\":4", "tap('PopulationUI'," + item + "IncreaseButtonOnClick') tap('PopulationUI'," + item + "IncreaseButtonOnClick')",
            "tap('PopulationUI','ButtonSaveOnClick')");
        string log = game.Do("^SAVED", "print('SAVED', " + farmers + ")");
        Assert.Matches(@"SAVED\t4/\d+\t4", log);

        // The decrease shows 3 on the page only. Cancel undoes it, and tapping the row then opens
        // the worker dialog.
        log = game.Do("^CANCELLED", "tap('PopulationUI'," + item + "DecreaseButtonOnClick') print('LESS', " + farmers + ") tap('PopulationUI','ButtonCancelOnClick')",
            "tap('PopulationUI','workerItemList[0].workerEventTrigger.onClick[0].Execute') print('CANCELLED', " + farmers + ", look('UISystem','instance.workerDialog.titleLabel.text'))");
        // The whole regex runs across lines: the LESS line has to come before the CANCELLED line,
        // which shows the count back at 4 and the title Farmer.
        Assert.Matches(@"LESS\t3/\d+\t3\n(.*\n)*CANCELLED\t4/\d+\t4\tFarmer", log);
    }

    [Fact]
    public void ARecruitOrderAddsItsRecruitsAtTheNextResourceSync()
    {
        // recruits holds the civilian count from before the order is used, and the wait lasts for
        // the use's code-200 reply.
        game.Do("UseCivilianRecruitmentPropCallback -+ with code:200", "recruits = look('GameSystem','Resources[Civilian].Count')",
            "tap('UISystem','ShowPropDialog', look('GameSystem','Props[CivilianRecruitmentProp]'))", "tap('UISystem','resourceDialog.YesButtonOnClick')");
        // gameCircleTimer is set to 60, and the test then waits for the resource sync reply that
        // brings the recruits.
        game.Do("HandleResourceSyncFinish -+ with code:200", "look('GameSystem','gameCircleTimer', 60)");
        string log = game.Do("^RECRUITED", "print('RECRUITED', look('GameSystem','Resources[Civilian].Count') - recruits, look('GameSystem','Props[CivilianRecruitmentProp].Count'))");
        // Worked: one order adds 10 civilians and leaves 1 of the 2 orders.
        Assert.Contains("RECRUITED\t10\t1", log);
    }

    [Fact]
    public void EightHourGiftGivesItsFoodOnceThenShowsTheWait()
    {
        // The player file's gift: 500 food, none taken yet, its time up. Its reply lands with no line of its own in the log.
        Assert.Equal(new[] { "true", "0" }, game.Look("look('MainUI','eightHourButton.gameObject.activeSelf')", "look('Player','EightHourGiftCount')"));
        // Gift is three Lua expressions: food gained since the saved count, the number of gifts
        // taken, and whether the next gift time lies more than 28000000 past the server time.
        const string Gift = "look('GameSystem','Resources[Food].Count') - food >= 500, look('Player','EightHourGiftCount'), look('Player','EightHourTime') > tap('GameSystem','GetCurrentServerTimeLong') + 28000000";
        game.Do("=>", "food = look('GameSystem','Resources[Food].Count') tap('MainUI','ButtonEightHourGiftOnClick')");
        string[] gift = game.Look(Gift);
        // The reply logs nothing that could be waited on, so the check polls up to 50 times, 200
        // ms apart, until the count leaves 0.
        for (int i = 0; i < 50 && gift[1] == "0"; i++) { Thread.Sleep(200); gift = game.Look(Gift); }
        Assert.Equal(new[] { "true", "1", "true" }, gift);
        game.Do("=>", "food = look('GameSystem','Resources[Food].Count') tap('MainUI','ButtonEightHourGiftOnClick')");
        // A second tap inside the wait gives no food and shows the not-ready message.
        Assert.Equal(new[] { "0", "The next free gift is not ready yet." }, game.Look("look('GameSystem','Resources[Food].Count') - food", "look('UISystem','instance.commonDlg.contentLabel.text')"));
        game.Do("=>", "tap('UISystem','instance.commonDlg.CloseButtonOnClick')");
    }

    [Fact]
    public void FirstActPageAnswersEachLoadAlsoOnceItIsLoaded()
    {
        // Load starts LoadActAnimPage as a coroutine. Its callback adds to the Lua global acts and
        // prints the new total.
        const string Load = "tap(UISystem.Instance, 'StartCoroutine', UISystem.Instance:LoadActAnimPage(function() acts = acts + 1 print('ACT', acts) end))";
        // acts is reset to 0 on the same line, and the wait lasts for the first load's callback.
        game.Do("^ACT\t1", "acts = 0 " + Load);
        game.Do("=>", Load);
        Thread.Sleep(1000);
        // The second load comes after the page is loaded, and it has to call back as well, making
        // acts 2 after a second's wait.
        Assert.Equal(new[] { "2" }, game.Look("acts"));
    }
}

// The House's levy at city level 4, where the game shows its button while levies are left.
public class LevyTests : IClassFixture<CityLevel4Game>
{
    /// <summary>
    /// The field is typed as CityGame because the test only uses Do on it. This class fixture's
    /// game belongs to these cases alone.
    /// </summary>
    readonly CityGame game;
    public LevyTests(CityLevel4Game game) { this.game = game; }

    [Fact]
    public void ThreeLeviesPayTheHousesGoldAndHideItsButton()
    {
        // house is building item 1, and levy taps that item's levy button.
        string house = "tap('CityUI','GetBuildingItemByID', 1)", levy = "tap(" + house + ", 'ButtonLevyOnClick')";
        // gold is saved as a Lua global, and the levy button has to be shown before any levy is
        // made.
        Assert.Contains("GOLD\ttrue", game.Do("^GOLD", "gold = look('GameSystem','Resources[Gold].Count') print('GOLD', look(" + house + ",'levy.activeSelf'))"));
        // Each levy waits for its own code-200 reply before the next tap is typed.
        for (int i = 0; i < 3; i++) game.Do("LevyPeopleHouse -+ with code:200", levy);
        string log = game.Do("^LEVIED", "print('LEVIED', look('GameSystem','Resources[Gold].Count') - gold, look('Player','Levy'), look(" + house + ",'levy.activeSelf'))");
        // Worked: the three levies together add 60 gold, leave 0 levies, and hide the button.
        Assert.Contains("LEVIED\t60\t0\tfalse", log);
    }
}
