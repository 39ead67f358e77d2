/*
 * Looks up soldier rows by two integer keys after TestEnv.Init: the pair (2, 0) returns a named
 * row, (2, 1) returns null.
 */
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
    }
}
