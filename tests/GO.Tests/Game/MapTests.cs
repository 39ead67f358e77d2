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
    }
}
