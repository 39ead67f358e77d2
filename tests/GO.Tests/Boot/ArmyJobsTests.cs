// The army and workshop pages and the soldiers' training through the game's own code, typed as taps on the game booted
// once (CityLevel2Game): the player file's first legion has 40 of the 60 archers that its hero leads, wood (an
// archer's equipment), 200 wheat, food, diamonds; the workshop's queue size is the institute's (level 1).
using Xunit;

/// <summary>
/// All classes in the Army collection share one CityLevel2Game, so what these cases change is still
/// there for the backpack tests.
/// </summary>
[Collection("Army")]
public class ArmyJobsTests
{
    readonly CityLevel2Game game;
    public ArmyJobsTests(CityLevel2Game game) { this.game = game; }

    /// <summary>
    /// This is a Lua line for the player that opens ArmyGroupUI over MainUI.
    /// </summary>
    const string OpenArmy = "UISystem.OpenPage('ArmyGroupUI', 'MainUI', false, 'home')";
    /// <summary>
    /// This is the first legion item on the page, spliced into the tap and look paths below.
    /// </summary>
    const string Item = "mUsedArmyGroupItemList[0]";

    // Types a line that opens a page and gives the page's load a few frames.
    void Open(params string[] lines) { game.Do("=>", lines); System.Threading.Thread.Sleep(3000); }

    [Fact]
    public void ArmyGroupPositionsAndThePageSettingsAreSaved()
    {
        Open(OpenArmy);
        // The wait ends at the server's code-200 reply to the position save, and not merely once
        // the taps are typed.
        game.Do("SetArmyGroupPosCallback -+ with code:200", $"tap('ArmyGroupUI', '{Item}.TokenOnClick')", "tap('ArmyGroupUI', 'ConfirmSaveDialog', true)");
        // Do returns the log from its own typed lines on, so the Contains check only sees this
        // print.
        Assert.Contains("POS\t0", game.Do("^POS", $"print('POS', look('ArmyGroupUI', '{Item}.ArmyGroup.Pos'))"));

        game.Do("SetArmyGroupPosCallback -+ with code:200", $"tap('ArmyGroupUI', '{Item}.TokenOnClick')", "tap('ArmyGroupUI', 'ConfirmSaveDialog', true)");
        // Running the same tap and save again has to give 1, so the check requires each save to
        // change the position rather than keep it.
        Assert.Contains("POS\t1", game.Do("^POS", $"print('POS', look('ArmyGroupUI', '{Item}.ArmyGroup.Pos'))"));

        // The page's settings are kept: the top-line sort, and the second legion made the default, then the first again.
        const string Saved = "SetPlayerFieldCallBack -+ with code:200";
        // Saved waits for the reply to the player-field save that each settings change sends.
        game.Do(Saved, "tap('ArmyGroupUI', 'ButtonSortBySelectedOnClick')");
        game.Do(Saved, "tap('ArmyGroupUI', 'SwitchToLegion', 2, true)", "tap('ArmyGroupUI', 'ButtonChooseDefaultOnClick')");
        // This expects the sort button's object to be active, legion 2 to be the player's default,
        // and the default button to be pressed.
        Assert.Contains("DEFAULT\ttrue\t2\ttrue", game.Do("^DEFAULT", "print('DEFAULT', look('ArmyGroupUI', 'sortButtonObj.activeSelf'), look('Player', 'DefaultLegionIndex'), look('ArmyGroupUI', 'defaultLegionButtonEX.Press'))"));
        // Legion 1 is made the default again, so later cases on the shared game find it as they
        // did at the start.
        game.Do(Saved, "tap('ArmyGroupUI', 'SwitchToLegion', 1, true)", "tap('ArmyGroupUI', 'ButtonChooseDefaultOnClick')");
    }

    [Fact]
    public void ArmyInfoRecruitsWithPlusAndMinusAndAutoAdds()
    {
        // adjust is only the front of a path, and each use completes it with a button name and the
        // closing quote and bracket.
        string info = $"tap('ArmyGroupUI', '{Item}.ButtonEnterArmyInfoOnClick')", adjust = "tap('ArmyInfoUI', 'armyInfoItem.adjustNumberControl.";
        Open(OpenArmy);
        Open(info);
        // wood is a Lua global that keeps its value for the lines below. The ADJUSTED print marks
        // the point where the three taps have all run.
        game.Do("^ADJUSTED", "wood = look('GameSystem', 'Resources[Wood].Count')", adjust + "IncreaseButtonOnClick')", adjust + "IncreaseButtonOnClick')", adjust + "DecreaseButtonOnClick')", "print('ADJUSTED')");
        // Worked: 40 soldiers plus 2 minus 1 gives 41 of 60, and the wood count has dropped by 1
        // since it was read.
        Assert.Contains("INFO\t41/60\t1", game.Do("^INFO", "print('INFO', look('ArmyInfoUI', 'armyInfoItem.soldierNumberLabel.text'), wood - look('GameSystem', 'Resources[Wood].Count'))"));
        // The recruit tap sends the adjusted count, and the wait lasts until the server accepts
        // it.
        game.Do("SetArmyGroupSoldierCountCallback -+ with code:200", "tap('ArmyInfoUI', 'armyInfoItem.ButtonRecruitOnClick')");

        Open(info);
        // The auto-add tap opens a confirm, and the second tap answers it with true.
        game.Do("AutoAddSoldierCallback -+ with code:200", "tap('ArmyInfoUI', 'armyInfoItem.ButtonAutoAddSoldierOnClick')", "tap('ArmyInfoUI', 'ConfirmAutoAddSoldier', true)");
        // Worked: filling from 40 to 60 takes 20 wood since the read. That is the 1 wood taken
        // while adjusting plus 19 more.
        Assert.Contains("AUTO\t60\t20", game.Do("^AUTO", $"print('AUTO', look('ArmyGroupUI', '{Item}.ArmyGroup.SoldierCount'), wood - look('GameSystem', 'Resources[Wood].Count'))"));
    }

