// Stands in for the game server's task route (game.taskHandler.finishTask): the task leaves the player state and its
// gift (Task/TaskData's TaskReward, a row of Goods/GiftData) is given to the player.
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteTasks(string route, JsonObject body, JsonObject game)
    {
        if (route != "game.taskHandler.finishTask") return null;
        int tid = (int)body["tid"];
        var task = game["tasks"].AsArray().FirstOrDefault(t => (int)t["tid"] == tid);
        if (task == null) return Refuse(500, "task " + tid + " is not open");
        game["tasks"].AsArray().Remove(task);
        var gift = FindBy(Table("Goods/GiftData"), "ID", (int)FindBy(Table("Task/TaskData"), "ID", tid)["TaskReward"]);
        for (int i = 1; gift != null && i <= 5; i++)
            if ((int)gift[$"Reward{i}Num"] > 0) Give(game, (int)gift[$"Reward{i}Type"], (int)gift[$"Reward{i}ID"], (int)gift[$"Reward{i}Num"]);
        return new JsonObject { ["code"] = 200, ["tid"] = tid };
    }
}
