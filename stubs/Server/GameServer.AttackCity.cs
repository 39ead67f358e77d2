// Stands in for the game server's attack-city handlers (game.atkcityHandler.getPhase, getCitySummery, cityLogs, rankData, citySiegeFamilys,
// acDeclareWar): a city's siege summary, war log, families at war, last ranking and a declaration, from the player file's "siege".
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
                if (city == null) return Refuse(500, "no such city");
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
                if (((int?)siege["phase"] ?? 0) != 5) return Refuse(500, "the war is not over");   // 5: AttackCityState.Result
                if (war["rank"] == null) return Refuse(500, "no ranking for this city");
                int uid = (int)Program.State["account"]["uid"];
                var self = war["rank"].AsArray().FirstOrDefault(r => (int)r["uid"] == uid)?.DeepClone().AsObject() ?? new JsonObject();
                if (self.Count != 0) self["isrecv"] = (int?)war["rankRecv"] ?? 0;
                return new JsonObject { ["code"] = 200, ["rank"] = war["rank"].DeepClone(), ["kill"] = war["kill"]?.DeepClone() ?? new JsonObject(), ["self"] = self };
            case "game.atkcityHandler.citySiegeFamilys":
                return new JsonObject { ["code"] = 200, ["familys"] = war[(int?)body["side"] == 2 ? "defenseFamilys" : "attackTeams"]?.DeepClone() ?? new JsonArray() };
            case "game.atkcityHandler.acDeclareWar":
                return DeclareWar(siege, game, cityId, (int?)body["fid"] ?? 0);
        }
        return null;
    }

    // A family's declaration on an open city in the declare phase, by a member with the right to declare: the
    // family (of the siege level) joins the city's attackers and marches on it (pkCityID); one family declares on one city.
    static JsonObject DeclareWar(JsonObject siege, JsonObject game, int cityId, int fid)
    {
        if (((int?)siege["phase"] ?? 0) != 1) return Refuse(500, "not the declare phase");   // 1: AttackCityState.Declare
        JsonObject info = game["family"]?["info"]?.AsObject();
        if (info == null || (int)info["fid"] != fid) return Refuse(3101, "no family");
        if (info["permissions"]?.AsArray().Any(p => (int)p == 4) != true) return Refuse(500, "no right to declare war"); // 4: the game's FamilyPermission.declareWar
        if (siege["openCityIDs"]?.AsArray().Any(c => (int)c == cityId) != true) return Refuse(500, "city not open");
        if ((int)info["level"] < ((int?)game["global"]["familySiegeLevel"] ?? 0)) return Refuse(500, "family level too low");
        int declared = (int?)siege["pkCityID"] ?? 0;
        if (declared != 0 && declared != cityId) return Refuse(500, "already declared on another city");
        JsonArray wars = siege["wars"] as JsonArray ?? (JsonArray)(siege["wars"] = new JsonArray());
        JsonObject war = wars.FirstOrDefault(w => (int)w["cityid"] == cityId)?.AsObject();
        if (war == null) wars.Add(war = new JsonObject { ["cityid"] = cityId });
        JsonArray teams = war["attackTeams"] as JsonArray ?? (JsonArray)(war["attackTeams"] = new JsonArray());
        if (!teams.Any(t => (int)t["fid"] == fid))
            teams.Add(new JsonObject { ["fid"] = fid, ["name"] = info["name"].DeepClone(), ["realm"] = game["player"]["realm"].DeepClone(), ["intime"] = Now });
        siege["pkCityID"] = cityId;
        return new JsonObject { ["code"] = 200 };
    }
}
