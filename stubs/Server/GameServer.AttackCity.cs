// Stands in for the game server's attack-city handlers (game.atkcityHandler.*: the phase, a city's siege summary, war log, families
// at war and ranking, a declaration and a defence, the troops sent to a city's gates, moved and recalled, the war's rounds at a gate
// and their fights, the rank reward), from the player file's "siege": the player's own troops (myTroops, each from its legion) and
// each city's war (the other players' troops and the owner's guards at the gates, its log, its ranking).
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteAttackCity(string route, JsonObject body, JsonObject game)
    {
        if (!route.StartsWith("game.atkcityHandler.")) return null;
        JsonObject siege = Program.State["siege"]?.AsObject() ?? new JsonObject();
        int cityId = (int?)body["cityid"] ?? 0, phase = (int?)siege["phase"] ?? 0;   // phase: AttackCityState (1 Declare, 2 SendArmy, 3 PreWar, 4 InWar, 5 Result)
        JsonNode city = siege["cities"]?.AsArray().FirstOrDefault(c => (int)c["cityid"] == cityId);
        JsonNode war = siege["wars"]?.AsArray().FirstOrDefault(w => (int)w["cityid"] == cityId) ?? new JsonObject();
        JsonObject mine = siege["myTroops"]?.AsArray().FirstOrDefault(t => (string)t["troopid"] == (string)body["troopid"])?.AsObject();
        switch (route)
        {
            case "game.atkcityHandler.getPhase":
                return new JsonObject { ["code"] = 200, ["phase"] = phase };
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
                    ["gateArmys"] = GateSum(siege, game, war, cityId, (int?)body["side"] ?? 1), ["pkround"] = (int?)war["pkround"] ?? 0, ["winside"] = (int?)war["winside"] ?? 0,
                    ["nRecall"] = (int?)war["nRecall"] ?? 0, ["nRank"] = (int?)war["nRank"] ?? 0
                };
            case "game.atkcityHandler.cityLogs":
                return new JsonObject { ["code"] = 200, ["crequest"] = body.DeepClone(), ["logs"] = war["logs"]?.DeepClone() ?? new JsonArray() };
            case "game.atkcityHandler.rankData":
            {
                if (phase != 5) return Refuse(500, "the war is not over");
                if (war["rank"] == null) return Refuse(500, "no ranking for this city");
                var self = SiegeRank(war)?.DeepClone().AsObject() ?? new JsonObject();
                if (self.Count != 0) self["isrecv"] = (int?)war["rankRecv"] ?? 0;
                return new JsonObject { ["code"] = 200, ["rank"] = war["rank"].DeepClone(), ["kill"] = war["kill"]?.DeepClone() ?? new JsonObject(), ["self"] = self };
            }
            case "game.atkcityHandler.citySiegeFamilys":
                return new JsonObject { ["code"] = 200, ["familys"] = war[(int?)body["side"] == 2 ? "defenseFamilys" : "attackTeams"]?.DeepClone() ?? new JsonArray() };
            case "game.atkcityHandler.acDeclareWar":
                return EnterWar(siege, game, cityId, (int?)body["fid"] ?? 0, false);
            case "game.atkcityHandler.acDefendCity":
                return EnterWar(siege, game, cityId, (int?)game["family"]?["info"]?["fid"] ?? 0, true);
            case "game.atkcityHandler.getSentNum":
                return new JsonObject { ["code"] = 200, ["nSiegeAtkSent"] = (int?)siege["nSiegeAtkSent"] ?? 0, ["nSiegeDefSent"] = (int?)siege["nSiegeDefSent"] ?? 0 };
            case "game.atkcityHandler.getCityGatePreWarData":
            {
                if (phase != 2 && phase != 3) return Refuse(500, "the gates' armies are set before the war");
                int gate = (int?)body["gate"] ?? 0, side = (int?)body["side"] ?? 1;
                var data = new JsonArray(GateTroops(siege, game, war, cityId, gate, side).Select((t, i) => (JsonNode)SiegeTroopData(t, body, i + 1)).ToArray());
                var npc = new JsonArray();
                if (side == 2)
                    foreach (var n in SiegeGuards(war, gate))
                        npc.Add(new JsonObject { ["boshu"] = npc.Count + 1, ["_id"] = n["troopid"].DeepClone(), ["nick"] = n["nick"].DeepClone(), ["power"] = n["power"].DeepClone(), ["realm"] = city?["realm"].DeepClone() });
                return new JsonObject { ["code"] = 200, ["data"] = data, ["npcTroops"] = npc };
            }
            case "game.atkcityHandler.acSendTroop":
                return SendTroop(siege, game, body, cityId, phase);
            case "game.atkcityHandler.getTroopDetail":
            {
                if (mine == null) return Refuse(500, "not a troop of yours");
                var troop = BattleLegionArmys(game, (int)mine["lineid"]);
                foreach (var h in troop.SelectMany(a => a["heros"].AsArray())) h.AsObject().Remove("hpos");
                return new JsonObject { ["code"] = 200, ["troop"] = troop };
            }
            case "game.atkcityHandler.troopTransfer":
            {
                int gate = (int?)body["gate"] ?? 0;
                if (mine == null) return Refuse(500, "not a troop of yours");
                if (phase != 2) return Refuse(500, "troops move only in the send-army phase");
                if (gate < 1 || gate > 5 || gate == (int)mine["gate"]) return Refuse(500, "no such other gate");
                if ((long?)mine["tArrive"] > Now) return Refuse(500, "the troop has not arrived");
                mine["gate"] = gate;
                JsonNode at = siege["wars"]?.AsArray().FirstOrDefault(w => (int)w["cityid"] == (int)mine["cityid"]) ?? new JsonObject();
                return new JsonObject { ["code"] = 200, ["gateSum"] = GateSum(siege, game, at, (int)mine["cityid"], (int)mine["side"]) };
            }
            case "game.atkcityHandler.recallFightTroop":
                if (mine == null) return Refuse(500, "not a troop of yours");
                if (phase == 3 || phase == 4) return Refuse(500, "the troop is held for the war");
                siege["myTroops"].AsArray().Remove(mine);
                LegionOf((int)mine["lineid"])["lockPlace"] = 0;
                return new JsonObject { ["code"] = 200, ["lineid"] = mine["lineid"].DeepClone() };
            case "game.atkcityHandler.getCityGateInWarData":
            {
                if (phase != 4 && phase != 5) return Refuse(500, "the war has not begun");
                int gate = (int?)body["gate"] ?? 0;
                var atk = GateTroops(siege, game, war, cityId, gate, 1);
                var def = GateTroops(siege, game, war, cityId, gate, 2).Concat(SiegeGuards(war, gate)).ToList();
                var rounds = new JsonArray();
                foreach (var (a, d, outcome) in GateWar(atk, def))
                {
                    var round = new JsonObject
                    {
                        ["round"] = rounds.Count + 1, ["pkLogid"] = $"{cityId}-{gate}-{rounds.Count + 1}", ["atkNick"] = a["nick"].DeepClone(), ["defNick"] = d["nick"].DeepClone(),
                        ["atkPower"] = a["power"].DeepClone(), ["defPower"] = d["power"].DeepClone(),
                        ["atkDead"] = outcome["atkArmys"].AsArray().Sum(x => (int)x["begin"] - (int)x["end"]), ["defDead"] = outcome["defArmys"].AsArray().Sum(x => (int)x["begin"] - (int)x["end"]),
                        ["atkIsWin"] = (int)outcome["battleResult"]["result"] == 1 ? 1 : 0, ["atkIcon"] = a["icon"].DeepClone(), ["atkFrame"] = a["frame"]?.DeepClone() ?? 0, ["defFrame"] = d["frame"]?.DeepClone() ?? 0
                    };
                    foreach (var (key, troop) in new[] { ("atkVip", a), ("defVip", d) }) if (troop["vip"] != null) round[key] = troop["vip"].DeepClone();
                    if (d["icon"] != null) round["defIcon"] = d["icon"].DeepClone();
                    rounds.Add(round);
                }
                return new JsonObject
                {
                    ["code"] = 200, ["tSiegeStart"] = (long?)siege["tSiegeStart"] ?? 0, ["data"] = rounds, ["atkTroopNum"] = atk.Count, ["defTroopNum"] = def.Count,
                    ["atkPowerTotal"] = atk.Sum(t => (int)t["power"]), ["defPowerTotal"] = def.Sum(t => (int)t["power"])
                };
            }
            case "game.atkcityHandler.viewPklog":
            {
                // A round's log id: city-gate-round (getCityGateInWarData); the fight is made again from the gate's troops.
                var id = ((string)body["logid"] ?? "").Split('-').Select(x => int.TryParse(x, out int v) ? v : 0).ToArray();
                if (id.Length != 3 || phase != 4 && phase != 5) return Refuse(500, "no such fight");
                JsonNode at = siege["wars"]?.AsArray().FirstOrDefault(w => (int)w["cityid"] == id[0]) ?? new JsonObject();
                var fight = GateWar(GateTroops(siege, game, at, id[0], id[1], 1), GateTroops(siege, game, at, id[0], id[1], 2).Concat(SiegeGuards(at, id[1])).ToList()).ElementAtOrDefault(id[2] - 1);
                if (fight.Item3 == null) return Refuse(500, "no such fight");
                var reply = fight.Item3;
                reply["code"] = 200;
                reply["peerUid"] = fight.Item2["uid"]?.DeepClone() ?? 0;
                reply["atkUser"] = new JsonObject { ["uid"] = fight.Item1["uid"].DeepClone(), ["nick"] = fight.Item1["nick"].DeepClone(), ["headIcon"] = fight.Item1["icon"].DeepClone() };
                reply["defUser"] = new JsonObject { ["uid"] = fight.Item2["uid"]?.DeepClone() ?? 0, ["nick"] = fight.Item2["nick"].DeepClone(), ["headIcon"] = fight.Item2["icon"]?.DeepClone() ?? 1000 };
                return reply;
            }
            case "game.atkcityHandler.acRankReward":
            {
                var self = SiegeRank(war);
                if (phase != 5 || self == null) return Refuse(500, "no rank reward for you here");
                if ((int?)war["rankRecv"] == 1) return Refuse(500, "the rank reward is taken");
                // The game's rank rewards (Siege/AttackCityRewardData): those of the player's rank (RankingType 1) and, for the last
                // blow's winner (the war's kill), the KO reward (RankingType 2).
                var reward = new JsonObject { ["type"] = new JsonArray(), ["id"] = new JsonArray(), ["num"] = new JsonArray() };
                int rank = (int)self["urank"];
                foreach (var row in Table("Siege/AttackCityRewardData"))
                    if ((int)row["RankingType"] == 1 && rank >= (int)row["RankFrom"] && rank <= (int)row["RankTo"] || (int)row["RankingType"] == 2 && (int?)war["kill"]?["winuid"] == (int)self["uid"])
                        for (int i = 1; i <= 3; i++)
                            if ((int)row[$"Reward{i}Count"] > 0)
                                foreach (var (key, field) in new[] { ("type", "Type"), ("id", "ID"), ("num", "Count") }) reward[key].AsArray().Add((int)row[$"Reward{i}{field}"]);
                war["rankRecv"] = 1;
                return new JsonObject { ["code"] = 200, ["reward"] = BattleReward(game, reward) };
            }
        }
        return null;
    }

    // A family's declaration on (or defence of) an open city in the declare phase, by a member with the right to declare
    // war (the game's FamilyPermission.declareWar, 4, which the defence asks too), of the siege level: the family joins
    // the city's attackers and marches on it (pkCityID), or joins its defenders (defCityID, a city of its realm); one city each.
    static JsonObject EnterWar(JsonObject siege, JsonObject game, int cityId, int fid, bool defend)
    {
        if (((int?)siege["phase"] ?? 0) != 1) return Refuse(500, "not the declare phase");
        JsonObject info = game["family"]?["info"]?.AsObject();
        if (info == null || (int)info["fid"] != fid) return Refuse(3101, "no family");
        if (info["permissions"]?.AsArray().Any(p => (int)p == 4) != true) return Refuse(500, "no right to declare war");
        if (siege["openCityIDs"]?.AsArray().Any(c => (int)c == cityId) != true) return Refuse(500, "city not open");
        if ((int)info["level"] < ((int?)game["global"]["familySiegeLevel"] ?? 0)) return Refuse(500, "family level too low");
        bool ours = siege["cities"]?.AsArray().Any(c => (int)c["cityid"] == cityId && (int)c["realm"] == (int)game["player"]["realm"]) == true;
        if (ours != defend) return Refuse(500, defend ? "not a city of your realm" : "a city of your realm");
        string key = defend ? "defCityID" : "pkCityID";
        int entered = (int?)siege[key] ?? 0;
        if (entered != 0 && entered != cityId) return Refuse(500, "already at war for another city");
        JsonArray wars = siege["wars"] as JsonArray ?? (JsonArray)(siege["wars"] = new JsonArray());
        JsonObject war = wars.FirstOrDefault(w => (int)w["cityid"] == cityId)?.AsObject();
        if (war == null) wars.Add(war = new JsonObject { ["cityid"] = cityId });
        string side = defend ? "defenseFamilys" : "attackTeams";
        JsonArray teams = war[side] as JsonArray ?? (JsonArray)(war[side] = new JsonArray());
        if (!teams.Any(t => (int)t["fid"] == fid))
            teams.Add(new JsonObject { ["fid"] = fid, ["name"] = info["name"].DeepClone(), ["realm"] = game["player"]["realm"].DeepClone(), ["intime"] = Now });
        siege[key] = cityId;
        return new JsonObject { ["code"] = 200 };
    }

    // A legion sent to a gate of the city that the family declared on (side 1) or defends (side 2), in the send-army
    // phase, within the day's sends of the side (global siegeCityDailySend): it leaves home (lockPlace 1, LegionDispatchState.attackCity)
    // and arrives after its march (tMarch seconds), shortened by the march tokens spent (prop 1401, its Value seconds each).
    static JsonObject SendTroop(JsonObject siege, JsonObject game, JsonObject body, int cityId, int phase)
    {
        int side = (int?)body["side"] ?? 1, gate = (int?)body["gate"] ?? 0, line = (int?)body["lineid"] ?? 0, tokens = (int?)body["nMarchToken"] ?? 0;
        string sent = side == 2 ? "nSiegeDefSent" : "nSiegeAtkSent";
        var legion = FindBy(Program.State["legions"]?.AsArray() ?? new JsonArray(), "lineid", line);
        var token = FindBy(game["prop"].AsArray(), "pid", 1401);
        if (phase != 2) return Refuse(500, "troops are sent only in the send-army phase");
        if (((int?)siege[side == 2 ? "defCityID" : "pkCityID"] ?? 0) != cityId) return Refuse(500, "your family is not at war for this city");
        if (gate < 1 || gate > 5 || gate == 5 && side == 1) return Refuse(500, "no such gate");
        if (legion == null || (int)legion["lockPlace"] != 0 || legion["group"].AsArray().Sum(g => (int)g["num"]) == 0) return Refuse(500, "the legion is out or has no soldiers");
        if (((int?)siege[sent] ?? 0) >= ((int?)game["global"]["siegeCityDailySend"] ?? 0)) return Refuse(500, "no sends left today");
        if (tokens < 0 || tokens > ((int?)token?["num"] ?? 0)) return Refuse(4057, "not enough march tokens");
        if (token != null) token["num"] = (int)token["num"] - tokens;
        int tokenSeconds = (int)Table("Goods/ItemData").First(r => (int)r["ID"] == 1401)["Value"];
        long march = Math.Max(0, ((int?)body["tMarch"] ?? 0) - tokens * tokenSeconds) * 1000L;
        legion["lockPlace"] = 1;
        siege[sent] = ((int?)siege[sent] ?? 0) + 1;
        var hero = legion["group"].AsArray().SelectMany(g => g["hpos"]?.AsObject().Select(h => (int)h.Value) ?? Enumerable.Empty<int>()).FirstOrDefault();
        var troops = siege["myTroops"] as JsonArray ?? (JsonArray)(siege["myTroops"] = new JsonArray());
        troops.Add(new JsonObject
        {
            ["uid"] = Program.State["account"]["uid"].DeepClone(), ["troopid"] = $"{Program.State["account"]["uid"]}-{line}", ["nick"] = game["player"]["nick"].DeepClone(), ["leaderHeroID"] = hero,
            ["gate"] = gate, ["fromCityID"] = game["family"]?["info"]?["garrison"]?.DeepClone() ?? 0, ["cityid"] = cityId, ["side"] = side, ["tArrive"] = Now + march, ["lineid"] = line
        });
        return new JsonObject { ["code"] = 200, ["userMarchToken"] = (int?)token?["num"] ?? 0 };
    }

    // The troops of a side at a gate of a city, in their order of arrival (boshu): the player's own (myTroops, each with its
    // legion's soldiers and heroes) and the other players' of the city's war ("troops", each with its army and leader hero);
    // each with its power (the soldiers it has, the strength by which the fights here are won) and its army in the fights' form.
    static List<JsonObject> GateTroops(JsonObject siege, JsonObject game, JsonNode war, int cityId, int gate, int side)
    {
        var player = game["player"];
        var list = new List<JsonObject>();
        foreach (var t in siege["myTroops"]?.AsArray() ?? new JsonArray())
            if ((int)t["cityid"] == cityId && (int)t["gate"] == gate && (int)t["side"] == side && t["lineid"] != null)
                list.Add(new JsonObject
                {
                    ["troopid"] = t["troopid"].DeepClone(), ["uid"] = t["uid"].DeepClone(), ["nick"] = player["nick"].DeepClone(), ["name"] = game["family"]?["info"]?["name"]?.DeepClone() ?? "",
                    ["realm"] = player["realm"].DeepClone(), ["icon"] = player["headIcon"].DeepClone(), ["frame"] = 0, ["vip"] = player["vip"].DeepClone(),
                    ["tArrive"] = (long?)t["tArrive"] ?? 0, ["armys"] = BattleLegionArmys(game, (int)t["lineid"])
                });
        foreach (var t in war["troops"]?.AsArray() ?? new JsonArray())
            if ((int)t["gate"] == gate && (int)t["side"] == side)
            {
                var troop = t.DeepClone().AsObject();
                troop["armys"] = SiegeArmys(t);
                list.Add(troop);
            }
        foreach (var t in list) t["power"] = t["armys"].AsArray().Sum(a => (int)a["num"]);
        return list.OrderBy(t => (long?)t["tArrive"] ?? 0).ToList();
    }

    // The city owner's guards at a gate (the war's "npcTroops"), after the players' defenders.
    static IEnumerable<JsonObject> SiegeGuards(JsonNode war, int gate) =>
        (war["npcTroops"]?.AsArray() ?? new JsonArray()).Where(n => (int)n["gate"] == gate).Select(n =>
        {
            var guard = new JsonObject { ["troopid"] = n["_id"].DeepClone(), ["nick"] = n["nick"].DeepClone(), ["armys"] = SiegeArmys(n) };
            guard["power"] = guard["armys"].AsArray().Sum(a => (int)a["num"]);
            return guard;
        });

    // A troop's army ({sid, num, elv} each) in the fights' form, its leader hero with the first soldiers.
    static JsonArray SiegeArmys(JsonNode troop)
    {
        var armys = new JsonArray();
        foreach (var a in troop["army"].AsArray())
        {
            var heros = new JsonArray();
            if (armys.Count == 0 && troop["leaderHeroID"] != null) heros.Add(new JsonObject { ["hid"] = troop["leaderHeroID"].DeepClone(), ["hlv"] = 1, ["hpos"] = 1, ["star"] = 0 });
            armys.Add(new JsonObject { ["sid"] = a["sid"].DeepClone(), ["elv"] = a["elv"]?.DeepClone() ?? 0, ["pos"] = armys.Count + 1, ["num"] = a["num"].DeepClone(), ["trainLv"] = 1, ["heros"] = heros });
        }
        return armys;
    }

    // A troop in the gate list's form (getCityGatePreWarData's data), the boshu-th to arrive.
    static JsonObject SiegeTroopData(JsonObject t, JsonObject body, int boshu) => new JsonObject
    {
        ["boshu"] = boshu, ["serverid"] = body["uServerID"]?.DeepClone() ?? 1, ["uid"] = t["uid"].DeepClone(), ["troopid"] = t["troopid"].DeepClone(), ["nick"] = t["nick"].DeepClone(), ["name"] = t["name"].DeepClone(),
        ["power"] = t["power"].DeepClone(), ["icon"] = t["icon"].DeepClone(), ["tArrive"] = t["tArrive"].DeepClone(), ["frame"] = t["frame"]?.DeepClone() ?? 0, ["realm"] = t["realm"].DeepClone(),
        ["vip"] = t["vip"]?.DeepClone() ?? 0
    };

    // The number of troops of a side at each of a city's four gates.
    static JsonArray GateSum(JsonObject siege, JsonObject game, JsonNode war, int cityId, int side) =>
        new JsonArray(Enumerable.Range(1, 4).Select(g => (JsonNode)new JsonObject { ["gate"] = g, ["num"] = GateTroops(siege, game, war, cityId, g, side).Count }).ToArray());

    // The war at a gate, one round a fight: the first attacker against the first defender (the robbers' fight rule); a round's
    // loser leaves the gate with all its armies, a tie ends both, the winner meets the next troop with the armies that still
    // have men (and leaves when none has), until one side has none left.
    static List<(JsonObject, JsonObject, JsonObject)> GateWar(List<JsonObject> atk, List<JsonObject> def)
    {
        var rounds = new List<(JsonObject, JsonObject, JsonObject)>();
        var (a, d) = (new Queue<JsonObject>(atk), new Queue<JsonObject>(def));
        var armys = atk.Concat(def).ToDictionary(t => t, t => t["armys"].AsArray());
        while (a.Count > 0 && d.Count > 0)
        {
            JsonObject at = a.Peek(), de = d.Peek();
            JsonArray atkArmys = armys[at].DeepClone().AsArray(), defArmys = armys[de].DeepClone().AsArray();
            var battleResult = BattleOutcome(atkArmys, defArmys);
            rounds.Add((at, de, new JsonObject { ["battleResult"] = battleResult, ["atkArmys"] = atkArmys, ["defArmys"] = defArmys }));
            foreach (var (troop, fought, queue, win) in new[] { (at, atkArmys, a, 1), (de, defArmys, d, -1) })
            {
                var kept = new JsonArray(fought.Where(x => (int)x["end"] > 0).Select(x => x.DeepClone()).ToArray());
                foreach (var x in kept) x["num"] = x["end"].DeepClone();
                armys[troop] = kept;
                if (kept.Count == 0 || (int)battleResult["result"] != win) queue.Dequeue();
            }
        }
        return rounds;
    }

    // The player's row in the war's ranking, if any.
    static JsonNode SiegeRank(JsonNode war) => war["rank"]?.AsArray().FirstOrDefault(r => (int)r["uid"] == (int)Program.State["account"]["uid"]);
}
