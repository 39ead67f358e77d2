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
                        lock (Program.State) reply = Answer(route, body, ref uid);
                        if (body["msgID"] != null) reply["msgID"] = body["msgID"].DeepClone();
                        Console.WriteLine($"game request {route} -> {reply["code"]}");
                        Send(s, new JsonObject { ["type"] = "response", ["id"] = msg["id"].DeepClone(), ["body"] = reply });
                        Pushes(s, route);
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
                    return new JsonObject { ["code"] = 1002, ["msg"] = "token invalid" };
                uid = owner;
                var state = game.DeepClone().AsObject();
                state["code"] = 200;
                state["serverTime"] = Now;
                return state;
        }
        if (route == "connector.entryHandler.getServerTime") return new JsonObject { ["code"] = 200, ["serverTime"] = Now };
        if (uid == 0) return new JsonObject { ["code"] = 400, ["msg"] = "not entered" };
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
                // The routes of each area of the game are answered by the Route* methods of the other GameServer.*.cs files.
                foreach (var m in typeof(GameServer).GetMethods(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic))
                    if (m.Name.StartsWith("Route") && m.Invoke(null, new object[] { route, body, game }) is JsonObject answer) return answer;
                return new JsonObject { ["code"] = 200 };
        }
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
