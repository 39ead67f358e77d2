// The hero jobs from the city on the game booted once (CityLevel2Game): taps typed as Lua, results read back with the look
// global and from the game's log. The player file's second legion (20 archers that hero 1004 leads) is out at the city war;
// the family's running team holds hero 1003 until the family is left.
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

[Collection("Army")]
public class HeroJobTests
{
    readonly CityLevel2Game game;
    public HeroJobTests(CityLevel2Game game) { this.game = game; }

    const string Army = "tap('MainUI', 'homeButtonCtrl.ButtonArmyOnClick')";
    const string Chooser = "tap('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ButtonChooseHeroOnClick')", Yes = "tap('UISystem', 'saveDialog.YesButtonOnClick')";
    const string Hero = "look('GameSystem', 'Heros[1002]')", Dialog = "look('UISystem', 'commonDlg.contentLabel.text')";

    // Types the lines and reads the expressions until they hold the values expected, 10 s at most: a page that the lines
    // open shows, and a hero's reply lands, some frames later and with no line of their own in the log.
    void Expect(string[] expected, string[] lines, params string[] expressions)
    {
        game.Do("=>", lines);
        string[] values = game.Look(expressions);
        for (int i = 0; i < 50 && !values.SequenceEqual(expected); i++)
        {
            Thread.Sleep(200);
            values = game.Look(expressions);
        }
        Assert.Equal(expected, values);
    }

    // Types the lines, the last of which opens the page, and waits until the page shows.
    void Open(string page, params string[] lines) => Expect(new[] { page }, lines, "look('UISystem', 'CurrentPage.name')");

    [Fact]
    public void AHeroFreedByLeavingTheFamilyIsChosenIntoTheFirstGroupSavedAndTakenOutAgain()
    {
        const string Freed = "look('GameSystem', 'Heros[1003]')";
        const string Take = "for i = 0, look('HeroChoosingUI', 'usedHeroChoosingItems.Count') - 1 do local item = look('HeroChoosingUI', 'usedHeroChoosingItems[' .. i .. ']') "
            + "if tostring(look(item, 'heroChoosingIntermediate.Hero.id')) == '1003' then tap(item, 'TokenOnClick') end end";
        game.Do("DismissFamilyFinish -+ with code:200", "tap('Player', 'DismissFamily')");
        Assert.Equal(new[] { "0", "Free" }, game.Look("Player.Family:GetMyFamilyID()", Freed + ".State"));

        // The army info opened and closed first, as a user looks before choosing: the save still runs to its end. The picker's
        // order follows the heroes' state: the hero is found by its id.
        Open("ArmyGroupUI", Army);
        Open("ArmyInfoUI", "tap('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ButtonEnterArmyInfoOnClick')");
        Open("ArmyGroupUI", "tap('ArmyInfoUI', 'armyInfoItem.CloseOnClick')");
        Open("HeroChoosingUI", Chooser);
        game.Do("SetArmyGroupHeroData.Callback.*\"hpos\":\\{\"1\":1001,\"2\":1003\\}.*\\n.*updateTroopPower", Take, Yes);
        Assert.Equal(new[] { "InArmy", "2", "true" }, game.Look(Freed + ".State", Freed + ".SlotIndex",
            "look('ArmyGroupUI', 'mUsedArmyGroupItemList[0].memberItemList[1].gameObject.activeSelf')"));

        Open("HeroChoosingUI", Chooser);
        game.Do("SetArmyGroupHeroData.Callback.*\"hpos\":\\{\"1\":1001\\}", Take, Yes);
        Assert.Equal(new[] { "Free", "nil", "1" }, game.Look(Freed + ".State", Freed + ".IHeroStorage",
            "look('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ArmyGroup.Heros.Count')"));
    }

    [Fact]
    public void ALegionOutAtWarKeepsItsHeroesAndSoldiers()
    {
        // The picker refuses with the code's dialog and sends nothing; so does the army info's recruitment.
        int from = game.Log.Length;
        Open("ArmyGroupUI", Army);
        Open("HeroChoosingUI", "tap('ArmyGroupUI', 'SwitchToLegion', 2)", Chooser);
        game.Do("=>", "tap('HeroChoosingUI', 'usedHeroChoosingItems[1].TokenOnClick')");
        Assert.Equal(new[] { "attackCity", "This army is out and cannot be changed now.", "1" }, game.Look("look('GameSystem', 'legionList[1].DispatchState')", Dialog,
            "look('HeroChoosingUI', 'slotToSelectedHeroIntermediateDict.Count')"));
        Open("ArmyInfoUI", "tap('HeroChoosingUI', 'ButtonCloseOnClick')", "tap('UISystem', 'Instance.commonDlg.CloseButtonOnClick')", "tap('ArmyGroupUI', 'mUsedArmyGroupItemList[0].ButtonEnterArmyInfoOnClick')");
        game.Do("=>", "tap('ArmyInfoUI', 'armyInfoItem.adjustNumberControl.DecreaseButtonOnClick')", "tap('ArmyInfoUI', 'armyInfoItem.ButtonRecruitOnClick')");
        Assert.Matches(@"^true\|20/\d+$", string.Join("|", game.Look("look('UISystem', 'Instance.commonDlg.IsVisible')", "look('ArmyInfoUI', 'armyInfoItem.soldierNumberLabel.text')")));
        Assert.DoesNotContain("legionSetArmyNum", game.Log.Substring(from));
        game.Do("=>", "tap('UISystem', 'Instance.commonDlg.CloseButtonOnClick')", "tap('ArmyInfoUI', 'armyInfoItem.CloseOnClick')", "tap('ArmyGroupUI', 'SwitchToLegion', 1)");
    }

