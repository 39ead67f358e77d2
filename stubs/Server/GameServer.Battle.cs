// Stands in for the game server's robber handlers (list, sweep, persuade), from the player file's "robbers" and the
// state kept in memory.
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteBattle(string route, JsonObject body, JsonObject game)
    {
        var robbers = Program.State["robbers"] as JsonArray ?? new JsonArray();
        switch (route)
        {
            case "game.battleHandler.robberInfo":
                return new JsonObject { ["code"] = 200, ["robberTotal"] = robbers.Count, ["nKilledRobber"] = (int?)game["extra"]["UserExtent"][0]["nRobberWin"] ?? 0, ["info"] = robbers.DeepClone() };
            case "game.battleHandler.robberSweep":
            {
                var robber = BattleRobber(robbers, body);
                int left = BattleResource(game, 34);
                if (robber == null) return new JsonObject { ["code"] = 500, ["msg"] = "no such robber" };
                if (left < 1) return new JsonObject { ["code"] = 4057, ["msg"] = "no sweep left" };
                BattleGive(game, 34, -1);
                robbers.Remove(robber);
                BattleWin(game);
                return new JsonObject { ["code"] = 200, ["isDoubleReward"] = 0, ["leftSweepNum"] = left - 1, ["reward"] = BattleReward(game, robber["reward"]) };
            }
            case "game.battleHandler.robberPersuade":
            {
                var robber = BattleRobber(robbers, body);
                if (robber == null) return new JsonObject { ["code"] = 500, ["msg"] = "no such robber" };
                if ((int)robber["nPersuade"] != 0) return new JsonObject { ["code"] = 500, ["msg"] = "persuaded already" };
                if (Random.Shared.Next(100) >= (int)robber["odd"])
                {
                    robber["nPersuade"] = 1;
                    return new JsonObject { ["code"] = 200, ["isPersuadeOK"] = 0 };
                }
                robbers.Remove(robber);
                BattleWin(game);
                return new JsonObject { ["code"] = 200, ["isPersuadeOK"] = 1, ["reward"] = BattleReward(game, robber["reward"]) };
            }
        }
        return null;
    }

    static JsonNode BattleRobber(JsonArray robbers, JsonObject body) =>
        robbers.FirstOrDefault(r => (string)r["robberID"] == body["robberID"]?.ToString());

    static int BattleResource(JsonObject game, int rid) =>
        (int?)game["resource"].AsArray().FirstOrDefault(r => (int)r["rid"] == rid)?["num"] ?? 0;

    // Adds num of resource rid to the player and returns the new count.
    static int BattleGive(JsonObject game, int rid, int num)
    {
        var res = game["resource"].AsArray();
        var row = res.FirstOrDefault(r => (int)r["rid"] == rid);
        if (row == null) res.Add(row = new JsonObject { ["rid"] = rid, ["num"] = 0 });
        row["num"] = (int)row["num"] + num;
        return (int)row["num"];
    }

    static void BattleWin(JsonObject game)
    {
        var extent = game["extra"]["UserExtent"][0];
        extent["nRobberWin"] = ((int?)extent["nRobberWin"] ?? 0) + 1;
    }

    // A reward {type[], id[], num[]} of resources given to the player, with each resource's new total.
    static JsonObject BattleReward(JsonObject game, JsonNode reward)
    {
        var r = reward.DeepClone().AsObject();
        var total = new JsonArray();
        var ids = r["id"].AsArray();
        for (int i = 0; i < ids.Count; i++) total.Add(BattleGive(game, (int)ids[i], (int)r["num"][i]));
        r["total"] = total;
        return r;
    }
}
