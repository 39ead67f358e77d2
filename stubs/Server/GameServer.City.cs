// Stands in for the game server's city routes (building upgrade and its CD, the house levy, the city level-up, the
// workers' and heroes' dispatch); costs, times and unlocks come from the game's tables in 002_GO/Data/Tables.
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteCity(string route, JsonObject body, JsonObject game)
    {
        JsonArray buildings = game["building"].AsArray(), upgrades = game["extra"]["BuildingUpgrade"].AsArray();
        JsonObject player = game["player"].AsObject();
        switch (route)
        {
            case "game.buildingHandler.upgrade":
            {
                int bid = (int)body["bid"];
                JsonObject b = FindBy(buildings, "bid", bid), row = b == null ? null : LevelRow(bid, (int)b["Level"]);
                if (row == null || FindBy(upgrades, "bid", bid) != null || LevelRow(bid, (int)b["Level"] + 1) == null)
                    return Refuse(500, "this building cannot be upgraded now");
                JsonArray rids = new JsonArray(), nums = new JsonArray(), newNums = new JsonArray();
                for (int i = 1; i <= 3; i++)
                {
                    int rid = (int)row["ConsumeResource" + i], num = (int)row["ConsumeResourceCount" + i];
                    if (num <= 0) continue;
                    if (ResourceOf(game, rid) < num) return Refuse(500, "resource not enough");
                    rids.Add(rid); nums.Add(num);
                }
                for (int i = 0; i < rids.Count; i++) newNums.Add(AddResource(game, (int)rids[i], -(int)nums[i]));
                int cd = (int)row["CD"];
                var cddata = new JsonObject { ["bid"] = bid, ["tUpgradeEnd"] = Now + cd * 1000L, ["tTotalCD"] = cd };
                upgrades.Add(cddata.DeepClone());
                return new JsonObject { ["code"] = 200, ["building"] = new JsonObject { ["bid"] = bid, ["Level"] = (int)b["Level"] }, ["cddata"] = cddata,
                    ["res"] = new JsonObject { ["rids"] = rids, ["nums"] = nums, ["newNums"] = newNums } };
            }
            case "game.buildingHandler.finishCD":
            {
                int bid = (int)body["bid"], instant = (int?)body["isInstant"] ?? 0;
                JsonObject b = FindBy(buildings, "bid", bid), up = FindBy(upgrades, "bid", bid);
                if (b == null || up == null) return Refuse(500, "this building is not being upgraded");
                long left = Math.Max(0, ((long)up["tUpgradeEnd"] - Now + 999) / 1000);
                if (instant == 1 && left > 0)
                {
                    int cost = DiamondCost(left), diamond = (int)player["diamond"];
                    if (diamond < cost) return Refuse(4051, "diamond not enough");
                    player["diamond"] = diamond - cost;
                    left = 0;
                }
                if (left > 0) return new JsonObject { ["code"] = 200, ["leftTime"] = left, ["isInstant"] = instant };
                upgrades.Remove(up);
                b["Level"] = (int)b["Level"] + 1;
                return new JsonObject { ["code"] = 200, ["leftTime"] = 0, ["isInstant"] = instant, ["userdiamond"] = (int)player["diamond"],
                    ["building"] = new JsonObject { ["bid"] = bid, ["Level"] = (int)b["Level"] } };
            }
            case "game.buildingHandler.levyPeopleHouse":
            {
                JsonObject online = game["extra"]["OnlineUser"][0].AsObject(), house = FindBy(buildings, "bid", 1);
                int done = (int)online["levyNum"];
                if (done >= (int)game["global"]["houseLevyMax"] || house == null || (int)house["Level"] <= 0)
                    return Refuse(500, "no levy left today");
                int gold = (int)LevelRow(1, (int)house["Level"])["ProduceSpeed"];
                online["levyNum"] = done + 1;
                return new JsonObject { ["code"] = 200, ["levydata"] = new JsonObject { ["levyNum"] = done + 1 }, ["reward"] = new JsonObject {
                    ["type"] = new JsonArray(1), ["id"] = new JsonArray(0), ["num"] = new JsonArray(gold), ["total"] = new JsonArray(AddResource(game, 0, gold)) } };
            }
            case "game.playerHandler.cityLevelUp":
            {
                int level = (int)player["cityLevel"];
                var rows = Table("Manor/CityLevelData");
                JsonObject row = FindBy(rows, "Level", level), next = FindBy(rows, "Level", level + 1);
                bool ok = row != null && next != null && level < (int)game["global"]["maxCityLevel"]
                    && buildings.Sum(x => (int)x["Level"]) >= (int)row["NeedProsperity"];
                for (int i = 1; ok && i <= 2; i++)
                {
                    int need = (int)row["NeedBuilding" + i];
                    ok = need == 0 || (int?)FindBy(buildings, "bid", need)?["Level"] >= (int)row["NeedBuildingLevel" + i];
                }
                if (!ok) return Refuse(500, "the city cannot level up yet");
                player["cityLevel"] = level + 1;
                var unlockBuilding = new JsonArray();
                foreach (var id in ((string)next["UnlockBuilding"]).Split('_').Select(int.Parse).Where(id => id != 0))
                    unlockBuilding.Add(new JsonObject { ["bid"] = id, ["Level"] = (int?)FindBy(buildings, "bid", id)?["Level"] ?? 0 });
                var unlockSoldier = new JsonArray();
                if ((int)next["UnlockSoldier"] != 0) unlockSoldier.Add(new JsonObject { ["sid"] = (int)next["UnlockSoldier"] });
                return new JsonObject { ["code"] = 200, ["cityLevel"] = level + 1, ["UnlockBuilding"] = unlockBuilding, ["UnlockSoldier"] = unlockSoldier };
            }
            case "game.buildingHandler.dispatchHero":
            {
                int bid = (int)body["bid"];
                JsonObject b = FindBy(buildings, "bid", bid);
                JsonArray heros = game["heros"].AsArray(), ids = body["heroids"].AsArray();
                if (b == null) return Refuse(500, "no such building");
                if (ids.Any(id => (int?)FindBy(heros, "heroid", (int)id)?["busy"] != 0)) return Refuse(500, "a hero is absent or busy");
                foreach (var h in heros) if ((int)h["bid"] == bid) h["bid"] = 21;   // BuildingId.None
                foreach (var id in ids) FindBy(heros, "heroid", (int)id)["bid"] = bid;
                return new JsonObject { ["code"] = 200, ["bid"] = bid, ["heroids"] = ids.DeepClone(), ["exSpeed"] = (int?)b["exSpeed"] ?? 0, ["affectedBuilding"] = new JsonArray() };
            }
            case "game.buildingHandler.dispatchPeople":
            {
                var people = new JsonArray();
                foreach (var p in body["people"].AsArray())
                {
                    int wid = (int)p["wid"], num = (int)p["num"];
                    var row = buildings.Select(x => LevelRow((int)x["bid"], (int)x["Level"])).FirstOrDefault(r => r != null && (int)r["Worker"] == wid);
                    if (row == null || num < 0 || num > (int)row["WorkerLimit"]) return Refuse(500, "too many workers");
                    people.Add(new JsonObject { ["wid"] = wid, ["num"] = num });
                }
                foreach (var p in people)
                {
                    var w = FindBy(game["worker"].AsArray(), "wid", (int)p["wid"]);
                    if (w == null) game["worker"].AsArray().Add(p.DeepClone()); else w["num"] = (int)p["num"];
                }
                return new JsonObject { ["code"] = 200, ["lastSync"] = Now, ["people"] = people };
            }
        }
        return null;
    }

    // The row of BuildinglevelData_<bid> for a level, or null.
    static JsonObject LevelRow(int bid, int level)
    {
        string file = $"Manor/BuildingLevel/BuildinglevelData_{bid}";
        return File.Exists(TablePath(file)) ? FindBy(Table(file), "Level", level) : null;
    }
}
