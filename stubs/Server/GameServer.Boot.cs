// Stands in for the game server's routes that the boot into the city sends after entering the game: the message ids' reset
// and the legions' fighting power (whose replies the client reads only the code of), and the AP sync.
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteBoot(string route, JsonObject body, JsonObject game)
    {
        switch (route)
        {
            case "connector.entryHandler.initMsgID":
            case "game.battleHandler.updateTroopPower":
                return new JsonObject { ["code"] = 200 };
            case "game.cityHandler.apSync":
                var extent = game["extra"]["UserExtent"][0];
                return new JsonObject { ["code"] = 200, ["apValue"] = extent["apValue"].DeepClone(), ["apTime"] = extent["apTime"].DeepClone() };
        }
        return null;
    }
}
