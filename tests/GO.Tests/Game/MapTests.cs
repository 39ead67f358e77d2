using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GO.Tests.Game
{
    public class MapTests
    {
        public MapTests() { TestEnv.Init(); }

        // State 1 (Siege tables): city 101 at the top left, city 102 four cells right across hills (10 each) or round
        // by the road (2 each); city 103 is walled in by mountains.
        [Fact]
        public void MarchPathTakesTheCheapestRouteAndMissesAWalledCity()
        {
            WorldMapModel.InitNPCCitys();
            var model = new GridMapModel();

            model.FindMarchPath_ForMyRealm(true, 101, 102);

            var path = model.marchPathsForDeclare[1].pathCells;
            Assert.Equal(new[] { 100, 200, 201, 202, 203, 204, 104, 4 }, path.Select(n => n.siteId));
            Assert.Equal(7 * 2 + 4, path[path.Count - 1].cost);
            Assert.False(model.FindPath(true, 1, 0, 401));
        }

        // City 901 of state 3, set where the tables and the passes (id, state, state) are looked up.
        static void PassesToCity901(params int[] passes)
        {
            var city = new CityData { ID = 901, StateStr = "3", stateId = 3, siteId = 505, states = new[] { 3, 0 } };
            DataManager.GetCityDatas().dict[901] = city;
            DataManager.cityDatas.stateCityDatas[3] = new Dictionary<int, CityData> { [901] = city };
            var map = DataManager.GetStateMapData(1);
            DataManager.stateMapDatas.stateMapDatas[3] = map;
            var pd = DataManager.passDatas = new PassDatas { dict = new(), statePassDatas = new(), statePassIdList = new() };
            for (int i = 0; i < passes.Length; i += 3)
            {
                var d = pd.dict[passes[i]] = new PassData { ID = passes[i], State1 = passes[i + 1], State2 = passes[i + 2] };
                foreach (int s in new[] { d.State1, d.State2 })
                {
                    (pd.statePassDatas.TryGetValue(s, out var ds) ? ds : pd.statePassDatas[s] = new())[d.ID] = d;
                    (pd.statePassIdList.TryGetValue(s, out var ids) ? ids : pd.statePassIdList[s] = new()).Add(d.ID);
                }
            }
        }

        // Passes 301 and 302 join states 1 and 2, pass 303 states 2 and 3: each route found runs 101, a pass, 303, 901.
        [Fact]
        public void PassRoutesRunFromTheStartCityToTheTarget()
        {
            PassesToCity901(301, 1, 2, 302, 1, 2, 303, 2, 3);
            var routes = new List<List<StateTwoPass>>();

            new GridMapModel().FindPassState(routes, 1, 101, 3, 901);

            Assert.NotEmpty(routes);
            Assert.All(routes, r => Assert.Matches(@"^101>(30[12]) \1>303 303>901$", string.Join(" ", r.Select(p => p.passId1 + ">" + p.passId2))));
        }

        // States 1, 2, 4 and 3, 5, 6 are two rings of passes with none between them, state 7 a dead end off state 1: the
        // march finds no path.
        [Fact]
        public void MarchToAStateThatNoPassReachesFindsNoPath()
        {
            PassesToCity901(312, 1, 2, 314, 1, 4, 324, 2, 4, 317, 1, 7, 335, 3, 5, 336, 3, 6, 356, 5, 6);
            var model = new GridMapModel();

            Assert.True(System.Threading.Tasks.Task.Run(() => model.MultiStateFindPath(true, 1, 101, 3, 901)).Wait(5000));

            Assert.Empty(model.statePathListForDeclare);
            Assert.Equal(0, model.declarePathCost);
        }
    }
}
