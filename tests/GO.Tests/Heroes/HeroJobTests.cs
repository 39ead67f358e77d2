// The hero jobs from the city, its level set on the client where the army button reads it, on the game booted once (CityGame):
// taps typed as Lua, results read back with the look global and from the game's log.
using System.Text.RegularExpressions;
using Xunit;

[Collection("Army")]
public class HeroJobTests
{
    readonly CityGame game;
    public HeroJobTests(CityGame game) { this.game = game; }

    const string Chooser = "tap('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ButtonChooseHeroOnClick')", Yes = "tap('UISystem', 'saveDialog.YesButtonOnClick')";
    const string Hero = "look('GameSystem', 'Heros[1002]')", Dialog = "look('UISystem', 'commonDlg.contentLabel.text')";

    [Fact]
    public void AFreeHeroChosenIntoTheFirstGroupIsSavedAndTakenOutAgain()
    {
        game.Tap("look('City', 'CityLevel', 1)", "tap('MainUI', 'homeButtonCtrl.ButtonArmyOnClick')");
        Assert.Equal("City level 2 is needed to unlock this.", game.Look(Dialog)[0]);
        game.Tap("look('City', 'CityLevel', 2)", "tap('MainUI', 'homeButtonCtrl.ButtonArmyOnClick')", Chooser);
        Assert.Equal(new[] { "1002", "false" }, game.Look("look('HeroChoosingUI', 'usedHeroChoosingItems[1].heroChoosingIntermediate.Hero.id')",
            "look('HeroChoosingUI', 'usedHeroChoosingItems[1].heroChoosingIntermediate.IsSelected')"));
        game.Tap("tap('HeroChoosingUI', 'usedHeroChoosingItems[1].TokenOnClick')", Yes);
        game.WaitFor("SetArmyGroupHeroData.Callback.*\"hpos\":\\{\"1\":1001,\"2\":1002\\}");
        Assert.Equal(new[] { "InArmy", "2", "true" }, game.Look(Hero + ".State", Hero + ".SlotIndex",
            "look('ArmyGroupUI', 'mUsedArmyGroupItemList[0].memberItemList[1].gameObject.activeSelf')"));

        game.Tap(Chooser, "tap('HeroChoosingUI', 'usedHeroChoosingItems[1].TokenOnClick')", Yes);
        Assert.Equal(new[] { "Free", "nil", "1" }, game.Look(Hero + ".State", Hero + ".IHeroStorage",
            "look('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ArmyGroup.Heros.Count')"));

        // A legion that is out keeps its heroes: the picker refuses with the code's dialog and sends nothing.
        game.Tap("look('GameSystem', 'legionList[0].DispatchState', 1)", Chooser, "tap('HeroChoosingUI', 'usedHeroChoosingItems[1].TokenOnClick')");
        Assert.Equal(new[] { "This army is out and cannot be changed now.", "1" }, game.Look(Dialog, "look('HeroChoosingUI', 'slotToSelectedHeroIntermediateDict.Count')"));
        game.Tap("look('GameSystem', 'legionList[0].DispatchState', 0)", "tap('HeroChoosingUI', 'ButtonCloseOnClick')");
    }

    [Fact]
    public void AGroupKeepsAFourLetterNameAndRefusesLongEmptyAndDirtyOnes()
    {
        const string Input = "look('ArmyGroupUI', 'inputHeroGroupsNameUI.heroGroupsNameInput.value', '{0}')", Confirm = "tap('ArmyGroupUI', 'inputHeroGroupsNameUI.ButtonConfirmOnClick')";
        game.Tap("tap('MainUI', 'homeButtonCtrl.ButtonArmyOnClick')", "tap('ArmyGroupUI', 'ButtonModifyHeroGroupsNameOnClick')", string.Format(Input, "Lion"), Confirm);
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
        game.Tap("tap(" + Hero + ", 'Upgrade', 1)");
        Assert.Equal(new[] { "2", "72", "150" }, game.Look(Hero + ".Level", Hero + ".FinalForce", "tap('GameSystem', 'GetResourceCount', 2)"));
        game.Tap("tap(" + Hero + ", 'Upgrade', 1)");
        Assert.Equal(new[] { "false", "3", "50" }, game.Look("tap(" + Hero + ", 'Upgrade', 1)", Hero + ".Level", "tap('GameSystem', 'GetResourceCount', 2)"));

        game.Tap("tap(" + Hero + ", 'UpStar')");
        Assert.Equal(new[] { "1", "0", "900", "false" }, game.Look(Hero + ".Star", "look('GameSystem', 'HeroCards[1002].Count')",
            "tap('GameSystem', 'GetResourceCount', 0)", "tap(look('GameSystem', 'Heros[1001]'), 'UpStar')"));

        game.Tap("tap(" + Hero + ", 'UpdateHeroTrainData')", "tap(" + Hero + ", 'Train', 'force', 2)", "tap(" + Hero + ", 'Train', 'force', 20)");
        Assert.Equal(new[] { "85", "75" }, game.Look(Hero + ".FinalForce", Hero + ".BaseForce"));
        Assert.Equal(2, Regex.Matches(game.Log, "requestKey: game.heroHandler.levelUp").Count);
        Assert.Single(Regex.Matches(game.Log, "requestKey: game.heroHandler.starTransfer"));
    }
}
