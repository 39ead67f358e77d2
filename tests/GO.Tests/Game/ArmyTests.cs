using System.Linq;
using SimpleJson;
using Xunit;

namespace GO.Tests.Game
{
    // Soldier training in this process, on the game set up once by MainPageJobTests (tables, UI system, network manager):
    // each request is answered as the game server's reply reaches its callback.
    public class ArmyTests
    {
        public ArmyTests() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MainPageJobTests).TypeHandle); }

        static CallBackItem Answer(string route, string reply)
        {
            CallBackItem sent = BaseNetworkManager.Instance.requestList.Last(r => r.requestKey == route);
            sent.data = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(reply);
            sent.DoCallback();
            return sent;
        }

        [Fact]
        public void TrainingTakesItsCostShowsTheTimeLeftAndFinishesAtOnceForDiamonds()
        {
            Soldier archer = GameSystem.Soldiers[(SoldierId)1];
            archer.Level = 1;
            GameSystem.SetResourceCount(ResourceId.Food, 10);
            archer.StartTraining();
            Answer("game.buildingHandler.armyTrainStart", "{\"code\":4057,\"msg\":\"resource not enough\"}");
            Assert.False(archer.IsTraining);
            Assert.Equal(10, GameSystem.Resources[ResourceId.Food].Count);

            archer.StartTraining();
            double end = GameSystem.GetCurrentServerTime() + 1800;
            Answer("game.buildingHandler.armyTrainStart", "{\"code\":200,\"newNums\":[180],\"cutRids\":[2],\"cutNums\":[20],\"tTrainEnd\":" + end + "}");
            Assert.Equal(180, GameSystem.Resources[ResourceId.Food].Count);
            Assert.InRange(archer.TrainingRemainingTime, 1795, 1800);

            int attack = archer.FinalAttack;
            archer.InstantFinishTraining();
            Assert.Equal(1, System.Convert.ToInt32(BaseNetworkManager.Instance.requestList.Last().msg["isInstant"]));
            Answer("game.buildingHandler.armyTrainFinish", "{\"code\":200,\"isInstant\":1,\"leftTime\":0,\"diamond\":480}");
            Assert.Equal(2, archer.Level);
            Assert.False(archer.IsTraining);
            Assert.Equal(480, Player.YuanBao);
            Assert.True(archer.FinalAttack > attack);
        }
    }
}
