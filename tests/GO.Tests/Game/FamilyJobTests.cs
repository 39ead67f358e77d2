/*
 * Runs the game's family, family-team, VIP and purchase code on the game built by
 * MainPageJobTests' static setup, and answers each request it sends from within the test. The
 * static constructor makes that setup run first, then loads the Lua modules the family code calls.
 * Answer takes the newest pending request for a route, sets its reply, runs its callback and drops
 * it, so every assertion after it sees the reply's effect. Player, GameSystem and the network
 * lists are static and shared across the MainPage collection, so values one test sets remain for
 * the next.
 */
using System.Linq;
using SimpleJson;
using UnityEngine;
using Xunit;

namespace GO.Tests.Game
{
    // The family, family team and purchase jobs in this process, on the main page tests' game (its tables, UI system,
    // network manager) with the game's Lua family modules; each request is answered as the stand-in server would.
    [Collection("MainPage")]
    public class FamilyJobTests
    {
        static FamilyJobTests()
        {
            // RunClassConstructor runs MainPageJobTests' static constructor only if it has not run
            // yet, so whichever class starts first, the game exists before these modules load.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(MainPageJobTests).TypeHandle);
            var lua = AppFacade.Instance.GetManager<LuaFramework.LuaManager>("LuaScriptMgr");
            foreach (string module in new[] { "LuaDataManager.lua", "FamilyModel.lua", "FamilyTeamStorage.lua", "FamilyTeamModel.lua", "AncestorUICtrl.lua" }) lua.DoFile(module);
        }

        static CallBackItem Answer(string route, JsonObject reply)
        {
            // Null when no request with this route is listed; then no callback runs and the caller
            // gets null, which the refusal cases assert.
            CallBackItem sent = BaseNetworkManager.Instance.requestList.LastOrDefault(r => r.requestKey == route);
            // The reply is set before DoCallback so the callback reads it; removing the request
            // afterwards keeps a later Answer for the same route from running it twice.
            if (sent != null) { sent.data = reply; sent.DoCallback(); BaseNetworkManager.Instance.requestList.Remove(sent); }
            return sent;
        }

        // The hero's item on the hero picker opened for the family team (param family_team), the team empty.
        static HeroChoosingItem PickerItem(Hero hero, out FamilyTeamStorage storage)
        {
            // The storage is the first value the Lua GetStorage call returns; the empty hero list
            // gives each test an empty team whatever earlier tests added.
            storage = (FamilyTeamStorage)LuaFramework.Util.CallMethod("FamilyTeamStorage", "GetStorage")[0];
            storage.SetHerosToList(new System.Collections.Generic.List<Hero>());
            var picker = UISystem.Instance.heroChoosingUI = new GameObject("HeroChoosingUI").AddComponent<HeroChoosingUI>();
            (picker.iHeroStorage, picker.pageGameObject) = (storage, null);
            picker.InitIntermediateDict();
            var item = new GameObject("HeroChoosingItem").AddComponent<HeroChoosingItem>();
            item.HeroChoosingIntermediate = picker.GetHeroInmediate(hero);
            item.RenewSortType(storage);
            return item;
        }

        [Fact]
        public void AFreeHeroJoinsTheTeamOnItsSignUpAndAHeroInARunningTeamIsRefusedWithTheCodesDialog()
        {
            Hero hero = GameSystem.Heros[(HeroId)1001];
            HeroChoosingItem item = PickerItem(hero, out FamilyTeamStorage storage);

            // The tap sends groupSignup with the hero's id; the code 200 reply with formid puts
            // the hero in the team and marks it FamilyTeamIdle.
            item.TokenOnClick();
            CallBackItem signup = Answer("game.familyHandler.groupSignup", new JsonObject { ["code"] = 200, ["formid"] = 2 });
            Assert.Equal(1001, System.Convert.ToInt32(signup.msg["heroid"]));
            Assert.Same(hero, storage.Heros.Single());
            Assert.Equal(HeroState.FamilyTeamIdle, hero.State);

            // SetTeamState with 1 moves the team's heroes to FamilyTeamProcess; the next tap sends
            // no groupSignup, so Answer returns null, and the common dialog shows the refusal
            // instead.
            LuaFramework.Util.CallMethod("FamilyTeamModel", "SetTeamState", 1);
            Assert.Equal(HeroState.FamilyTeamProcess, hero.State);
            item.TokenOnClick();
            Assert.Null(Answer("game.familyHandler.groupSignup", new JsonObject { ["code"] = 200 }));
            Assert.Equal("This hero is out with the family team.", UISystem.Instance.commonDlg.contentLabel.text);
        }

