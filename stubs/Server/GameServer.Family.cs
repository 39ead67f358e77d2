// Stands in for the game server's family and family-team handlers: the family of the player file ("family":
// info, member, chat, and its teams with their heroes and state: 0 ready, 1 running, 2 finished), changed in memory by the sign-up, retreat and dismissal.
using System.Text.Json.Nodes;

static partial class GameServer
{
    static JsonObject RouteFamily(string route, JsonObject body, JsonObject game)
    {
        var family = game["family"] as JsonObject;
        switch (route)
        {
            case "game.teamHandler.info":
                if (family == null) return Refuse(3101, "no family");
                return new JsonObject { ["code"] = 200, ["info"] = family["info"].DeepClone(), ["member"] = family["member"].DeepClone(), ["chat"] = family["chat"].DeepClone() };
            case "game.teamHandler.groupData":
            {
                if (family == null || (int)family["info"]["fid"] != (int)body["fid"]) return Refuse(3101, "no family");
                var team = family["teams"].AsArray().FirstOrDefault(t => t["heros"].AsArray().Count > 0);
                return new JsonObject { ["code"] = 200, ["formid"] = (long?)team?["formid"] ?? 0, ["state"] = (int?)team?["state"] ?? 0 };
            }
            case "game.teamHandler.dismiss":
                if (family == null) return Refuse(3101, "no family");
                if ((int)family["info"]["role"] != 1) return Refuse(3104, "only the leader dismisses");
                foreach (var team in family["teams"].AsArray()) foreach (var hid in team["heros"].AsArray()) SetBusy(game, (int)hid, 0);
                game.Remove("family");
                return new JsonObject { ["code"] = 200 };
            case "game.familyHandler.groupSignup":
            {
                if (family == null || (int)family["info"]["fid"] != (int)body["fid"]) return Refuse(3101, "no family");
                int hero = (int)body["heroid"];
                long formid = (long)body["formid"];
                var hero_ = game["heros"].AsArray().FirstOrDefault(h => (int)h["heroid"] == hero);
                if (hero_ == null) return Refuse(3105, "no such hero");
                if ((int)hero_["busy"] == 3) return Refuse(3103, "the hero is in a team");
                var teams = family["teams"].AsArray();
                if (teams.Any(t => t["heros"].AsArray().Count > 0)) return Refuse(3108, "a hero of yours is in a team already");
                var team = teams.FirstOrDefault(t => (long)t["formid"] == formid);
                if (team == null && formid != 0) return Refuse(3106, "no such team");
                if (team == null) teams.Add(team = new JsonObject { ["formid"] = teams.Select(t => (long)t["formid"]).DefaultIfEmpty(0).Max() + 1, ["heros"] = new JsonArray() });
                team["heros"].AsArray().Add(hero);
                SetBusy(game, hero, 3);
                return new JsonObject { ["code"] = 200, ["formid"] = team["formid"].DeepClone() };
            }
            case "game.familyHandler.groupRetreat":
            {
                if (family == null || (int)family["info"]["fid"] != (int)body["fid"]) return Refuse(3101, "no family");
                var team = family["teams"].AsArray().FirstOrDefault(t => t["heros"].AsArray().Count > 0);
                if (team == null) return Refuse(3107, "not in a team");
                if ((int?)team["state"] == 1) return Refuse(3109, "the team is running");
                foreach (var hid in team["heros"].AsArray()) SetBusy(game, (int)hid, 0);
                team["heros"].AsArray().Clear();
                return new JsonObject { ["code"] = 200 };
            }
        }
        return null;
    }

    static void SetBusy(JsonObject game, int hero, int busy)
    {
        foreach (var h in game["heros"].AsArray()) if ((int)h["heroid"] == hero) h["busy"] = busy;
    }
}
