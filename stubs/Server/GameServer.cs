// Stands in for the game server (the Pomelo connector and its handlers) on 127.0.0.1, over the Pomelo stand-in's
// framing (stubs/Plugins/Pomelo): a 4-byte big-endian length, then UTF-8 JSON. Replies are made from the player file
// and the state that the routes change (in memory; the file is not written).
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;

static partial class GameServer
{
    public static void Start(int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() => { while (true) { var c = listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
    }

    static void Serve(TcpClient client)
    {
        using (client)
        try
        {
            var s = client.GetStream();
            var head = new byte[4];
            int uid = 0;
            while (ReadFull(s, head))
            {
                var data = new byte[BinaryPrimitives.ReadInt32BigEndian(head)];
                if (!ReadFull(s, data)) break;
                var msg = JsonNode.Parse(Encoding.UTF8.GetString(data)).AsObject();
                var body = msg["body"] as JsonObject ?? new JsonObject();
                switch ((string)msg["type"])
                {
                    case "handshake":
                        Send(s, new JsonObject { ["type"] = "handshake", ["body"] = new JsonObject { ["code"] = 200 } });
                        break;
                    case "heartbeat":
                        Send(s, new JsonObject { ["type"] = "heartbeat" });
                        break;
                    case "notify":
                        Console.WriteLine($"game notify {msg["route"]}");
                        break;
                    case "request":
                        string route = (string)msg["route"];
                        JsonObject reply;
                        routePushes = new List<JsonObject>();
                        lock (Program.State) reply = Answer(route, body, ref uid);
                        if (body["msgID"] != null) reply["msgID"] = body["msgID"].DeepClone();
                        Console.WriteLine($"game request {route} -> {reply["code"]}");
                        Send(s, new JsonObject { ["type"] = "response", ["id"] = msg["id"].DeepClone(), ["body"] = reply });
                        if ((int)reply["code"] == 200) Pushes(s, route);
                        break;
                }
            }
        }
        catch (Exception e) { Console.WriteLine("game connection error: " + e.Message); }
    }

    static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

    static JsonObject Answer(string route, JsonObject body, ref int uid)
    {
        JsonObject game = Program.State["game"].AsObject();
        switch (route)
        {
            case "connector.entryHandler.enterGame":
            case "connector.entryHandler.reEnterGame":
                string token = (string)body["token"] ?? "";
                if (!Program.Tokens.TryGetValue(token, out int owner) || owner != Convert.ToInt32(body["uid"]?.ToString()))
                    return Refuse(1002, "token invalid");
                uid = owner;
                var state = game.DeepClone().AsObject();
                state["code"] = 200;
                state["serverTime"] = Now;
                return state;
        }
        if (route == "connector.entryHandler.getServerTime") return new JsonObject { ["code"] = 200, ["serverTime"] = Now };
        if (uid == 0) return Refuse(400, "not entered");
        switch (route)
        {
            case "game.buildingHandler.resourceSync":
                EquipMade(game);
                var res = new JsonArray();
                foreach (var r in game["resource"].AsArray()) res.Add(new JsonObject { ["rid"] = r["rid"].DeepClone(), ["num"] = r["num"].DeepClone() });
                return new JsonObject { ["code"] = 200, ["lastSync"] = Now, ["res"] = res };
            case "game.battleHandler.legionGetAll":
                return new JsonObject { ["code"] = 200, ["data"] = Program.State["legions"]?.DeepClone() ?? new JsonArray() };
            default:
                // The routes of each area of the game are answered by the Route* methods of the other GameServer.*.cs files; any other is refused.
                foreach (var m in typeof(GameServer).GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic))
                    if (m.Name.StartsWith("Route") && m.Invoke(null, new object[] { route, body, game }) is JsonObject answer) return answer;
                return Refuse(500, $"no answer here for the route {route}");
        }
    }

    internal static JsonObject Refuse(int code, string msg) => new JsonObject { ["code"] = code, ["msg"] = msg };

    // A file of the repository, found from the server's folder up.
    static string RepoPath(string path)
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "GO.sln"))) dir = Path.GetDirectoryName(dir);
        return Path.Combine(dir, path);
    }

    // A table of the game's data (002_GO/Data/Tables/<name>.json).
    static string TablePath(string name) => RepoPath(Path.Combine("002_GO", "Data", "Tables", name + ".json"));

    static JsonArray Table(string name) => JsonNode.Parse(File.ReadAllText(TablePath(name))).AsArray();

    static JsonObject FindBy(JsonArray list, string key, int value) => list.FirstOrDefault(x => (int?)x[key] == value)?.AsObject();

    static int ResourceOf(JsonObject game, int rid) => (int?)FindBy(game["resource"].AsArray(), "rid", rid)?["num"] ?? 0;

    // Adds to a resource of the player (a new entry when it has none) and returns the new total.
    static int AddResource(JsonObject game, int rid, int change)
    {
        var r = FindBy(game["resource"].AsArray(), "rid", rid);
        if (r == null) game["resource"].AsArray().Add(r = new JsonObject { ["rid"] = rid, ["num"] = 0 });
        r["num"] = (int)r["num"] + change;
        return (int)r["num"];
    }

    // Takes each (rid, count) from the player's resources, or nothing when one of them is short.
    static bool Pay(JsonObject game, List<(int, int)> cost)
    {
        if (cost.Any(c => ResourceOf(game, c.Item1) < c.Item2)) return false;
        foreach (var (rid, n) in cost) AddResource(game, rid, -n);
        return true;
    }

    // Gives num of a reward's item to the store of its type (the client's ItemType: 1 resource, 2 hero, 4 diamonds, 9 prop,
    // 10 hero piece; resource 18 is the diamonds, player.diamond) and returns the item's new total; a hero not held joins.
    static int Give(JsonObject game, int type, int id, int num)
    {
        var player = game["player"];
        if (type == 4 || type == 1 && id == 18) return (int)(player["diamond"] = (int)player["diamond"] + num);
        if (type == 1) return AddResource(game, id, num);
        var (list, key) = type == 2 ? ("heros", "heroid") : type == 9 ? ("prop", "pid") : type == 10 ? ("piece", "sid") : (null, null);
        if (list == null) return 0;
        var held = FindBy(game[list].AsArray(), key, id);
        if (held == null) game[list].AsArray().Add(held = type == 2 ? new JsonObject { ["heroid"] = id, ["herolv"] = 1, ["num"] = 0, ["star"] = 0, ["bid"] = 21, ["busy"] = 0 }
            : new JsonObject { [key] = id, ["num"] = 0 });
        held["num"] = (int)held["num"] + num;
        return (int)held["num"];
    }

    // The legion of that line in the player state, made empty when the player has none yet.
    static JsonObject LegionOf(int line)
    {
        var legions = (Program.State["legions"] ??= new JsonArray()).AsArray();
        var legion = FindBy(legions, "lineid", line);
        if (legion == null) legions.Add(legion = new JsonObject { ["lineid"] = line, ["lockPlace"] = 0, ["gname"] = "", ["group"] = new JsonArray() });
        return legion;
    }

    // The diamonds for a time left, as the client prices it (Constant.TimeToDiamondCost, RESOURCE_REFRESH_INTERVAL 60 s).
    static int DiamondCost(double seconds)
    {
        float t = (float)seconds;
        return 2 * (t <= 60 ? 0 : t <= 3600 ? (int)Math.Round((t - 60) / 186 + 1) : t <= 86400 ? (int)Math.Round((t - 3600) / 345 + 20) : (int)Math.Round((t - 86400) / 700 + 260));
    }

    static void Send(NetworkStream s, JsonObject msg)
    {
        byte[] body = Encoding.UTF8.GetBytes(msg.ToJsonString());
        byte[] frame = new byte[4 + body.Length];
        BinaryPrimitives.WriteInt32BigEndian(frame, body.Length);
        body.CopyTo(frame, 4);
        lock (s) s.Write(frame);
    }

    static bool ReadFull(Stream s, byte[] buf)
    {
        for (int n = 0, r; n < buf.Length; n += r)
            if ((r = s.Read(buf, n, buf.Length - n)) <= 0) return false;
        return true;
    }
}
