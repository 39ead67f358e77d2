// The army and workshop pages through the game's own code, typed as taps on the game booted once (CityGame): the player
// file's first legion has 40 of the 60 archers that its hero leads, wood (an archer's equipment), 200 wheat; the
// workshop's queue size is the institute's, set here at its player-file level 1 (CityGame leaves it at 0); the family's
// running team holds hero 1003 until the family is left.
using Xunit;

[Collection("Army")]
public class ArmyJobsTests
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

        Open(info, "look(tap('GameSystem', 'GetLegion', 1), 'DispatchState', 1)");
        string log = game.Do("^DISPATCHED", adjust + "DecreaseButtonOnClick')", "tap('ArmyInfoUI', 'armyInfoItem.ButtonRecruitOnClick')",
            "print('DISPATCHED', look('UISystem', 'Instance.commonDlg.gameObject.activeSelf'), look('ArmyInfoUI', 'armyInfoItem.soldierNumberLabel.text'))");
        Assert.Contains("DISPATCHED\ttrue\t60/60", log);
        Assert.DoesNotContain("legionSetArmyNum", log);
        game.Do("=>", "look(tap('GameSystem', 'GetLegion', 1), 'DispatchState', 0)", "tap('UISystem', 'Instance.commonDlg.Show', false)");
    }

    [Fact]
    public void AfterLeavingTheFamilyItsTeamsHeroIsFreeAndTheArmyGroupsPickerTakesIt()
    {
        game.Do("DismissFamilyFinish -+ with code:200", "tap('Player', 'DismissFamily')");
        Assert.Contains("LEFT\t0\tFree", game.Do("^LEFT", "print('LEFT', Player.Family:GetMyFamilyID(), look('GameSystem', 'Heros[1003].State'))"));

        string choose = $"tap('ArmyGroupUI', '{Item}.ButtonChooseHeroOnClick')", take = "for i = 0, 2 do local item = look('HeroChoosingUI', 'usedHeroChoosingItems[' .. i .. ']') if tostring(look(item, 'heroChoosingIntermediate.Hero.id')) == '1003' then tap(item, 'TokenOnClick') end end", yes = "tap('UISystem', 'saveDialog.YesButtonOnClick')";
        Open(OpenArmy);
        Open(choose);
        game.Do("SetArmyGroupHeroData.Callback.*\"hpos\":\\{\"1\":1001,\"2\":1003\\}", take, yes);
        Assert.Contains("TAKEN\tInArmy", game.Do("^TAKEN", "print('TAKEN', look('GameSystem', 'Heros[1003].State'))"));
        Open(choose);
        game.Do("SetArmyGroupHeroData.Callback.*\"hpos\":\\{\"1\":1001\\}", take, yes);
    }

    [Fact]
    public void WorkshopMakesEquipmentWithItsCostAndTimerAndRefusesOnePastItsResources()
    {
        Open("look('GameSystem', 'Buildings[TGInstitute].Level', 1)", "UISystem.OpenPage('equipMakeUI', 'MainUI', false, '')");
        Assert.Contains("SHOP\t200", game.Do("^SHOP", "print('SHOP', look('EquipMakeUI', 'maxEquipNum.text'))"));
        string build = "tap('EquipmentItem', 'ButtonBuild')", save = "tap('EquipmentItem', 'ComfirmSaveDialog', true)";
        game.Do("HandleMakeEquipmentFinish -+ with code:4057", build, build, save);
        Assert.Contains("REFUSED\t200\ttrue", game.Do("^REFUSED", "print('REFUSED', look('GameSystem', 'Resources[Wheat].Count'), look('UISystem', 'Instance.commonDlg.gameObject.activeSelf'))"));

        game.Do("HandleMakeEquipmentFinish -+ with code:200", "tap('UISystem', 'Instance.commonDlg.Show', false)", build, save);
        Assert.Contains("MADE\t0\ttrue", game.Do("^MADE", "print('MADE', look('GameSystem', 'Resources[Wheat].Count'), look('WorkShop', 'Instance.LeftTime') > 5900)"));
    }
}
