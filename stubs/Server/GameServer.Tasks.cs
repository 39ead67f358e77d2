// Stands in for the game server's task route (game.taskHandler.finishTask): the task leaves the player state and its
// gift (Task/TaskData's TaskReward, a row of Goods/GiftData) is added to the player's resources.
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteTasks(string route, JsonObject body, JsonObject game)
    {
        if (route != "game.taskHandler.finishTask") return null;
        int tid = (int)body["tid"];
        var task = game["tasks"].AsArray().FirstOrDefault(t => (int)t["tid"] == tid);
        if (task == null) return new JsonObject { ["code"] = 500, ["msg"] = "task " + tid + " is not open" };
        game["tasks"].AsArray().Remove(task);
        var gift = PropsTableRow("Goods/GiftData", (int)PropsTableRow("Task/TaskData", tid)["TaskReward"]);
        for (int i = 1; gift != null && i <= 5; i++)
            if ((int)gift[$"Reward{i}Num"] > 0 && (int)gift[$"Reward{i}Type"] == 1)
            {
                int rid = (int)gift[$"Reward{i}ID"];
                var res = game["resource"].AsArray().FirstOrDefault(r => (int)r["rid"] == rid);
                if (res == null) game["resource"].AsArray().Add(res = new JsonObject { ["rid"] = rid, ["num"] = 0 });
                res["num"] = (int)res["num"] + (int)gift[$"Reward{i}Num"];
            }
        return new JsonObject { ["code"] = 200, ["tid"] = tid };
    }
}
