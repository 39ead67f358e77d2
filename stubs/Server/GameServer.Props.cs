// Stands in for the game server's prop routes (game.propHandler.*): a prop's count and effect from the player state
// and the prop's row of Goods/ItemData (its Value: the AP, hours of protection, stroll count, gift or hero it gives).
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteProps(string route, JsonObject body, JsonObject game)
    {
        string[] mine = { "useHam", "useNowarCard", "useStrollOrder", "useRecruitOrder", "openResBox", "useChest" };
        if (!route.StartsWith("game.propHandler.") || !mine.Contains(route.Substring(17))) return null;
        int pid = (int)body["propID"], num = (int?)(body["useNum"] ?? body["num"]) ?? 1;
        var prop = game["prop"].AsArray().FirstOrDefault(p => (int)p["pid"] == pid);
        var row = PropsTableRow("Goods/ItemData", pid);
        if (prop == null || row == null) return new JsonObject { ["code"] = 4050, ["msg"] = "no such prop" };
        if (num <= 0 || (int)prop["num"] < num) return new JsonObject { ["code"] = 4052, ["msg"] = "not enough props" };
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
                var gift = PropsTableRow("Goods/GiftData", value);
                var reward = new JsonObject { ["type"] = new JsonArray(), ["id"] = new JsonArray(), ["num"] = new JsonArray(), ["total"] = new JsonArray() };
                for (int i = 1; i <= 5; i++)
                    if ((int)gift[$"Reward{i}Num"] > 0)
                    {
                        int rid = (int)gift[$"Reward{i}ID"], add = (int)gift[$"Reward{i}Num"] * num;
                        var res = game["resource"].AsArray().FirstOrDefault(r => (int)r["rid"] == rid);
                        if (res == null) game["resource"].AsArray().Add(res = new JsonObject { ["rid"] = rid, ["num"] = 0 });
                        res["num"] = (int)res["num"] + add;
                        reward["type"].AsArray().Add((int)gift[$"Reward{i}Type"]); reward["id"].AsArray().Add(rid);
                        reward["num"].AsArray().Add(add); reward["total"].AsArray().Add((int)res["num"]);
                    }
                reply["reward"] = reward;
                break;
            case "game.propHandler.useChest":
                var piece = game["piece"].AsArray().FirstOrDefault(p => (int)p["sid"] == value);
                if (piece == null) game["piece"].AsArray().Add(piece = new JsonObject { ["sid"] = value, ["num"] = 0 });
                piece["num"] = (int)piece["num"] + num;
                reply["spiritID"] = value;
                reply["spiritNum"] = (int)piece["num"];
                break;
        }
        return reply;
    }

    // A row of a data table of the game (002_GO/Data/Tables, beside the repository's stubs folder) by its ID.
    static JsonNode PropsTableRow(string table, int id)
    {
        string file = Path.Combine(AppContext.BaseDirectory, "../../../../../002_GO/Data/Tables", table + ".json");
        return JsonNode.Parse(File.ReadAllText(file)).AsArray().FirstOrDefault(r => (int)r["ID"] == id);
    }
}