        [Fact]
        public void AHeroInABuildingLeavesItByTheBuildingsDispatchBeforeItsSignUp()
        {
            Hero hero = GameSystem.Heros[(HeroId)1002];
            Building field = GameSystem.Buildings[BuildingId.Field];
            field.AddHero(hero);
            HeroChoosingItem item = PickerItem(hero, out FamilyTeamStorage storage);

            // With the hero in the field, the tap first asks the building to dispatch it and sends
            // no signup; the dispatchHero reply with empty heroids empties the field and gives the
            // label the free colour, and the groupSignup answered after it makes the hero the
            // storage's current one.
            item.TokenOnClick();
            Assert.Null(BaseNetworkManager.Instance.requestList.LastOrDefault(r => r.requestKey == "game.familyHandler.groupSignup"));
            CallBackItem leave = Answer("game.buildingHandler.dispatchHero", new JsonObject { ["code"] = 200, ["bid"] = 2, ["heroids"] = new JsonArray(), ["exSpeed"] = 0, ["affectedBuilding"] = new JsonArray() });
            Assert.Empty((JsonArray)leave.msg["heroids"]);
            Assert.Empty(field.Heros);
            Assert.Equal(Constant.ColorByteToFloat(31, 176, 35, 255), item.heroStateValueLabel.color);   // a free hero's state colour
            Answer("game.familyHandler.groupSignup", new JsonObject { ["code"] = 200, ["formid"] = 2 });
            Assert.Same(hero, storage.CurrentHero);
        }

        [Fact]
        public void DismissingTheFamilyClearsItAndMovesTheJoinFamilyTaskBackOnlyWhenTheServerAgrees()
        {
            // FamilyId 7 with task 103 in state 0 makes the join-family task finished; a dismiss
            // reply with code 3104 changes neither, while code 200 sets FamilyId to 0 and the task
            // back to unfinished.
            Player.FamilyId = 7;
            GameSystem.taskJson = (JsonArray)SimpleJson.SimpleJson.DeserializeObject("[{\"tid\":103,\"state\":0}]");
            GameSystem.InitSyncTaskData();
            Task join = GameSystem.Tasks.Single(t => t.taskId == 103);
            Assert.True(join.IsFinished);

            Player.DismissFamily();
            Answer("game.teamHandler.dismiss", new JsonObject { ["code"] = 3104 });
            Assert.Equal(7, Player.FamilyId);
            Assert.True(join.IsFinished);

            Player.DismissFamily();
            Answer("game.teamHandler.dismiss", new JsonObject { ["code"] = 200 });
            Assert.Equal(0, Player.FamilyId);
            Assert.False(join.IsFinished);
        }

        // 1000 is the highest exp step: its level is the last row's.
        [Fact]
        public void TheVipLevelComesFromItsExpWithItsGiftAndOnlyTheGainedGiftsAreMarked()
        {
            Player.VipExp = 1000;
            // Level 1 is marked gained because the array lists it; level 2, not listed, stays
            // unmarked.
            Player.InitSyncVipGiftData((JsonArray)SimpleJson.SimpleJson.DeserializeObject("[{\"vip\":1}]"));
            Assert.Equal(3, Player.Vip);
            Assert.Equal(2003, Player.VipGiftDict[Player.Vip].GiftData.ID);
            Assert.True(Player.VipGiftDict[1].Gained);
            Assert.False(Player.VipGiftDict[2].Gained);
        }

        [Fact]
        public void APurchaseStartSendsTheRowsPriceAndItsRefusalLeavesDiamondsAndVipAlone()
        {
            // RequestNewRechargeDatas queues slgRechargeData, built with the account address set
            // just before; the test runs its callback with a one-row reply, id 1002 priced "30".
            var queue = HttpNetworkManager.Instance.requestItemQueue;
            BaseNetworkManager.Instance.accountServerAddress = "http://127.0.0.1:4202/{0}";
            DataManager.RequestNewRechargeDatas();
            queue.Last(r => r.command == "slgRechargeData").callback((JsonObject)SimpleJson.SimpleJson.DeserializeObject(
                "{\"code\":200,\"data\":[{\"ID\":1002,\"Name\":\"Diamonds_300\",\"Type\":1,\"Rule\":0,\"Number\":300,\"First_Reward\":300,\"Routine_Reward\":0," +
                "\"First_Image\":\"\",\"Image\":\"recharge_2\",\"Price\":\"30\",\"ProductId\":\"diamonds.300\",\"PriceName\":\"30\",\"LocalPrice\":30}]}"));
            Player.YuanBao = 500;
            Player.VipExp = 50;

            // PayStart(1002) queues slgPayStart with that row's price as money=30 and its id as
            // payid; the code 500 reply leaves the 500 diamonds and VIP level 1 as they were.
            RechargeTool.PayStart(1002);
            var start = queue.Last(r => r.command == "slgPayStart");
            Assert.Contains("money=30&payid=1002", start.paramData);
            start.callback(new JsonObject { ["code"] = 500, ["msg"] = "this server takes no payments" });
            Assert.Equal(500, Player.YuanBao);
            Assert.Equal(1, Player.Vip);
        }
    }
}
