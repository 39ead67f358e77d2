// The hero jobs from the city on the game booted once (CityLevel2Game): taps typed as Lua, results read back with the look
// global and from the game's log. The player file's second legion (20 archers that hero 1004 leads) is out at the city war.
using System.Text.RegularExpressions;
using Xunit;

[Collection("Army")]
public class HeroJobTests
{
    readonly CityLevel2Game game;
    public HeroJobTests(CityLevel2Game game) { this.game = game; }

    const string Army = "tap('MainUI', 'homeButtonCtrl.ButtonArmyOnClick')";
    const string Chooser = "tap('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ButtonChooseHeroOnClick')", Yes = "tap('UISystem', 'saveDialog.YesButtonOnClick')";
    const string Hero = "look('GameSystem', 'Heros[1002]')", Dialog = "look('UISystem', 'commonDlg.contentLabel.text')";

    [Fact]
    public void AFreeHeroChosenIntoTheFirstGroupIsSavedAndTakenOutAgain()
    {
        // The army info opened and closed first, as a user looks before choosing: the save still runs to its end.
        game.Tap(Army, "tap('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ButtonEnterArmyInfoOnClick')", "tap('ArmyInfoUI', 'armyInfoItem.CloseOnClick')", Chooser);
        Assert.Equal(new[] { "1002", "false" }, game.Look("look('HeroChoosingUI', 'usedHeroChoosingItems[1].heroChoosingIntermediate.Hero.id')",
            "look('HeroChoosingUI', 'usedHeroChoosingItems[1].heroChoosingIntermediate.IsSelected')"));
        game.Tap("tap('HeroChoosingUI', 'usedHeroChoosingItems[1].TokenOnClick')", Yes);
        game.WaitFor("SetArmyGroupHeroData.Callback.*\"hpos\":\\{\"1\":1001,\"2\":1002\\}.*\\n.*updateTroopPower");
        Assert.Equal(new[] { "InArmy", "2", "true" }, game.Look(Hero + ".State", Hero + ".SlotIndex",
            "look('ArmyGroupUI', 'mUsedArmyGroupItemList[0].memberItemList[1].gameObject.activeSelf')"));

        // The picker's order follows the heroes' state: the hero is found by its id.
        game.Tap(Chooser, "for i = 0, look('HeroChoosingUI', 'usedHeroChoosingItems.Count') - 1 do local item = look('HeroChoosingUI', 'usedHeroChoosingItems[' .. i .. ']') "
            + "if tostring(look(item, 'heroChoosingIntermediate.Hero.id')) == '1002' then tap(item, 'TokenOnClick') end end", Yes);
        Assert.Equal(new[] { "Free", "nil", "1" }, game.Look(Hero + ".State", Hero + ".IHeroStorage",
            "look('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ArmyGroup.Heros.Count')"));
    }

    [Fact]
    public void ALegionOutAtWarKeepsItsHeroesAndSoldiers()
    {
        // The picker refuses with the code's dialog and sends nothing; so does the army info's recruitment.
        int from = game.Log.Length;
        game.Tap(Army, "tap('ArmyGroupUI', 'SwitchToLegion', 2)", Chooser, "tap('HeroChoosingUI', 'usedHeroChoosingItems[1].TokenOnClick')");
        Assert.Equal(new[] { "attackCity", "This army is out and cannot be changed now.", "1" }, game.Look("look('GameSystem', 'legionList[1].DispatchState')", Dialog,
            "look('HeroChoosingUI', 'slotToSelectedHeroIntermediateDict.Count')"));
        game.Tap("tap('HeroChoosingUI', 'ButtonCloseOnClick')", "tap('UISystem', 'Instance.commonDlg.CloseButtonOnClick')", "tap('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ButtonEnterArmyInfoOnClick')",
            "tap('ArmyInfoUI', 'armyInfoItem.adjustNumberControl.DecreaseButtonOnClick')", "tap('ArmyInfoUI', 'armyInfoItem.ButtonRecruitOnClick')");
        Assert.Matches(@"^true\|20/\d+$", string.Join("|", game.Look("look('UISystem', 'Instance.commonDlg.IsVisible')", "look('ArmyInfoUI', 'armyInfoItem.soldierNumberLabel.text')")));
        Assert.DoesNotContain("legionSetArmyNum", game.Log.Substring(from));
        game.Tap("tap('UISystem', 'Instance.commonDlg.CloseButtonOnClick')", "tap('ArmyInfoUI', 'armyInfoItem.CloseOnClick')", "tap('ArmyGroupUI', 'SwitchToLegion', 1)");
    }

    [Fact]
    public void AGroupKeepsAFourLetterNameAndRefusesLongEmptyAndDirtyOnes()
    {
        const string Input = "look('ArmyGroupUI', 'inputHeroGroupsNameUI.heroGroupsNameInput.value', '{0}')", Confirm = "tap('ArmyGroupUI', 'inputHeroGroupsNameUI.ButtonConfirmOnClick')";
        game.Tap(Army, "tap('ArmyGroupUI', 'ButtonModifyHeroGroupsNameOnClick')", string.Format(Input, "Lion"), Confirm);
        Assert.Equal(new[] { "Lion", "Lion" }, game.Look("look('GameSystem', 'legionList[0].LegionName')", "look('ArmyGroupUI', 'heroGroupButtonItemList[0].HeroGroupName')"));
        foreach (var (name, text) in new[] { ("Lioness", "A name has 1 to 4 letters."), ("", "A name has 1 to 4 letters."), ("Shit", "The name has a word that is not allowed.") })
        {
            game.Tap(string.Format(Input, name), Confirm);
            Assert.Equal(new[] { text, "Lion" }, game.Look(Dialog, "look('GameSystem', 'legionList[0].LegionName')"));
        }
        Assert.Single(Regex.Matches(game.Log, "requestKey: game.battleHandler.legionSetName"));
    }

    [Fact]
    public void AHerosLevelStarAndTrainingChangeAsTheCodeComputesAndShortResourcesSendNothing()
    {
        // Food spent from what the training (ArmyJobsTests) leaves.
        game.Tap("food = tap('GameSystem', 'GetResourceCount', 2)", "tap(" + Hero + ", 'Upgrade', 1)");
        Assert.Equal(new[] { "2", "72", "50" }, game.Look(Hero + ".Level", Hero + ".FinalForce", "food - tap('GameSystem', 'GetResourceCount', 2)"));
        game.Tap("tap(" + Hero + ", 'Upgrade', 1)");
        Assert.Equal(new[] { "false", "3", "150" }, game.Look("tap(" + Hero + ", 'Upgrade', 1)", Hero + ".Level", "food - tap('GameSystem', 'GetResourceCount', 2)"));

        game.Tap("tap(" + Hero + ", 'UpStar')");
        Assert.Equal(new[] { "1", "0", "900", "false" }, game.Look(Hero + ".Star", "look('GameSystem', 'HeroCards[1002].Count')",
            "tap('GameSystem', 'GetResourceCount', 0)", "tap(look('GameSystem', 'Heros[1001]'), 'UpStar')"));

        game.Tap("tap(" + Hero + ", 'UpdateHeroTrainData')", "tap(" + Hero + ", 'Train', 'force', 2)", "tap(" + Hero + ", 'Train', 'force', 20)");
        Assert.Equal(new[] { "85", "75" }, game.Look(Hero + ".FinalForce", Hero + ".BaseForce"));
        Assert.Equal(2, Regex.Matches(game.Log, "requestKey: game.heroHandler.levelUp").Count);
        Assert.Single(Regex.Matches(game.Log, "requestKey: game.heroHandler.starTransfer"));
    }
}
