// The city's jobs through the game's own code, typed as taps on the game booted once (CityGame): the player file has
// StoreHouse 1, House 2, Field 1 and Mill 1 (prosperity 5, the first level-up's need), 300 wood, no stone, 500 diamonds.
using Xunit;

public class CityJobsTests : IClassFixture<CityGame>
{
    readonly CityGame game;
    public CityJobsTests(CityGame game) { this.game = game; }

    [Fact]
    public void UpgradeTakesTheTableCostAndFinishesAtOnceForDiamonds()
    {
        string log = game.Do("^UP\t", "print('UP', look('GameSystem','Buildings[House]'):CheckUpgradeRequire(false))");
        Assert.Contains("UP\tfalse", log);

        game.Do("StartFinish", "look('GameSystem','Buildings[Field]'):BuildStart()");
        log = game.Do("^STARTED", "print('STARTED', look('GameSystem','Resources[Wood].Count'), look('GameSystem','Buildings[Field].BuildState'), look('GameSystem','Buildings[Field].BuildingRemainingTime') > 200)");
        Assert.Contains("STARTED\t200\tBuilding\ttrue", log);

        game.Do("HandleBuildFinishCDFinish", "look('GameSystem','Buildings[Field]'):UpgradeImmediately()");
        log = game.Do("^DONE", "print('DONE', look('GameSystem','Buildings[Field].Level'), look('Player','YuanBao'), look(tap('CityUI','GetBuildingItemByID', 2), 'nameTex.text'))");
        Assert.Matches(@"DONE\t2\t496\t.*2", log);
    }

    [Fact]
    public void ThreeLeviesPayTheHousesGoldAndAFourthIsRefused()
    {
        string levy = "tap(tap('CityUI','GetBuildingItemByID', 1), 'ButtonLevyOnClick')";
        for (int i = 0; i < 3; i++) game.Do("LevyPeopleHouse -+ with code:200", levy);
        string log = game.Do("^LEVIED", "print('LEVIED', look('GameSystem','Resources[Gold].Count'), look('Player','Levy'))");
        Assert.Contains("LEVIED\t1060\t0", log);

        game.Do("levyPeopleHouse isReSend", levy);
        System.Threading.Thread.Sleep(3000);
        log = game.Do("^REFUSED", "print('REFUSED', look('GameSystem','Resources[Gold].Count'), look('Player','Levy'))");
        Assert.Contains("REFUSED\t1060\t0", log);
    }

    [Fact]
    public void CityLevelUpUnlocksCloudsWalkersAndBuildings()
    {
        game.Do("CityLevelUpFinish", "tap('City','Upgrade')");
        string log = game.Do("^CITY", "print('CITY', look('City','CityLevel'), look('CityUI','lockClouds[1].activeSelf'), look('CityUI','walker[1].activeSelf'), look('CityUI','allBuildingItemList.Count'))");
        Assert.Contains("CITY\t2\tfalse\ttrue\t5", log);
    }
}
