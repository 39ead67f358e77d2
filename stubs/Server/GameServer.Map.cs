// Stands in for the game server's siege-map and stroll handlers (game.atkcityHandler.* of the state map, game.cityHandler.stroll,
// getRewards, collectRewards and apBuy): the state's cities and troops from the player file's "siege", the stroll's event drawn from
// the game's tables, the reward of the robbers that strolls killed from the player file's "strollRobberReward".
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

static partial class GameServer
{
    // Seeded by the player file's "strollSeed" where it gives one (the same strolls on each start), else unseeded.
    static readonly Random strollRandom = Program.State["strollSeed"] is JsonNode seed ? new Random((int)seed) : new Random();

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
            case "game.cityHandler.collectRewards":
            {
                // Each robber that strolls killed (robberCnt) gives the reward of one.
                int killed = (int?)game["extra"]["robberCnt"] ?? 0;
                if (killed <= 0 || Program.State["strollRobberReward"] == null) return Refuse(4059, "no reward to collect");
                var reward = Program.State["strollRobberReward"].DeepClone().AsObject();
                reward["num"] = new JsonArray(reward["num"].AsArray().Select(n => (JsonNode)((int)n * killed)).ToArray());
                game["extra"]["robberCnt"] = 0;
                return new JsonObject { ["code"] = 200, ["reward"] = BattleReward(game, reward) };
            }
            case "game.cityHandler.apBuy":
            {
                // Priced and counted as the client's Player.BuyAPYuanBaoCost and Constant.AP_MAX_BUY_CCOUNT: (buys + 1) × apBuyBaseYB,
                // at most the VIP row's ApBuyPlus buys a day; a buy fills the AP to its limit (apMax and the row's ApPlus, Player.AP_Limit).
                JsonNode online = game["extra"]["OnlineUser"][0], extent = game["extra"]["UserExtent"][0], player = game["player"];
                var vip = VipRow((int)player["vip"]);
                int buys = (int)online["nApBuy"], price = (buys + 1) * (int)game["global"]["apBuyBaseYB"], diamond = (int)player["diamond"];
                if (buys >= vip["ApBuyPlus"]) return Refuse(4053, "no AP buy left today");
                if (diamond < price) return Refuse(4051, "diamond not enough");
                player["diamond"] = diamond - price;
                online["nApBuy"] = buys + 1;
                extent["apValue"] = Math.Max((int)extent["apValue"], (int)game["global"]["apMax"] + vip["ApPlus"]);
                extent["apTime"] = Now;
                return new JsonObject { ["code"] = 200, ["apValue"] = extent["apValue"].DeepClone(), ["apTime"] = Now, ["nApBuy"] = buys + 1, ["uDiamond"] = diamond - price };
            }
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

    // One stroll: draws the event by weight among the rows of the city's level (those of the highest CityLevel not above
    // it), spends the AP, and gives the event's find (the client's ItemType: 1 resource, 2 hero, 9 prop).
    static JsonObject Stroll(JsonObject game)
    {
        JsonObject extent = game["extra"]["UserExtent"][0].AsObject();
        int cost = (int?)game["global"]["apStroll"] ?? 2, ap = (int)extent["apValue"], level = (int)game["player"]["cityLevel"];
        if (ap < cost) return Refuse(501, "not enough ap");
        var events = Table("Manor/ManorEventData");
        int rowsLevel = events.Select(r => (int)r["CityLevel"]).Where(l => l <= level).DefaultIfEmpty(0).Max();
        JsonNode row = Draw(events.Where(r => (int)r["CityLevel"] == rowsLevel));
        if (row == null) return Refuse(502, "no stroll event at this city level");
        extent["apValue"] = ap - cost;
        extent["apTime"] = Now;
        extent["nStrollTotal"] = (int)extent["nStrollTotal"] + 1;
        int ev = (int)row["Event"];
        var reply = new JsonObject { ["code"] = 200, ["apValue"] = extent["apValue"].DeepClone(), ["apTime"] = Now, ["event"] = ev, ["nStrollTotal"] = extent["nStrollTotal"].DeepClone() };
        JsonNode find = ev == 0 || ev == 1 ? Draw(Table("Goods/ResourceData").Where(r => (int)r["CityLevel"] <= level))
            : ev == 14 ? Draw(Table("Goods/ItemData").Where(r => (int)r["CityLevel"] <= level))
            : ev == 2 ? Draw(Table("Hero/HeroData")) : null;
        if (find == null) return reply;
        int type = ev == 14 ? 9 : ev == 2 ? 2 : 1, id = (int)find["ID"], num = ev == 2 ? 1 : int.Parse((string)find["PickupNum"]) * (ev == 1 ? 2 : 1);
        reply["reward"] = new JsonObject { ["type"] = new JsonArray(type), ["id"] = new JsonArray(id), ["num"] = new JsonArray(num), ["total"] = new JsonArray(Give(game, type, id, num)) };
        return reply;
    }

    // A VIP level's row, which the game's scripts hold (002_GO/Lua/LuaDataManager.lua, "[level] = { Name = number, ... }").
    static Dictionary<string, int> VipRow(int level)
    {
        string lua = File.ReadAllText(RepoPath(Path.Combine("002_GO", "Lua", "LuaDataManager.lua")));
        string row = Regex.Match(lua, $@"\[{level}\] = \{{([^}}]*)\}}").Groups[1].Value;
        return Regex.Matches(row, @"(\w+) = (\d+)").ToDictionary(m => m.Groups[1].Value, m => int.Parse(m.Groups[2].Value));
    }

    // A row drawn by its weight (an event's Weight, a find's PickupWeight, a hero's EncounterWeight), or null when none has one.
    static JsonNode Draw(IEnumerable<JsonNode> rows)
    {
        int Weight(JsonNode r) => (int?)r["Weight"] ?? (int?)r["PickupWeight"] ?? (int?)r["EncounterWeight"] ?? 0;
        var weighted = rows.Where(r => Weight(r) > 0).ToList();
        int pick = strollRandom.Next(weighted.Sum(Weight));
        foreach (var r in weighted)
            if ((pick -= Weight(r)) < 0) return r;
        return null;
    }
}
