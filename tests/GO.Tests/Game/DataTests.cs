using Xunit;

namespace GO.Tests.Game
{
    public class DataTests
    {
        public DataTests() { TestEnv.Init(); }

        [Fact]
        public void SoldierRowsAreFoundByIdAndTransfer()
        {
            SoldierData shieldman = DataManager.GetSoldierData(2, 0);

            Assert.Equal("Shieldman", shieldman.Name);
            Assert.Equal(8, shieldman.Defense);
            Assert.Null(DataManager.GetSoldierData(2, 1));
        }

        [Fact]
        public void HeroStatsGrowWithLevelAndKeepTheirBonus()
        {
            Hero hero = new Hero((HeroId)1001, 5);
            Assert.Equal(70 + 3 * 4, hero.BaseForce);

            hero.FinalForce += 10;
            hero.Level = 6;

            Assert.Equal(70 + 3 * 5, hero.BaseForce);
            Assert.Equal(70 + 3 * 5 + 10, hero.FinalForce);
        }
    }
}
