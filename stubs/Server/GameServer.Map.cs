// Stands in for the game server's siege-map and stroll handlers (game.atkcityHandler.* of the state map, game.cityHandler.stroll and
// getRewards): the state's cities and troops from the player file's "siege", the stroll's event drawn from the game's tables.
using System.Text.Json.Nodes;

static partial class GameServer
{
    static readonly Random strollRandom = new Random();

    static JsonObject RouteMap(string route, JsonObject body, JsonObject game)
    {
        JsonObject siege = Program.State["siege"]?.AsObject() ?? new JsonObject();
        switch (route)
        {
            case "game.atkcityHandler.getStateCityData":
                int state = (int)body["state"];
                var cities = new JsonArray();
                foreach (var c in siege["cities"]?.AsArray() ?? new JsonArray())
                    if ((int)c["state"] == state) cities.Add(new JsonObject { ["cityid"] = c["cityid"].DeepClone(), ["realm"] = c["realm"].DeepClone() });
                return new JsonObject
                {
                    ["code"] = 200, ["openCityIDs"] = siege["openCityIDs"]?.DeepClone() ?? new JsonArray(), ["cityData"] = cities,
                    ["siegeData"] = new JsonObject { ["phase"] = (int?)siege["phase"] ?? 0, ["tSendEnd"] = (long?)siege["tSendEnd"] ?? 0, ["tSiegeStart"] = (long?)siege["tSiegeStart"] ?? 0 }
                };
            case "game.atkcityHandler.getMyTroops":
                return new JsonObject { ["code"] = 200, ["myTroops"] = MarchingTroops(siege) };
            case "game.atkcityHandler.getMyFamilyCityData":
                return new JsonObject
                {
                    ["code"] = 200, ["pkCityID"] = (int?)siege["pkCityID"] ?? 0, ["defCityID"] = (int?)siege["defCityID"] ?? 0,
                    ["siegeReward"] = game["siegeReward"]?.DeepClone() ?? new JsonArray(), ["myFamilyTroops"] = MarchingTroops(siege)
                };
            case "game.cityHandler.getRewards":
                return new JsonObject { ["code"] = 200, ["hasReward"] = (int?)game["extra"]["robberCnt"] > 0 };
            case "game.cityHandler.stroll":
                return Stroll(game);
        }
        return null;
    }

    // The troops on the march; one that the file gives no arrival time arrives ten minutes after it is first asked for.
    static JsonArray MarchingTroops(JsonObject siege)
    {
        foreach (var t in siege["myTroops"]?.AsArray() ?? new JsonArray())
            if (t["tArrive"] == null) t["tArrive"] = Now + 10 * 60000;
        return siege["myTroops"]?.DeepClone().AsArray() ?? new JsonArray();
    }

    // One stroll: spends the AP, draws the event by weight among the city level's rows, and adds the event's find.
    static JsonObject Stroll(JsonObject game)
    {
        JsonObject extent = game["extra"]["UserExtent"][0].AsObject();
        int cost = (int?)game["global"]["apStroll"] ?? 2, ap = (int)extent["apValue"], level = (int)game["player"]["cityLevel"];
        if (ap < cost) return new JsonObject { ["code"] = 501, ["msg"] = "not enough ap" };
        extent["apValue"] = ap - cost;
        extent["apTime"] = Now;
        extent["nStrollTotal"] = (int)extent["nStrollTotal"] + 1;
        JsonNode row = Draw(SiegeTable("Manor/ManorEventData").Where(r => (int)r["CityLevel"] == level));
        int ev = (int)row["Event"];
        var reply = new JsonObject { ["code"] = 200, ["apValue"] = extent["apValue"].DeepClone(), ["apTime"] = Now, ["event"] = ev, ["nStrollTotal"] = extent["nStrollTotal"].DeepClone() };
        JsonNode find = ev == 0 || ev == 1 ? Draw(SiegeTable("Goods/ResourceData").Where(r => (int)r["CityLevel"] <= level))
            : ev == 14 ? Draw(SiegeTable("Goods/ItemData").Where(r => (int)r["CityLevel"] <= level))
            : ev == 2 ? SiegeTable("Hero/HeroData").OrderBy(h => strollRandom.Next()).First() : null;
        if (find == null) return reply;
        int type = ev == 14 ? 8 : ev == 2 ? 1 : 0, id = (int)find["ID"], num = ev == 2 ? 1 : int.Parse((string)find["PickupNum"]) * (ev == 1 ? 2 : 1);
        JsonArray list = game[type == 0 ? "resource" : type == 8 ? "prop" : "heros"].AsArray();
        string key = type == 0 ? "rid" : type == 8 ? "pid" : "heroid";
        JsonNode held = list.FirstOrDefault(x => (int)x[key] == id);
        if (held == null) list.Add(type == 1 ? new JsonObject { ["heroid"] = id, ["herolv"] = 1, ["num"] = 0, ["star"] = 0, ["bid"] = 0, ["busy"] = 0 } : new JsonObject { [key] = id, ["num"] = num });
        else if (type != 1) held["num"] = (int)held["num"] + num;
        int total = type == 1 ? 1 : (int)list.First(x => (int)x[key] == id)["num"];
        reply["reward"] = new JsonObject { ["type"] = new JsonArray(type), ["id"] = new JsonArray(id), ["num"] = new JsonArray(num), ["total"] = new JsonArray(total) };
        return reply;
    }

    static JsonNode Draw(IEnumerable<JsonNode> rows)
    {
        var weighted = rows.Where(r => ((int?)r["Weight"] ?? (int?)r["PickupWeight"] ?? 0) > 0).ToList();
        int pick = strollRandom.Next(weighted.Sum(r => (int?)r["Weight"] ?? (int)r["PickupWeight"]));
        foreach (var r in weighted)
            if ((pick -= (int?)r["Weight"] ?? (int)r["PickupWeight"]) < 0) return r;
        return null;
    }

    // A table of the game's data (002_GO/Data/Tables), found from the server's folder up to the repository.
    static IEnumerable<JsonNode> SiegeTable(string name)
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "GO.sln"))) dir = Path.GetDirectoryName(dir);
        return JsonNode.Parse(File.ReadAllText(Path.Combine(dir, "002_GO", "Data", "Tables", name + ".json"))).AsArray();
    }
}
