/*
 * A Lua script builds a SanGuoTimer through the registered C# wraps, steps it, and hands back its
 * firing count and its During value.
 */
using LuaInterface;
using Xunit;

namespace GO.Tests.Lua
{
    public class LuaWrapTests
    {
        [Fact]
        public void ScriptMakesATimerThroughTheGameWrapsAndRunsIt()
        {
            LuaState L = new LuaState();
            LuaBinder.Bind(L);
            DelegateFactory.Init();

            object[] result = L.DoString(@"
                local fired = 0
                local t = SanGuoTimer.New()
                t.During = 1
                t.Repeat = 2
                t.Callback = function() fired = fired + 1 end
                for i = 1, 5 do t:Loop(0.6) end
                return fired, t.During");

            // Five 0.6 s steps make 3 s, enough for three 1 s periods, yet two firings are
            // expected, as Repeat = 2 caps them.
            Assert.Equal(2.0, System.Convert.ToDouble(result[0]));
            Assert.Equal(1.0, System.Convert.ToDouble(result[1]));
            L.Dispose();
        }
    }
}
