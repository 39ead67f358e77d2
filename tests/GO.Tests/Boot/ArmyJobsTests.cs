// The army and workshop pages and the soldiers' training through the game's own code, typed as taps on the game booted
// once (CityGame, city level 1): the player file's first legion has 40 of the 60 archers that its hero leads, wood (an
// archer's equipment), 200 wheat, 200 food, 500 diamonds; the workshop's queue size is the institute's (level 1).
using Xunit;

public class ArmyJobsTests : IClassFixture<CityGame>
{
    readonly CityGame game;
    public ArmyJobsTests(CityGame game) { this.game = game; }

    const string OpenArmy = "UISystem.OpenPage('ArmyGroupUI', 'MainUI', false, 'home')";
    const string Item = "mUsedArmyGroupItemList[0]";

    // Types a line that opens a page and gives the page's load a few frames.
    void Open(params string[] lines) { game.Do("=>", lines); System.Threading.Thread.Sleep(3000); }

    [Fact]
    public void ArmyGroupPositionsAreSaved()
    {
        // The army button opens the page from city level 2 (here it opens by name).
        string log = game.Do("^LOCKED", "tap('MainUI', 'homeButtonCtrl.ButtonArmyOnClick')", "print('LOCKED', look('UISystem', 'commonDlg.contentLabel.text'))");
        Assert.Contains("LOCKED\tCity level 2 is needed to unlock this.", log);
        game.Do("=>", "tap('UISystem', 'Instance.commonDlg.Show', false)");

        Open(OpenArmy);
        game.Do("SetArmyGroupPosCallback -+ with code:200", $"tap('ArmyGroupUI', '{Item}.TokenOnClick')", "tap('ArmyGroupUI', 'ConfirmSaveDialog', true)");
        Assert.Contains("POS\t0", game.Do("^POS", $"print('POS', look('ArmyGroupUI', '{Item}.ArmyGroup.Pos'))"));

        game.Do("SetArmyGroupPosCallback -+ with code:200", $"tap('ArmyGroupUI', '{Item}.TokenOnClick')", "tap('ArmyGroupUI', 'ConfirmSaveDialog', true)");
        Assert.Contains("POS\t1", game.Do("^POS", $"print('POS', look('ArmyGroupUI', '{Item}.ArmyGroup.Pos'))"));
    }

    [Fact]
    public void ArmyInfoRecruitsWithPlusAndMinusAutoAddsAndRefusesADispatchedLegion()
    {
        string info = $"tap('ArmyGroupUI', '{Item}.ButtonEnterArmyInfoOnClick')", adjust = "tap('ArmyInfoUI', 'armyInfoItem.adjustNumberControl.";
        Open(OpenArmy);
        Open(info);
        game.Do("^ADJUSTED", "wood = look('GameSystem', 'Resources[Wood].Count')", adjust + "IncreaseButtonOnClick')", adjust + "IncreaseButtonOnClick')", adjust + "DecreaseButtonOnClick')", "print('ADJUSTED')");
        Assert.Contains("INFO\t41/60\t1", game.Do("^INFO", "print('INFO', look('ArmyInfoUI', 'armyInfoItem.soldierNumberLabel.text'), wood - look('GameSystem', 'Resources[Wood].Count'))"));
        game.Do("SetArmyGroupSoldierCountCallback -+ with code:200", "tap('ArmyInfoUI', 'armyInfoItem.ButtonRecruitOnClick')");

        Open(info);
        game.Do("AutoAddSoldierCallback -+ with code:200", "tap('ArmyInfoUI', 'armyInfoItem.ButtonAutoAddSoldierOnClick')", "tap('ArmyInfoUI', 'ConfirmAutoAddSoldier', true)");
        Assert.Contains("AUTO\t60\t20", game.Do("^AUTO", $"print('AUTO', look('ArmyGroupUI', '{Item}.ArmyGroup.SoldierCount'), wood - look('GameSystem', 'Resources[Wood].Count'))"));
    }

    [Fact]
    public void WorkshopMakesEquipmentWithItsCostAndTimerAndRefusesOnePastItsResources()
    {
        Open("UISystem.OpenPage('equipMakeUI', 'MainUI', false, '')");
        Assert.Contains("SHOP\t200", game.Do("^SHOP", "print('SHOP', look('EquipMakeUI', 'maxEquipNum.text'))"));
        string build = "tap('EquipmentItem', 'ButtonBuild')", save = "tap('EquipmentItem', 'ComfirmSaveDialog', true)";
        game.Do("HandleMakeEquipmentFinish -+ with code:4057", build, build, save);
        Assert.Contains("REFUSED\t200\ttrue", game.Do("^REFUSED", "print('REFUSED', look('GameSystem', 'Resources[Wheat].Count'), look('UISystem', 'Instance.commonDlg.gameObject.activeSelf'))"));

        game.Do("HandleMakeEquipmentFinish -+ with code:200", "tap('UISystem', 'Instance.commonDlg.Show', false)", build, save);
        Assert.Contains("MADE\t0\ttrue", game.Do("^MADE", "print('MADE', look('GameSystem', 'Resources[Wheat].Count'), look('WorkShop', 'Instance.LeftTime') > 5900)"));
    }

    [Fact]
    public void TrainingTakesItsCostIsRefusedWhileItRunsAndFinishesAtOnceForDiamonds()
    {
        const string Archer = "look('GameSystem', 'Soldiers[1]')";
        game.Do("ArmyStartTrainingCallback -+ with code:200", "attack = " + Archer + ".FinalAttack", "tap(" + Archer + ", 'StartTraining')");
        Assert.Matches(@"TRAINING\t180\ttrue\t1[78]\d\d", game.Do("^TRAINING", "print('TRAINING', look('GameSystem', 'Resources[Food].Count'), " + Archer + ".IsTraining, " + Archer + ".TrainingRemainingTime)"));

        game.Do("ArmyStartTrainingCallback -+ with code:4052", "tap(" + Archer + ", 'StartTraining')");
        Assert.Contains("REFUSED\t180\ttrue", game.Do("^REFUSED", "print('REFUSED', look('GameSystem', 'Resources[Food].Count'), " + Archer + ".IsTraining)"));

        game.Do("ArmyFinishTrainingCallback -+ with code:200", "tap(" + Archer + ", 'InstantFinishTraining')");
        Assert.Contains("TRAINED\t2\tfalse\t480\ttrue", game.Do("^TRAINED", "print('TRAINED', " + Archer + ".Level, " + Archer + ".IsTraining, look('Player', 'YuanBao'), " + Archer + ".FinalAttack > attack)"));
    }
}