    [Fact]
    public void AGroupKeepsAFourLetterNameAndRefusesLongEmptyAndDirtyOnes()
    {
        const string Input = "look('ArmyGroupUI', 'inputHeroGroupsNameUI.heroGroupsNameInput.value', '{0}')", Confirm = "tap('ArmyGroupUI', 'inputHeroGroupsNameUI.ButtonConfirmOnClick')";
        Open("ArmyGroupUI", Army);
        game.Do("SetLegionNameCallback -+ with code:200", "tap('ArmyGroupUI', 'ButtonModifyHeroGroupsNameOnClick')", string.Format(Input, "Lion"), Confirm);
        Assert.Equal(new[] { "Lion", "Lion" }, game.Look("look('GameSystem', 'legionList[0].LegionName')", "look('ArmyGroupUI', 'heroGroupButtonItemList[0].HeroGroupName')"));
        foreach (var (name, text) in new[] { ("Lioness", "A name has 1 to 4 letters."), ("", "A name has 1 to 4 letters."), ("Shit", "The name has a word that is not allowed.") })
        {
            game.Do("=>", string.Format(Input, name), Confirm);
            Assert.Equal(new[] { text, "Lion" }, game.Look(Dialog, "look('GameSystem', 'legionList[0].LegionName')"));
        }
        Assert.Single(Regex.Matches(game.Log, "requestKey: game.battleHandler.legionSetName"));
    }

    [Fact]
    public void AHerosLevelStarAndTrainingChangeAsTheCodeComputesAndShortResourcesSendNothing()
    {
        // Food spent from what the training (ArmyJobsTests) leaves.
        Expect(new[] { "2", "72", "50" }, new[] { "food = tap('GameSystem', 'GetResourceCount', 2)", "tap(" + Hero + ", 'Upgrade', 1)" },
            Hero + ".Level", Hero + ".FinalForce", "food - tap('GameSystem', 'GetResourceCount', 2)");
        Expect(new[] { "3", "150" }, new[] { "tap(" + Hero + ", 'Upgrade', 1)" }, Hero + ".Level", "food - tap('GameSystem', 'GetResourceCount', 2)");
        Assert.Equal("false", game.Look("tap(" + Hero + ", 'Upgrade', 1)")[0]);

        Expect(new[] { "1", "0", "900", "false" }, new[] { "tap(" + Hero + ", 'UpStar')" }, Hero + ".Star", "look('GameSystem', 'HeroCards[1002].Count')",
            "tap('GameSystem', 'GetResourceCount', 0)", "tap(look('GameSystem', 'Heros[1001]'), 'UpStar')");

        Expect(new[] { "85", "75" }, new[] { "tap(" + Hero + ", 'UpdateHeroTrainData')", "tap(" + Hero + ", 'Train', 'force', 2)", "tap(" + Hero + ", 'Train', 'force', 20)" },
            Hero + ".FinalForce", Hero + ".BaseForce");
        Assert.Equal(2, Regex.Matches(game.Log, "requestKey: game.heroHandler.levelUp").Count);
        Assert.Single(Regex.Matches(game.Log, "requestKey: game.heroHandler.starTransfer"));
    }

    [Fact]
    public void AnArmyHerosIconShowsItsDetailDialogWithItsNameAndStory()
    {
        Open("ArmyGroupUI", Army);
        Open("HeroChoosingUI", Chooser);
        string log = game.Do("^DETAIL", "item = look('HeroChoosingUI', 'usedHeroChoosingItems[0]') tap(item, 'HeroIconOnClick') d = look('UISystem', 'heroDetailDialog')",
            "h = look(item, 'heroChoosingIntermediate.Hero') print('DETAIL', look(d, 'IsVisible'), look(d, 'titleLabel.text'), look(d, 'contentLabel.text') == h.NameText .. '\\n' .. h.StoryText)");
        Assert.Contains("DETAIL\ttrue\tHero details\ttrue", log);
        Assert.DoesNotContain("HeroDetailDialogLua.ShowDialog not exists", log);
        Open("ArmyGroupUI", "tap(d, 'CloseButtonOnClick')", "tap('HeroChoosingUI', 'ButtonCloseOnClick')");
    }
}
