using System.IO;
using LuaInterface;
using Xunit;

namespace GO.Tests.Game
{
    // The soldiers' Lua model in this process, on the game set up once by MainPageJobTests (tables, UI system, network manager).
    public class ArmyTests
    {
        public ArmyTests() { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MainPageJobTests).TypeHandle); }

        // The army info page reads SoldierModel.GetSoldierData() by the soldier's id (ArmyInfoItem.UpdateSoldierAttribution).
        [Fact]
        public void SoldierModelGivesEachSoldierOfTheTableItsSkill()
        {
            LuaState L = new LuaState();
            LuaBinder.Bind(L);
            DelegateFactory.Init();
            L.DoString(File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "Lua", "SoldierModel.lua")));

            object[] result = L.DoString("local t = SoldierModel.GetSoldierData() return t[1].skillIdPlusskillLv, t[2] ~= nil, t[3] == nil");

            Assert.Equal(0.0, System.Convert.ToDouble(result[0]));
            Assert.Equal(true, result[1]);
            Assert.Equal(true, result[2]);
            L.Dispose();
        }
    }
}