    [Fact]
    public void WorkshopMakesEquipmentWithItsCostAndTimerAndRefusesOnePastItsResources()
    {
        Open("UISystem.OpenPage('equipMakeUI', 'MainUI', false, '')");
        // The page shows 200 as the most equipment it can make.
        Assert.Contains("SHOP\t200", game.Do("^SHOP", "print('SHOP', look('EquipMakeUI', 'maxEquipNum.text'))"));
        // build is tapped twice before a single save, so that save asks for two items.
        string build = "tap('EquipmentItem', 'ButtonBuild')", save = "tap('EquipmentItem', 'ComfirmSaveDialog', true)";
        // The server refuses with code 4057, and the wait ends on that reply.
        game.Do("HandleMakeEquipmentFinish -+ with code:4057", build, build, save);
        // Nothing is spent on a refusal: the wheat stays at 200 and the common dialog is open.
        Assert.Contains("REFUSED\t200\ttrue", game.Do("^REFUSED", "print('REFUSED', look('GameSystem', 'Resources[Wheat].Count'), look('UISystem', 'Instance.commonDlg.IsVisible'))"));

        // The refusal's dialog is closed first, and then a single build is saved and accepted.
        game.Do("HandleMakeEquipmentFinish -+ with code:200", "tap('UISystem', 'Instance.commonDlg.CloseButtonOnClick')", build, save);
        // Worked: the single item uses all 200 wheat, and the queue's time left is over 5900.
        Assert.Contains("MADE\t0\ttrue", game.Do("^MADE", "print('MADE', look('GameSystem', 'Resources[Wheat].Count'), look('WorkShop', 'Instance.LeftTime') > 5900)"));
        Assert.Matches(@"TIMER\t01:[34]\d:\d\d", game.Do("^TIMER", "print('TIMER', look('EquipMakeUI', 'left_time.text'))"));   // the queue's time left, its hour shown
    }

    [Fact]
    public void TrainingTakesItsCostIsRefusedWhileItRunsAndFinishesAtOnceForDiamonds()
    {
        // Archer and Food are Lua expressions spliced into the lines below. Archer is the soldier
        // at index 1.
        const string Archer = "look('GameSystem', 'Soldiers[1]')", Food = "look('GameSystem', 'Resources[Food].Count')";
        // attack, food and diamonds are saved as Lua globals before training starts, so the later
        // prints can compare against them.
        game.Do("ArmyStartTrainingCallback -+ with code:200", "attack, food, diamonds = " + Archer + ".FinalAttack, " + Food + ", look('Player', 'YuanBao')", "tap(" + Archer + ", 'StartTraining')");
        // This expects 20 food spent, training under way, and between 1700 and 1899 left on the
        // clock.
        Assert.Matches(@"TRAINING\t20\ttrue\t1[78]\d\d", game.Do("^TRAINING", "print('TRAINING', food - " + Food + ", " + Archer + ".IsTraining, " + Archer + ".TrainingRemainingTime)"));

        // A second start while the first one runs is answered with code 4052.
        game.Do("ArmyStartTrainingCallback -+ with code:4052", "tap(" + Archer + ", 'StartTraining')");
        // The food is still 20 below its first reading, so the refused start took nothing more.
        Assert.Contains("REFUSED\t20\ttrue", game.Do("^REFUSED", "print('REFUSED', food - " + Food + ", " + Archer + ".IsTraining)"));

        game.Do("ArmyFinishTrainingCallback -+ with code:200", "tap(" + Archer + ", 'InstantFinishTraining')");
        // An instant finish raises the archer to level 2, ends the training, costs 20 diamonds and
        // raises the attack above the saved value.
        Assert.Contains("TRAINED\t2\tfalse\t20\ttrue", game.Do("^TRAINED", "print('TRAINED', " + Archer + ".Level, " + Archer + ".IsTraining, diamonds - look('Player', 'YuanBao'), " + Archer + ".FinalAttack > attack)"));
    }

    [Fact]
    public void ArmyPagesHelpShowsItsTitleAndText()
    {
        Open(OpenArmy);
        // d is a Lua global holding the help dialog, and the close tap below uses it again. The
        // content is compared with the text under the help key rather than with a literal.
        string log = game.Do("^HELP", "tap('ArmyGroupUI', 'ButtonHelpOnClick')", "d = look('UISystem', 'instance.questionUIDialog')",
            "print('HELP', look(d, 'IsVisible'), look(d, 'titleLabel.text'), look(d, 'contentLabel.text') == TextManager.GetText('help_tip_ArmyGroupUI'))");
        Assert.Contains("HELP\ttrue\tArmies\ttrue", log);
        // This message in the log would mean the help page failed to open.
        Assert.DoesNotContain("HelpDialogUICtrl.Open not exists", log);
        game.Do("=>", "tap(d, 'CloseButtonOnClick')");
    }
}
