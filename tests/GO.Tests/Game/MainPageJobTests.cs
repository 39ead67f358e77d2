/*
 * Builds the game once per test process for the MainPage collection and tests the main page's task
 * button, prop dialog and scrolling broadcast on it. The static constructor starts the app facade
 * and Lua, loads two task scripts, adds the HTTP, sound and scene components, sets up the network
 * manager, runs the table load to its end and attaches a MainUI to a new UISystem. No server
 * answers: tests find requests in the list with Sent and run their callbacks by hand, and the
 * fixture stops the HTTP thread when the collection ends.
 */
using System.Linq;
using SimpleJson;
using UnityEngine;
using Xunit;

namespace GO.Tests.Game
{
    // The main page's game in this process, shared by the classes of the collection: at their end its HTTP sender thread
    // stops, as the app's quit stops it, so that the test host ends by itself and removes its persistent folder.
    [CollectionDefinition("MainPage")] public class MainPageCollection : ICollectionFixture<MainPageGame> { }
    public class MainPageGame : System.IDisposable { public void Dispose() => HttpThread.StopThread(); }

    // The main page's jobs in this process: the game's structures from the tables, the UI system with its main page,
    // the network manager (reconnecting: a request waits in its list) and the game's Lua modules that the jobs call.
    [Collection("MainPage")]
    public class MainPageJobTests
    {
        /// <summary>
        /// Set once by the static constructor and shared by every test, so its task and broadcast
        /// state carry from one test to the next.
        /// </summary>
        static readonly MainUI main;

        static MainPageJobTests()
        {
            TestEnv.Init();
            AppFacade.Instance.StartUp();
            var lua = AppFacade.Instance.GetManager<LuaFramework.LuaManager>("LuaScriptMgr");
            lua.InitStart();
            lua.DoFile("TaskWatcherInLua.lua");
            lua.DoFile("TaskJumperInLua.lua");
            new GameObject("HttpThread").AddComponent<HttpThread>();
            new GameObject("SoundSystem").AddComponent<SoundSystem>();
            new GameObject("SceneManager").AddComponent<GOSceneManager>();
            BaseNetworkManager.Init();
            BaseNetworkManager.Instance.reconnectTimer = 0;
            // InitByTables returns an enumerator; stepping MoveNext to its end runs the whole
            // table load synchronously here, and its callback asserts that no error was reported.
            var init = new GameObject("GameSystem").AddComponent<GameSystem>().InitByTables(e => Assert.Null(e));
            while (init.MoveNext()) { }
            new GameObject("UISystem").AddComponent<UISystem>().mainUI = main = new GameObject("MainUI").AddComponent<MainUI>();
        }

        /// <summary>
        /// Newest request for the route, or null if none is listed; unlike FamilyJobTests.Answer it
        /// neither answers nor removes it.
        /// </summary>
        static CallBackItem Sent(string route) => BaseNetworkManager.Instance.requestList.LastOrDefault(r => r.requestKey == route);

        [Fact]
        public void TaskButtonFollowsTheWatchedResourceAndOnlyAFinishedTaskIsClaimed()
        {
            // 300 wood finishes task 101, so it becomes the current task with a label green of
            // 191/255; dropping wood to 100 unfinishes it and the green falls to 53/255 without
            // another sync.
            GameSystem.Resources[ResourceId.Wood].Count = 300;
            GameSystem.taskJson = (JsonArray)SimpleJson.SimpleJson.DeserializeObject("[{\"tid\":101,\"state\":0},{\"tid\":102,\"state\":0}]");
            GameSystem.InitSyncTaskData();
            Assert.Equal(101, main.CurrentTask.taskId);
            Assert.Equal(191 / 255f, main.taskLabel.color.g, 3);

            GameSystem.Resources[ResourceId.Wood].Count = 100;
            Assert.False(main.CurrentTask.IsFinished);
            Assert.Equal(53 / 255f, main.taskLabel.color.g, 3);

            // Claiming unfinished task 102 sends no finishTask; with wood back at 300, the current
            // task's claim sends one with tid 101.
            GameSystem.Tasks.First(t => t.taskId == 102).CompleleTask();
            Assert.Null(Sent("game.taskHandler.finishTask"));
            GameSystem.Resources[ResourceId.Wood].Count = 300;
            main.CurrentTask.CompleleTask();
            Assert.Equal(101, System.Convert.ToInt32(Sent("game.taskHandler.finishTask").msg["tid"]));
        }

        [Fact]
        public void PropDialogUsesThePropOnYesOnlyAndNotWhenNoneIsLeft()
        {
            Prop card = GameSystem.Props[PropId.WarPreventionProp];
            card.Count = 1;
            // The no button sends nothing; yes sends useNowarCard, whose reply's propNum 0 and
            // outPkTime set the card's count and the player's out-of-PK time.
            UISystem.ShowPropDialog(card);
            UISystem.Instance.resourceDialog.NoButtonOnClick();
            Assert.Null(Sent("game.propHandler.useNowarCard"));

            UISystem.ShowPropDialog(card);
            UISystem.Instance.resourceDialog.YesButtonOnClick();
            CallBackItem use = Sent("game.propHandler.useNowarCard");
            use.data = new JsonObject { ["code"] = 200, ["propNum"] = 0, ["outPkTime"] = 1900000000000L };
            use.DoCallback();
            Assert.Equal(0, card.Count);
            Assert.Equal(1900000000000L, Player.Instance.outPKTime);

            // With no ham left, yes sends no useHam.
            GameSystem.Props[PropId.HamProp].Count = 0;
            UISystem.ShowPropDialog(GameSystem.Props[PropId.HamProp]);
            UISystem.Instance.resourceDialog.YesButtonOnClick();
            Assert.Null(Sent("game.propHandler.useHam"));
        }

        [Fact]
        public void PushedBroadcastScrollsOnTheMainPage()
        {
            main.SetBroadcastLabel(null);
            // ProcessServerPush takes the queued rollMessage to the main page, and UpdateBroadcast
            // then shows it at x 360.
            BaseNetworkManager.serverPushDatas.Enqueue(new JsonObject { ["event"] = "rollMessage", ["type"] = 1, ["msg"] = "CityLevel2" });
            BaseNetworkManager.Instance.ProcessServerPush();
            main.UpdateBroadcast();
            Assert.Equal("CityLevel2", main.broadcastCtrl.broadcastLabel.text);
            Assert.Equal(360f, main.broadcastCtrl.broadcastLabel.transform.localPosition.x);

            // After a 0.5 s frame the label has moved 40 to the left, which is 80 units per
            // second.
            EngineLoop.Frame(0.5f);
            main.UpdateBroadcast();
            Assert.Equal(360f - 40f, main.broadcastCtrl.broadcastLabel.transform.localPosition.x, 1);
        }
    }
}
