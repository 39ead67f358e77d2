// Stands in for the game server's robber handlers (list, sweep, persuade, formation, fight), from the player file's
// "robbers" (a robber's winSub: the sub city that its defeat wins), its legions and the state kept in memory.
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
                int left = ResourceOf(game, 34);
                if (robber == null) return Refuse(500, "no such robber");
                if (left < 1) return Refuse(4057, "no sweep left");
                AddResource(game, 34, -1);
                robbers.Remove(robber);
                BattleWin(game);
                return new JsonObject { ["code"] = 200, ["isDoubleReward"] = 0, ["leftSweepNum"] = left - 1, ["reward"] = BattleReward(game, robber["reward"]) };
            }
            case "game.battleHandler.robberPersuade":
            {
                var robber = BattleRobber(robbers, body);
                if (robber == null) return Refuse(500, "no such robber");
                if ((int)robber["nPersuade"] != 0) return Refuse(500, "persuaded already");
                if (Random.Shared.Next(100) >= (int)robber["odd"])
                {
                    robber["nPersuade"] = 1;
                    return new JsonObject { ["code"] = 200, ["isPersuadeOK"] = 0 };
                }
                robbers.Remove(robber);
                BattleWin(game);
                return new JsonObject { ["code"] = 200, ["isPersuadeOK"] = 1, ["reward"] = BattleReward(game, robber["reward"]) };
            }
            case "game.battleHandler.viewRobberFormation":
            {
                var robber = BattleRobber(robbers, body);
                if (robber == null) return Refuse(500, "no such robber");
                return new JsonObject { ["code"] = 200, ["defArmys"] = BattleRobberArmys(robber), ["defUser"] = new JsonObject { ["uid"] = 0, ["leaderHeroID"] = robber["leaderHeroID"].DeepClone() } };
            }
            case "game.battleHandler.robberFight":
            {
                var robber = BattleRobber(robbers, body);
                if (robber == null) return Refuse(500, "no such robber");
                var reply = BattleFight(game, body, BattleRobberArmys(robber), (int?)game["global"]["apRobber"] ?? 1);
                if ((int)reply["code"] != 200) return reply;
                reply["defUser"] = new JsonObject { ["uid"] = 0, ["nick"] = "", ["leaderHeroID"] = robber["leaderHeroID"].DeepClone() };
                if ((int)reply["battleResult"]["result"] == 1)
                {
                    robbers.Remove(robber);
                    BattleWin(game);
                    reply["reward"] = BattleReward(game, robber["reward"]);
                    // The sub city that the robber held is the player's, its tax counted from the win.
                    if (robber["winSub"] != null)
                    {
                        reply["winSub"] = robber["winSub"].DeepClone();
                        reply["winSub"]["taxTime"] = Now;
                        game["extra"]["subCnt"] = ((int?)game["extra"]["subCnt"] ?? 0) + 1;
                    }
                }
                else robber["army"] = new JsonArray(reply["defArmys"].AsArray().Select(a => (JsonNode)new JsonObject { ["sid"] = a["sid"].DeepClone(), ["num"] = a["end"].DeepClone(), ["elv"] = a["elv"].DeepClone() }).ToArray());
                return reply;
            }
        }
        return null;
    }

    // A robber's troops in the fight's army form, its leader hero with the first troop.
    static JsonArray BattleRobberArmys(JsonNode robber)
    {
        var armys = new JsonArray();
        int pos = 0;
        foreach (var a in robber["army"].AsArray())
        {
            var heros = new JsonArray();
            if (pos == 0) heros.Add(new JsonObject { ["hid"] = robber["leaderHeroID"].DeepClone(), ["hlv"] = robber["robberLevel"].DeepClone(), ["hpos"] = 1, ["star"] = 0 });
            armys.Add(new JsonObject { ["sid"] = a["sid"].DeepClone(), ["elv"] = a["elv"].DeepClone(), ["pos"] = ++pos, ["num"] = a["num"].DeepClone(), ["trainLv"] = 1, ["heros"] = heros });
        }
        return armys;
    }

    // The player's legion (body lineid) in the fight's army form.
    static JsonArray BattleLegionArmys(JsonObject game, int lineid)
    {
        var armys = new JsonArray();
        var legion = FindBy(Program.State["legions"]?.AsArray() ?? new JsonArray(), "lineid", lineid);
        if (legion == null) return armys;
        foreach (var g in legion["group"].AsArray())
        {
            var heros = new JsonArray();
            foreach (var h in g["hpos"]?.AsObject() ?? new JsonObject())
            {
                var hero = game["heros"].AsArray().FirstOrDefault(x => (int)x["heroid"] == (int)h.Value);
                heros.Add(new JsonObject { ["hid"] = (int)h.Value, ["hlv"] = (int?)hero?["herolv"] ?? 1, ["hpos"] = int.Parse(h.Key), ["star"] = (int?)hero?["star"] ?? 0 });
            }
            var trained = game["army"].AsArray().FirstOrDefault(x => (int)x["sid"] == (int)g["sid"]);
            var evolved = game["soldierEvolve"]?.AsArray().FirstOrDefault(x => (int)x["sid"] == (int)g["sid"]);
            armys.Add(new JsonObject { ["sid"] = g["sid"].DeepClone(), ["elv"] = (int?)evolved?["elv"] ?? 0, ["pos"] = g["pos"].DeepClone(), ["num"] = g["num"].DeepClone(), ["trainLv"] = (int?)trained?["trainLv"] ?? 1, ["heros"] = heros });
        }
        return armys;
    }

    // The fight of the player's legion against def, refused without AP or troops. Troops meet in order, one round each, with
    // a hero-against-hero exchange first where both troops have heroes; a troop left without a pair has no round and loses
    // nothing. The side with more soldiers in the rounds wins and its troops there lose half the loser's count, the loser's all;
    // the legion keeps what is left, and the client is pushed to fetch it again.
    static JsonObject BattleFight(JsonObject game, JsonObject body, JsonArray def, int apCost)
    {
        var extent = game["extra"]["UserExtent"][0];
        int ap = (int?)extent["apValue"] ?? 0;
        if (ap < apCost) return Refuse(4010, "AP not enough");
        var atk = BattleLegionArmys(game, (int?)body["lineid"] ?? 1);
        if (atk.Count == 0) return Refuse(500, "no army");
        extent["apValue"] = ap - apCost;
        extent["apTime"] = Now;
        var battleResult = BattleOutcome(atk, def);
        var groups = LegionOf((int?)body["lineid"] ?? 1)["group"].AsArray();
        foreach (var a in atk) FindBy(groups, "sid", (int)a["sid"])["num"] = a["end"].DeepClone();
        if (atk.Any(a => (int)a["end"] != (int)a["begin"])) Push(new JsonObject { ["event"] = "legionRefresh" });
        var player = game["player"];
        return new JsonObject { ["code"] = 200, ["battleResult"] = battleResult, ["atkArmys"] = atk, ["defArmys"] = def,
            ["atkUser"] = new JsonObject { ["uid"] = Program.State["account"]["uid"].DeepClone(), ["nick"] = player["nick"].DeepClone(), ["headIcon"] = player["headIcon"].DeepClone() },
            ["apValue"] = ap - apCost, ["apTime"] = Now, ["ress"] = new JsonArray() };
    }

    // The fight of the armies atk and def by the rule above, each troop's begin and end set: the battle result and its records.
    static JsonObject BattleOutcome(JsonArray atk, JsonArray def)
    {
        int rounds = Math.Min(atk.Count, def.Count);
        int atkTotal = atk.Take(rounds).Sum(a => (int)a["num"]), defTotal = def.Take(rounds).Sum(a => (int)a["num"]);
        int result = atkTotal > defTotal ? 1 : atkTotal < defTotal ? -1 : 0;
        BattleLosses(atk, rounds, result == 1 ? defTotal / 2 : atkTotal);
        BattleLosses(def, rounds, result == -1 ? atkTotal / 2 : defTotal);
        var records = new JsonArray();
        for (int i = 0; i < rounds; i++)
        {
            JsonNode a = atk[i], d = def[i];
            var rec = new JsonArray();
            if (a["heros"].AsArray().Count > 0 && d["heros"].AsArray().Count > 0)
                rec.Add(new JsonObject { ["type"] = "battle", ["AH"] = BattleHeroHit(a, result != 1), ["DH"] = BattleHeroHit(d, result != -1) });
            // The troops' exchange in two steps, half the losses each (the replay ends a round at its last step).
            for (int step = 1; step <= 2; step++)
                rec.Add(new JsonObject { ["type"] = "battle", ["AS"] = BattleStep(a, step), ["DS"] = BattleStep(d, step) });
            var record = new JsonObject { ["ASID"] = (int)a["sid"] * 10 + (int)a["pos"], ["DSID"] = (int)d["sid"] * 10 + (int)d["pos"], ["rec"] = rec };
            if ((int)a["end"] == 0) record["AEMT"] = record["ASID"].DeepClone();
            if ((int)d["end"] == 0) record["DEMT"] = record["DSID"].DeepClone();
            records.Add(record);
        }
        return new JsonObject { ["result"] = result, ["records"] = records, ["pskills"] = new JsonArray(),
            ["pevents"] = new JsonObject { ["aevents"] = new JsonObject(), ["devents"] = new JsonObject() } };
    }

    // Spreads loss over the first troops (those with a round) in order, setting each troop's begin and end.
    static void BattleLosses(JsonArray armys, int rounds, int loss)
    {
        foreach (var a in armys)
        {
            int num = (int)a["num"], lost = rounds-- > 0 ? Math.Min(num, loss) : 0;
            a["begin"] = num;
            a["end"] = num - lost;
            loss -= lost;
        }
    }

    // A troop's part of an exchange step: the first half of its losses, then the rest.
    static JsonObject BattleStep(JsonNode troop, int step)
    {
        int begin = (int)troop["begin"], end = (int)troop["end"], half = (begin - end) / 2;
        return new JsonObject { ["id"] = (int)troop["sid"] * 10 + (int)troop["pos"], ["LN"] = step == 1 ? half : begin - end - half, ["NN"] = step == 1 ? begin - half : end };
    }

    // A hero's part of a hero-against-hero exchange: the loser's first hero falls, the winner's loses half its HP.
    static JsonObject BattleHeroHit(JsonNode troop, bool loses)
    {
        var hero = troop["heros"][0];
        int full = 100 * (int)hero["hlv"];
        return new JsonObject { ["id"] = hero["hid"].DeepClone(), ["FHP"] = full, ["LHP"] = loses ? full : full / 2, ["NHP"] = loses ? 0 : full - full / 2 };
    }

    static JsonNode BattleRobber(JsonArray robbers, JsonObject body) =>
        robbers.FirstOrDefault(r => (string)r["robberID"] == body["robberID"]?.ToString());

    static void BattleWin(JsonObject game)
    {
        var extent = game["extra"]["UserExtent"][0];
        extent["nRobberWin"] = ((int?)extent["nRobberWin"] ?? 0) + 1;
    }

    // A reward {type[], id[], num[]} given to the player, each item to the store of its type, with each item's new total.
    static JsonObject BattleReward(JsonObject game, JsonNode reward)
    {
        var r = reward.DeepClone().AsObject();
        var total = new JsonArray();
        var ids = r["id"].AsArray();
        for (int i = 0; i < ids.Count; i++) total.Add(Give(game, (int)r["type"][i], (int)ids[i], (int)r["num"][i]));
        r["total"] = total;
        return r;
    }
}
