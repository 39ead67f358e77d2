using System.Linq;
using SimpleJson;
using UnityEngine;
using Xunit;

namespace GO.Tests.Game
{
    // The invade job in this process, on the main page tests' game: the refusal with no army, the invade cooldown on the
    // main page from getInvadeInfo, and the fight request with its reply (tokens left, wins, result, rounds) taken in by the battle field.
    public class InvadeJobTests
    {
        static InvadeJobTests() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MainPageJobTests).TypeHandle);

        static CallBackItem Answer(string route, string reply)
        {
            CallBackItem sent = BaseNetworkManager.Instance.requestList.Last(r => r.requestKey == route);
            sent.data = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(reply);
            sent.DoCallback();
            BaseNetworkManager.Instance.requestList.Remove(sent);
            return sent;
        }

        [Fact]
        public void NoArmyIsRefusedTheCooldownShowsAfterAWinAndTheFightTakesInTheTokensAndWins()
        {
            InvadeTroop.GoBattle(0, "[]", 60, "Rival", 2);
            Assert.Equal("You have no army to send.", UISystem.Instance.commonDlg.contentLabel.text);
            Assert.NotEqual(BattleType.Invade, BattleManager.BattleType);

            long now = GameSystem.GetCurrentServerTimeLong();
            InvadeTroop.RequestInvadeCD();
            Answer("game.invadeHandler.getInvadeInfo", "{\"code\":200,\"nInvadeWin\":0,\"tInvadeBegin\":0,\"tInvadeEnd\":0}");
            Assert.False(UISystem.Instance.mainUI.invadeStateCtrl.gameObject.activeSelf);
            InvadeTroop.RequestInvadeCD();
            Answer("game.invadeHandler.getInvadeInfo", $"{{\"code\":200,\"nInvadeWin\":1,\"tInvadeBegin\":{now},\"tInvadeEnd\":{now + 3600000}}}");
            Assert.True(UISystem.Instance.mainUI.invadeStateCtrl.gameObject.activeSelf);
            Assert.InRange(UISystem.Instance.mainUI.invadeStateCtrl.timer, 3590f, 3600f);

            BattleManager.BattleType = BattleType.Invade;    // as GoBattle and the battle page's Init leave it
            BattleManager.SetLeftRightArmys(true);
            BattleManager.Init();
            new GameObject("BattleUI").AddComponent<BattleUI>();
            new GameObject("BattleField").AddComponent<BattleField>().CallInvadeFight(new InvadeTarget { rivalId = 10002 }, 1);
            CallBackItem fight = Answer("game.invadeHandler.invadeFight", "{\"code\":200,\"battleResult\":{\"result\":1,\"records\":[{\"ASID\":11,\"DSID\":21,"
                + "\"rec\":[{\"type\":\"battle\",\"AS\":{\"id\":11,\"LN\":15,\"NN\":25},\"DS\":{\"id\":21,\"LN\":30,\"NN\":0}}],\"DEMT\":21}],\"pskills\":[],"
                + "\"pevents\":{\"aevents\":{},\"devents\":{}}},\"atkArmys\":[{\"sid\":1,\"elv\":0,\"pos\":1,\"num\":40,\"trainLv\":1,\"heros\":[],\"begin\":40,\"end\":25}],"
                + "\"defArmys\":[{\"sid\":2,\"elv\":0,\"pos\":1,\"num\":30,\"trainLv\":1,\"heros\":[],\"begin\":30,\"end\":0}],\"atkUser\":{\"uid\":10001},"
                + "\"defUser\":{\"uid\":10002,\"nick\":\"Rival\",\"headIcon\":2},\"ress\":[{\"rid\":0,\"num\":150}],\"invadeOrderNum\":1,\"nInvadeWin\":1}");
            Assert.Equal((10002, 1), (System.Convert.ToInt32(fight.msg["rivalid"]), System.Convert.ToInt32(fight.msg["lineid"])));
            Assert.Equal((1, 1, 1, 1), (GameSystem.Resources[ResourceId.LueDiLing].Count, Player.InvadeWinTimes, BattleManager.battleResult, BattleManager.battleRounds.Length));
        }
    }
}
