// The backpack from the city on the game booted once (CityLevel2Game): its button opens the page, its stock page shown, with the player file's props,
// and a prop used to its last shows 0; the hero soul chest shows its reward.
using System.Threading;
using Xunit;

[Collection("Army")]
public class BackPackTests
{
    readonly CityLevel2Game game;
    public BackPackTests(CityLevel2Game game) { this.game = game; }

    [Fact]
    public void BackPackButtonOpensThePageWithThePropsAndTheirCounts()
    {
        game.Do("=>", "tap(\"MainUI\", \"homeButtonCtrl.ButtonBackPackOnClick\")");
        Thread.Sleep(3000);
        string log = game.Do("^BAG", "print('BAG', look('UISystem', 'CurrentPage.name'), look('BackPackUI', 'stockPropItemList.Count'), " +
            "look('BackPackUI', 'stockPropItemList[0].countLabel.text'), look('BackPackUI', 'stockPropItemList[2].countLabel.text'), look('BackPackUI', 'stockPage.activeSelf'))");
        Assert.Contains("BAG\tBackPackUI\t8\t2\t1\ttrue", log);
        // The first prop (two hams) used to its last.
        game.Do("=>", "for i = 1, 2 do tap(\"BackPackUI\", \"stockPropItemList[0].ItemOnClick\") tap(\"UISystem\", \"resourceDialog.YesButtonOnClick\") end");
        Thread.Sleep(3000);
        Assert.Contains("USED UP\t0", game.Do("^USED UP", "print(\"USED UP\", look(\"BackPackUI\", \"stockPropItemList[0].countLabel.text\"))"));
        // The hero soul chest shows the soul that it gave; the war card, its item given it again through IResrouce, shows 0 once its own confirmation used it.
        game.Do("=>", "tap('BackPackUI', 'stockPropItemList[6].ItemOnClick') tap('UISystem', 'resourceDialog.YesButtonOnClick')",
            "p = look('BackPackUI', 'stockPropItemList[2]') r = p.ResObject p.ResObject = nil p.IResrouce = r",
            "tap('BackPackUI', 'stockPropItemList[2].ItemOnClick') tap(p, 'ConfirmCallback', true) tap('UISystem', 'resourceDialog.NoButtonOnClick')");
        Thread.Sleep(3000);
        Assert.Equal(new[] { "true", "1", "0", "0" }, game.Look("look('UISystem', 'instance.rewardDlg.pageGameObject.activeSelf')",
            "look('UISystem', 'instance.rewardDlg.giftBagItemList.Count')", "look('BackPackUI', 'stockPropItemList[6].countLabel.text')",
            "look('BackPackUI', 'stockPropItemList[2].countLabel.text')"));
        game.Do("=>", "tap('UISystem', 'instance.rewardDlg.ConfirmButtonOnClick')");
    }
}
