// Stands in for the game server's routes that grant what was paid for: refused unless the player file's
// player.paidPayid holds the payment ({payid}: a recharge row's ID, as the client reads it at entry; a month card is a row of Type 2, a growth fund one of
// Type 3, a super month card one of Type 4; the hero reward of payments needs one).
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RoutePay(string route, JsonObject body, JsonObject game)
    {
        var player = game["player"].AsObject();
        var paid = player["paidPayid"].AsArray().Select(p => (int)p["payid"]).ToList();
        bool PaidType(int type) => (Program.State["recharge"]?.AsArray() ?? new JsonArray()).Any(r => (int)r["Type"] == type && paid.Contains((int)r["ID"]));
        var unpaid = new JsonObject { ["code"] = 3201, ["msg"] = "not paid" };
        switch (route)
        {
            case "game.playerHandler.payGiftRecv":
                int payid = (int)body["payid"];
                if (!paid.Contains(payid)) return unpaid;
                var gifts = player["payGiftIDs"].AsArray();
                if (gifts.Any(g => (int)g["payid"] == payid)) return new JsonObject { ["code"] = 3202, ["msg"] = "already received" };
                gifts.Add(new JsonObject { ["payid"] = payid, ["isrecv"] = 1 });
                return new JsonObject { ["code"] = 200, ["payid"] = payid };
            case "game.activityHandler.monthCardRecv":
                if (!PaidType(2)) return unpaid;
                var online = game["extra"]["OnlineUser"][0];
                if ((int)online["monthCardRecv"] != 0) return new JsonObject { ["code"] = 3202, ["msg"] = "already received" };
                online["monthCardRecv"] = 1;
                return new JsonObject { ["code"] = 200 };
            case "game.activityHandler.buyGrowFund":
                return PaidType(3) ? new JsonObject { ["code"] = 200 } : unpaid;
            case "game.activityHandler.superMCardRecv":
                return PaidType(4) ? new JsonObject { ["code"] = 200 } : unpaid;
            case "game.activityHandler.heroPayReward":
                return paid.Count > 0 ? new JsonObject { ["code"] = 200 } : unpaid;
        }
        return null;
    }
}
