// Stands in for the game server's prop routes (game.propHandler.*): a prop's count and effect from the player state
// and the prop's row of Goods/ItemData (its Value: the AP, hours of protection, stroll count, recruits, gift or hero it gives);
// and the eight-hour gift (game.activityHandler.freeRewardGet) from the player state's FreeReward row.
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteProps(string route, JsonObject body, JsonObject game)
    {
        string[] mine = { "useHam", "useNowarCard", "useStrollOrder", "useRecruitOrder", "openResBox", "useChest" };
        if (!route.StartsWith("game.propHandler.") || !mine.Contains(route.Substring(17))) return null;
        int pid = (int)body["propID"], num = (int?)(body["useNum"] ?? body["num"]) ?? 1;
        var prop = game["prop"].AsArray().FirstOrDefault(p => (int)p["pid"] == pid);
        var row = FindBy(Table("Goods/ItemData"), "ID", pid);
        if (prop == null || row == null) return Refuse(4050, "no such prop");
        if (num <= 0 || (int)prop["num"] < num) return Refuse(4052, "not enough props");
        prop["num"] = (int)prop["num"] - num;
        var reply = new JsonObject { ["code"] = 200, ["propNum"] = (int)prop["num"], ["propID"] = pid };
        int value = (int)row["Value"];
        var extent = game["extra"]["UserExtent"][0];
        switch (route)
        {
            case "game.propHandler.useHam":
                extent["apValue"] = (int)extent["apValue"] + value * num;
                reply["apValue"] = (int)extent["apValue"];
                break;
            case "game.propHandler.useNowarCard":
                var player = game["player"];
                player["outPkTime"] = Math.Max((long)player["outPkTime"], Now) + value * num * 3600000L;
                reply["outPkTime"] = (long)player["outPkTime"];
                break;
            case "game.propHandler.useStrollOrder":
                extent["apValue"] = (int)extent["apValue"] + value * num;
                reply["strollcount"] = new JsonObject { ["total"] = (int)extent["apValue"], ["nHide"] = (int?)game["extra"]["StrollCount"].AsArray().FirstOrDefault()?["nHide"] ?? 0 };
                break;
            case "game.propHandler.openResBox":
                var gift = FindBy(Table("Goods/GiftData"), "ID", value);
                var reward = new JsonObject { ["type"] = new JsonArray(), ["id"] = new JsonArray(), ["num"] = new JsonArray(), ["total"] = new JsonArray() };
                for (int i = 1; i <= 5; i++)
                    if ((int)gift[$"Reward{i}Num"] > 0)
                    {
                        int type = (int)gift[$"Reward{i}Type"], rid = (int)gift[$"Reward{i}ID"], add = (int)gift[$"Reward{i}Num"] * num;
                        reward["type"].AsArray().Add(type); reward["id"].AsArray().Add(rid);
                        reward["num"].AsArray().Add(add); reward["total"].AsArray().Add(Give(game, type, rid, add));
                    }
                reply["reward"] = reward;
                break;
            case "game.propHandler.useRecruitOrder":
                AddResource(game, 32, value * num);   // ResourceId.Civilian: the recruits that the next resource sync brings
                break;
            case "game.propHandler.useChest":
                reply["spiritID"] = value;
                reply["spiritNum"] = Give(game, 10, value, num);
                break;
        }
        return reply;
    }

    // The gift's reward once its time is up, counted among the gifts taken; the next one 8 hours on.
    static JsonObject RouteFreeReward(string route, JsonObject body, JsonObject game)
    {
        if (route != "game.activityHandler.freeRewardGet") return null;
        var gift = game["extra"]["FreeReward"].AsArray().FirstOrDefault();
        if (gift == null || (long)gift["getTime"] > Now) return Refuse(500, "the free gift is not ready yet");
        var reward = BattleReward(game, gift["reward"]);
        gift["count"] = (int)gift["count"] + 1;
        gift["getTime"] = Now + 8 * 3600000L;
        return new JsonObject { ["code"] = 200, ["reward"] = reward, ["count"] = (int)gift["count"], ["getTime"] = (long)gift["getTime"] };
    }
}
