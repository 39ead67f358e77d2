// Stands in for the game server's hero routes: heroes in an army group's slots, a group's name, and a hero's
// level, star, evolution and training, from the player state and the game's hero tables (002_GO/Data/Tables/Hero).
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteHeroes(string route, JsonObject body, JsonObject game)
    {
        switch (route)
        {
            case "game.battleHandler.legionSetHpos":
            {
                var legion = LegionOf((int)body["lineid"]);
                if ((int?)legion["lockPlace"] != 0) return Refuse(500, "legion is out");
                var army = body["army"].AsObject();
                foreach (var slot in army["hpos"].AsObject())
                    if (HeroOf(game, (int)slot.Value) == null) return Refuse(500, "no such hero");
                var group = legion["group"].AsArray().FirstOrDefault(g => (int)g["sid"] == (int)army["sid"])?.AsObject();
                if (group == null) legion["group"].AsArray().Add(group = new JsonObject { ["sid"] = (int)army["sid"], ["num"] = (int)army["num"], ["pos"] = (int)army["pos"] });
                group["hpos"] = army["hpos"].DeepClone();
                return new JsonObject { ["code"] = 200, ["legion"] = legion.DeepClone() };
            }
            case "game.battleHandler.legionSetName":
            {
                string name = (string)body["gname"] ?? "";
                if (name.Length == 0) return Refuse(500, "empty name");
                LegionOf((int)body["lineid"])["gname"] = name;
                return new JsonObject { ["code"] = 200 };
            }
            case "game.heroHandler.levelUp":
            case "game.playerHandler.heroUpgrade":
            {
                var hero = HeroOf(game, (int)body["heroid"]);
                int lv = (int?)hero?["herolv"] ?? 0, to = lv + ((int?)body["lvnum"] ?? 1);
                if (hero == null || to <= lv || to > (int)game["global"]["maxHeroLevel"]) return Refuse(500, "no such level");
                int food = 0;
                for (int l = lv; l < to; l++) food += FindBy(Table("Hero/HeroUpgradeData"), "Level", l)?["ConsumeResourceCount"].GetValue<int>() ?? 0;
                if (!Pay(game, new List<(int, int)> { (2, food) })) return Refuse(500, "food not enough");
                hero["herolv"] = to;
                return new JsonObject { ["code"] = 200, ["herolv"] = to };
            }
            case "game.heroHandler.starTransfer":
            {
                var hero = HeroOf(game, (int)body["heroid"]);
                var next = hero == null ? null : FindBy(Table("Hero/HeroTransferData"), "Star", (int)hero["star"] + 1);
                if (next == null) return Refuse(500, "no such star");
                if ((int)hero["num"] < (int)next["CardNum"]) return Refuse(4057, "cards not enough");
                if (!Pay(game, new List<(int, int)> { (0, (int)next["QualityGold"]) })) return Refuse(4065, "gold not enough");
                hero["num"] = (int)hero["num"] - (int)next["CardNum"];
                hero["star"] = (int)hero["star"] + 1;
                return new JsonObject { ["code"] = 200 };
            }
            case "game.playerHandler.heroEvolve":
            {
                var hero = HeroOf(game, (int)body["heroid"]);
                int step = (int)game["global"]["heroStar2Transfer"];
                int elevel = (int?)hero?["elevel"] ?? (hero == null ? 2 : (int)hero["star"] / step);
                if (elevel >= 2 || (int)hero["star"] < (elevel + 1) * step) return Refuse(500, "cannot evolve");
                hero["elevel"] = elevel + 1;
                return new JsonObject { ["code"] = 200 };
            }
            case "game.buildingHandler.heroStudy":
            {
                var hero = HeroOf(game, (int)body["heroid"]);
                string param = (string)body["studyParam"];
                int count = (int)body["studyCount"];
                if (hero == null || count < 1 || !new[] { "force", "wisdom", "leadership", "fortune", "polity" }.Contains(param)) return Refuse(500, "cannot study");
                // The training row of the hero's level: the highest HeroLevel not above it.
                var row = Table("Hero/HeroTrainData").Where(r => (int)r["HeroLevel"] <= (int)hero["herolv"]).OrderBy(r => (int)r["HeroLevel"]).Last();
                if (!Pay(game, Enumerable.Range(1, 3).Select(i => ((int)row["ConsumeResource" + i], (int)row["ConsumeResourceCount" + i] * count)).ToList()))
                    return Refuse(500, "resource not enough");
                var study = (hero["study"] ??= new JsonObject()).AsObject();
                int value = Math.Min(((int?)study[param] ?? 0) + count, (int)row["limit"]);
                study[param] = value;
                return new JsonObject { ["code"] = 200, ["studyCount"] = count, ["studyParam"] = param, ["studyValue"] = value };
            }
        }
        return null;
    }

    static JsonObject HeroOf(JsonObject game, int heroId) =>
        game["heros"].AsArray().FirstOrDefault(h => (int)h["heroid"] == heroId)?.AsObject();
}
