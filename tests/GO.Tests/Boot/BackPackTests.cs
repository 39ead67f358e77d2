// The backpack from the city on the game booted once (CityGame): its button opens the page with the player file's props.
using System.Threading;
using Xunit;

[Collection("City")]
public class BackPackTests
{
    readonly CityGame game;
    public BackPackTests(CityGame game) { this.game = game; }

    [Fact]
    public void BackPackButtonOpensThePageWithThePropsAndTheirCounts()
    {
        game.Do("=>", "tap(\"MainUI\", \"homeButtonCtrl.ButtonBackPackOnClick\")");
        Thread.Sleep(3000);
        string log = game.Do("^BAG", "print('BAG', look('UISystem', 'CurrentPage.name'), look('BackPackUI', 'stockPropItemList.Count'), " +
            "look('BackPackUI', 'stockPropItemList[0].countLabel.text'), look('BackPackUI', 'stockPropItemList[2].countLabel.text'))");
        Assert.Contains("BAG\tBackPackUI\t8\t2\t1", log);
    }
}
