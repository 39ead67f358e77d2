// Stands in for the game server's invade handlers (the invade state, the fight against the rival that the seek found),
// from the player file's "invade", its legions, the invade tokens (resource 21) and the state kept in memory.
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteInvade(string route, JsonObject body, JsonObject game)
    {
        var invade = Program.State["invade"] as JsonObject ?? new JsonObject();
        var extent = game["extra"]["UserExtent"][0];
        switch (route)
        {
            case "game.invadeHandler.getInvadeInfo":
                return new JsonObject { ["code"] = 200, ["nInvadeWin"] = (int?)extent["nInvadeWin"] ?? 0,
                    ["tInvadeBegin"] = (long?)invade["tInvadeBegin"] ?? 0, ["tInvadeEnd"] = (long?)invade["tInvadeEnd"] ?? 0 };
            case "game.invadeHandler.invadeFight":
            {
                var rival = invade["rival"];
                if (rival == null || (int)rival["uid"] != ((int?)body["rivalid"] ?? 0)) return Refuse(500, "no such rival");
                if (ResourceOf(game, 21) < 1) return Refuse(4058, "no invade token");
                var def = new JsonArray();
                int pos = 0;
                foreach (var a in rival["army"].AsArray())
                    def.Add(new JsonObject { ["sid"] = a["sid"].DeepClone(), ["elv"] = a["elv"].DeepClone(), ["pos"] = ++pos, ["num"] = a["num"].DeepClone(), ["trainLv"] = 1, ["heros"] = new JsonArray() });
                var reply = BattleFight(game, body, def, 0);
                if ((int)reply["code"] != 200) return reply;
                reply["invadeOrderNum"] = AddResource(game, 21, -1);
                reply["defUser"] = new JsonObject { ["uid"] = rival["uid"].DeepClone(), ["nick"] = rival["nick"].DeepClone(), ["headIcon"] = rival["headIcon"].DeepClone() };
                if ((int)reply["battleResult"]["result"] == 1)
                {
                    extent["nInvadeWin"] = ((int?)extent["nInvadeWin"] ?? 0) + 1;
                    invade["tInvadeBegin"] = Now;
                    invade["tInvadeEnd"] = Now + 1000L * (int)invade["cdSeconds"];
                    invade.Remove("rival");
                    // The loot joins a resource below the storehouse's cap, as the client's GameSystem.ChangeResourceCount adds it.
                    int cap = (int)(double)LevelRow(0, (int)FindBy(game["building"].AsArray(), "bid", 0)["Level"])["EffectValue"];
                    foreach (var r in rival["ress"].AsArray())
                        if (ResourceOf(game, (int)r["rid"]) < cap) AddResource(game, (int)r["rid"], (int)r["num"]);
                    reply["ress"] = rival["ress"].DeepClone();
                }
                else rival["army"] = new JsonArray(def.Select(a => (JsonNode)new JsonObject { ["sid"] = a["sid"].DeepClone(), ["num"] = a["end"].DeepClone(), ["elv"] = a["elv"].DeepClone() }).ToArray());
                reply["nInvadeWin"] = (int?)extent["nInvadeWin"] ?? 0;
                return reply;
            }
        }
        return null;
    }
}
