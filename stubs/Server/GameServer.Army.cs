// Stands in for the game server's soldier, army group and workshop routes: training a soldier type, the legions'
// positions and soldier counts, the army page's settings, and making equipment, with costs and times from the game's tables (002_GO/Data/Tables).
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteArmy(string route, JsonObject body, JsonObject game)
    {
        switch (route)
        {
            case "game.buildingHandler.armyTrainStart":
            {
                int sid = ArmyInt(body["armyid"]);
                var army = ArmyOf(game, sid);
                if (army == null || army["tTrainEnd"] != null) return Refuse(4052, "soldier cannot train");
                var levels = Table($"Soldier/SoldierLevel/SoldierLevelData{sid}");
                int level = ArmyInt(army["trainLv"]);
                var row = levels.FirstOrDefault(r => ArmyInt(r["Level"]) == level);
                if (row == null || level >= levels.Count) return Refuse(4052, "soldier level is max");
                var cost = new List<(int, int)>();
                for (int i = 1; i <= 4; i++)
                    if (ArmyInt(row["ConsumeResource" + i]) != 0) cost.Add((ArmyInt(row["ConsumeResource" + i]), ArmyInt(row["ConsumeResourceCount" + i])));
                if (!Pay(game, cost)) return Refuse(4057, "resource not enough");
                army["tTrainEnd"] = Now / 1000.0 + ArmyInt(row["CD"]) * 60;
                return new JsonObject
                {
                    ["code"] = 200, ["tTrainEnd"] = army["tTrainEnd"].DeepClone(),
                    ["cutRids"] = new JsonArray(cost.Select(c => (JsonNode)c.Item1).ToArray()),
                    ["cutNums"] = new JsonArray(cost.Select(c => (JsonNode)c.Item2).ToArray()),
                    ["newNums"] = new JsonArray(cost.Select(c => (JsonNode)ResourceOf(game, c.Item1)).ToArray()),
                };
            }
            case "game.buildingHandler.armyTrainFinish":
            {
                var army = ArmyOf(game, ArmyInt(body["armyid"]));
                if (army == null || army["tTrainEnd"] == null) return Refuse(4052, "soldier is not training");
                double left = (double)army["tTrainEnd"] - Now / 1000.0;
                bool instant = ArmyInt(body["isInstant"]) == 1;
                var player = game["player"].AsObject();
                if (!instant && left > 0) return new JsonObject { ["code"] = 200, ["isInstant"] = 0, ["leftTime"] = (int)Math.Ceiling(left), ["diamond"] = player["diamond"].DeepClone() };
                if (instant)
                {
                    int diamonds = DiamondCost(left);
                    if (ArmyInt(player["diamond"]) < diamonds) return Refuse(4051, "diamond not enough");
                    player["diamond"] = ArmyInt(player["diamond"]) - diamonds;
                }
                army.Remove("tTrainEnd");
                army["trainLv"] = ArmyInt(army["trainLv"]) + 1;
                return new JsonObject { ["code"] = 200, ["isInstant"] = instant ? 1 : 0, ["leftTime"] = 0, ["diamond"] = player["diamond"].DeepClone() };
            }
            case "game.battleHandler.legionSetPos":
            {
                var legion = LegionOf(ArmyInt(body["lineid"]));
                foreach (var a in body["armys"].AsArray()) GroupOf(legion, ArmyInt(a["sid"]))["pos"] = ArmyInt(a["pos"]);
                return new JsonObject { ["code"] = 200 };
            }
            case "game.battleHandler.legionSetArmyNum":
            {
                var legion = LegionOf(ArmyInt(body["lineid"]));
                if (ArmyInt(legion["lockPlace"]) != 0) return Refuse(4052, "legion is dispatched");
                var group = GroupOf(legion, ArmyInt(body["sid"]));
                int add = ArmyInt(body["sNum"]) - ArmyInt(group["num"]);
                if (!Pay(game, SoldierCost(game, ArmyInt(body["sid"]), add))) return Refuse(4057, "resource not enough");
                group["num"] = ArmyInt(body["sNum"]);
                return new JsonObject { ["code"] = 200 };
            }
            case "game.buildingHandler.autoMakeSoldier":
            {
                int sid = ArmyInt(body["sid"]), line = ArmyInt(body["lineid"]);
                var legion = LegionOf(line);
                if (ArmyInt(legion["lockPlace"]) != 0) return Refuse(4052, "legion is dispatched");
                // What the owned equipment lacks is made from its recipe's resources, as the client's dialog counts it.
                var cost = new List<(int, int)>();
                foreach (var (rid, need) in SoldierCost(game, sid, ArmyInt(body["needSoldier"])))
                {
                    int own = Math.Min(need, ResourceOf(game, rid));
                    cost.Add((rid, own));
                    var data = Table("Goods/ResourceData").First(r => ArmyInt(r["ID"]) == rid);
                    for (int i = 1; i <= 2 && need > own; i++)
                        if (ArmyInt(data["ConsumeResource" + i]) != 0) cost.Add((ArmyInt(data["ConsumeResource" + i]), ArmyInt(data["ConsumeResourceCount" + i]) * (need - own)));
                    if (need > own && ArmyInt(data["ConsumeResource1"]) == 0) cost.Add((rid, need));
                }
                if (!Pay(game, cost)) return Refuse(4057, "resource not enough");
                var group = GroupOf(legion, sid);
                group["num"] = ArmyInt(group["num"]) + ArmyInt(body["needSoldier"]);
                var resChange = new JsonObject();
                foreach (var c in cost) resChange[c.Item1.ToString()] = ResourceOf(game, c.Item1);
                return new JsonObject { ["code"] = 200, ["resChange"] = resChange, ["sid"] = sid, ["soldierTotal"] = group["num"].DeepClone(), ["lineid"] = line };
            }
            case "game.playerHandler.setPlayerField":
            {
                // The army page's settings, kept in the player that the entry answers: the default legion and the top-line sort.
                string field = (string)body["field"];
                if (field != "lineidPK" && field != "isTopPkLine") return Refuse(500, "no such field");
                game["player"][field] = ArmyInt(body["value"]);
                return new JsonObject { ["code"] = 200 };
            }
            case "game.buildingHandler.equipMake":
            {
                var making = game["extra"]["EquipMake"].AsArray();
                EquipMade(game);
                if (making.Count > 0) return Refuse(4052, "equipment queue is busy");
                var lines = new JsonArray();
                var changeResource = new JsonObject();
                foreach (var e in body["edata"].AsObject())
                {
                    var data = Table("Goods/ResourceData").First(r => ArmyInt(r["ID"]) == int.Parse(e.Key));
                    int num = ArmyInt(e.Value);
                    var cost = new List<(int, int)>();
                    for (int i = 1; i <= 2; i++)
                        if (ArmyInt(data["ConsumeResource" + i]) != 0) cost.Add((ArmyInt(data["ConsumeResource" + i]), ArmyInt(data["ConsumeResourceCount" + i]) * num));
                    if (!Pay(game, cost)) return Refuse(4057, "resource not enough");
                    foreach (var c in cost) changeResource[c.Item1.ToString()] = ResourceOf(game, c.Item1);
                    int cd = ArmyInt(data["Cycle"]) * num;
                    lines.Add(new JsonObject { ["makeNum"] = num, ["tMakeEnd"] = Now + cd * 1000L, ["tTotalCD"] = cd });
                    making.Add(new JsonObject { ["rid"] = int.Parse(e.Key), ["makeNum"] = num, ["tMakeEnd"] = Now + cd * 1000L, ["tTotalCD"] = cd });
                }
                return new JsonObject { ["code"] = 200, ["equiplines"] = lines, ["changeResource"] = changeResource };
            }
        }
        return null;
    }

    // The equipment of the workshop's lines whose time is up joins the player's resources.
    static void EquipMade(JsonObject game)
    {
        var making = game["extra"]["EquipMake"].AsArray();
        foreach (var m in making.Where(m => (long)m["tMakeEnd"] <= Now).ToList())
        {
            AddResource(game, ArmyInt(m["rid"]), ArmyInt(m["makeNum"]));
            making.Remove(m);
        }
    }

    static int ArmyInt(JsonNode n) => n == null ? 0 : (int)double.Parse(n.ToString());

    static JsonObject ArmyOf(JsonObject game, int sid) => game["army"].AsArray().FirstOrDefault(a => ArmyInt(a["sid"]) == sid)?.AsObject();

    static JsonObject GroupOf(JsonObject legion, int sid)
    {
        var groups = legion["group"].AsArray();
        var group = groups.FirstOrDefault(g => ArmyInt(g["sid"]) == sid)?.AsObject();
        if (group == null) groups.Add(group = new JsonObject { ["sid"] = sid, ["num"] = 0, ["pos"] = 0, ["hpos"] = new JsonObject() });
        return group;
    }

    // A soldier costs one of each resource of its row in SoldierData (at its transfer level).
    static List<(int, int)> SoldierCost(JsonObject game, int sid, int count)
    {
        int elv = ArmyInt(game["soldierEvolve"].AsArray().FirstOrDefault(s => ArmyInt(s["sid"]) == sid)?["elv"]);
        var row = Table("Soldier/SoldierData").First(r => ArmyInt(r["ID"]) == sid && ArmyInt(r["Transfer"]) == elv);
        return Enumerable.Range(1, 4).Select(i => ArmyInt(row["Resource" + i])).Where(r => r != 0).Select(r => (r, count)).ToList();
    }
}
