// Stands in for the game server's attack-city handlers (game.atkcityHandler.getPhase, getCitySummery, cityLogs, rankData): a city's
// siege summary, its war's log and its last war's ranking from the player file's "siege" (its times, phase, cities and "wars").
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteAttackCity(string route, JsonObject body, JsonObject game)
    {
        if (!route.StartsWith("game.atkcityHandler.")) return null;
        JsonObject siege = Program.State["siege"]?.AsObject() ?? new JsonObject();
        int cityId = (int?)body["cityid"] ?? 0;
        JsonNode city = siege["cities"]?.AsArray().FirstOrDefault(c => (int)c["cityid"] == cityId);
        JsonNode war = siege["wars"]?.AsArray().FirstOrDefault(w => (int)w["cityid"] == cityId) ?? new JsonObject();
        switch (route)
        {
            case "game.atkcityHandler.getPhase":
                return new JsonObject { ["code"] = 200, ["phase"] = (int?)siege["phase"] ?? 0 };
            case "game.atkcityHandler.getCitySummery":
                if (city == null) return new JsonObject { ["code"] = 500, ["msg"] = "no such city" };
                var times = new JsonObject();
                foreach (string t in new[] { "tSendBegin", "tPrepareEnd", "tSendEnd", "tSiegeStart", "tFinalSendStop", "tSiegeOpen" }) times[t] = (long?)siege[t] ?? 0;
                var owner = new JsonObject { ["realm"] = city["realm"].DeepClone() };
                if (war["owner"] != null) owner["name"] = war["owner"].DeepClone();
                return new JsonObject
                {
                    ["code"] = 200, ["siegeData"] = times, ["cityOwner"] = owner,
                    ["attackTeams"] = war["attackTeams"]?.DeepClone() ?? new JsonArray(), ["defenseFamilys"] = war["defenseFamilys"]?.DeepClone() ?? new JsonArray(),
                    ["gateArmys"] = war["gateArmys"]?.DeepClone() ?? new JsonArray(), ["pkround"] = (int?)war["pkround"] ?? 0, ["winside"] = (int?)war["winside"] ?? 0,
                    ["nRecall"] = (int?)war["nRecall"] ?? 0, ["nRank"] = (int?)war["nRank"] ?? 0
                };
            case "game.atkcityHandler.cityLogs":
                return new JsonObject { ["code"] = 200, ["crequest"] = body.DeepClone(), ["logs"] = war["logs"]?.DeepClone() ?? new JsonArray() };
            case "game.atkcityHandler.rankData":
                if (war["rank"] == null) return new JsonObject { ["code"] = 500, ["msg"] = "no ranking for this city" };
                int uid = (int)Program.State["account"]["uid"];
                var self = war["rank"].AsArray().FirstOrDefault(r => (int)r["uid"] == uid)?.DeepClone().AsObject() ?? new JsonObject();
                if (self.Count != 0) self["isrecv"] = (int?)war["rankRecv"] ?? 0;
                return new JsonObject { ["code"] = 200, ["rank"] = war["rank"].DeepClone(), ["kill"] = war["kill"]?.DeepClone() ?? new JsonObject(), ["self"] = self };
        }
        return null;
    }
}
