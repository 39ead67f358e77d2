// Stands in for the game's HTTP servers on 127.0.0.1: the entry server (4201, which the client's hosts entry
// points at), and the account (4202), data (4203) and log (4204) servers whose addresses the entry server hands out.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json.Nodes;
using static GameServer;

/// <summary>
/// Loads the player JSON (comments allowed) into the shared State and adds its one account to the
/// user table. It then starts an accept thread for each HTTP port, starts the game server, and
/// sleeps forever. Each connection runs ServeHttp on a pool thread, which reads the head up to the
/// blank line and the body by Content-Length, then merges query and form fields, with body fields
/// winning. Asset and table paths on the data port go to ServeFile, which reads from serverFolder
/// resolved next to the player file. Every other command is answered by Answer under a lock on
/// State as HTTP 200 with a JSON code field, and slgGetuid also stores a fresh token in Tokens
/// mapped to the account uid.
/// </summary>
static class Program
{
    const int EntryPort = 4201, AccountPort = 4202, DataPort = 4203, LogPort = 4204, GamePort = 4210;
    const string Host = "127.0.0.1";
    public static JsonObject State;
    static string files;
    public static readonly Dictionary<string, int> Tokens = new();
    static readonly Dictionary<string, string> users = new();

    static void Main(string[] args)
    {
        string file = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "player.json");
        State = JsonNode.Parse(File.ReadAllText(file), null, new System.Text.Json.JsonDocumentOptions { CommentHandling = System.Text.Json.JsonCommentHandling.Skip }).AsObject();
        users[(string)State["account"]["username"]] = (string)State["account"]["password"];
        if (State["serverFolder"] != null) files = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(file)), (string)State["serverFolder"]));
        foreach (int port in new[] { EntryPort, AccountPort, DataPort, LogPort })
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => { while (true) { var c = listener.AcceptTcpClient(); ThreadPool.QueueUserWorkItem(_ => ServeHttp(c, port)); } }) { IsBackground = true }.Start();
        }
        GameServer.Start(GamePort);
        Console.WriteLine($"server: player {file}; entry {Host}:{EntryPort}, account {AccountPort}, data {DataPort}, log {LogPort}, game {GamePort}");
        Thread.Sleep(Timeout.Infinite);
    }

    static void ServeHttp(TcpClient client, int port)
    {
        using (client)
        try
        {
            var s = client.GetStream();
            var head = new List<byte>();
            while (head.Count < 4 || head[^4] != '\r' || head[^3] != '\n' || head[^2] != '\r' || head[^1] != '\n')
            {
                int b = s.ReadByte();
                if (b < 0) return;
                head.Add((byte)b);
            }
            string[] lines = Encoding.ASCII.GetString(head.ToArray()).Split("\r\n");
            string target = lines[0].Split(' ')[1];
            int length = lines.Where(l => l.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)).Select(l => int.Parse(l[15..].Trim())).FirstOrDefault();
            if (lines.Any(l => l.StartsWith("Expect:", StringComparison.OrdinalIgnoreCase))) s.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
            byte[] body = new byte[length];
            for (int n = 0, r; n < length; n += r) if ((r = s.Read(body, n, length - n)) <= 0) return;
            int q = target.IndexOf('?');
            string command = Uri.UnescapeDataString((q < 0 ? target : target[..q]).Trim('/'));
            var form = Parse(q < 0 ? "" : target[(q + 1)..]);
            foreach (var kv in Parse(Encoding.UTF8.GetString(body))) form[kv.Key] = kv.Value;
            if (port == DataPort && (command == "assets" || command.StartsWith("assets/") || command.StartsWith("tables/")))
            {
                ServeFile(s, files == null ? null : Path.Combine(files, command));
                return;
            }
            JsonObject reply;
            lock (State) reply = Answer(command, form);
            byte[] text = Encoding.UTF8.GetBytes(reply.ToJsonString());
            if (command == "clientError") Console.WriteLine("client error: " + form.GetValueOrDefault("errorLog"));
            else if (command != "ActiveGame") Console.WriteLine($"http :{port} {command} -> {reply["code"]}");
            byte[] header = Encoding.ASCII.GetBytes($"HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: {text.Length}\r\nConnection: close\r\n\r\n");
            s.Write(header);
            s.Write(text);
        }
        catch (Exception e) { Console.WriteLine("http error: " + e.Message); }
    }

    // The data server's files (the asset list and assets, the table packages and their md5 files) from the player file's serverFolder;
    // without one, none.
    static void ServeFile(Stream s, string path)
    {
        bool found = path != null && File.Exists(path);
        byte[] data = found ? File.ReadAllBytes(path) : Array.Empty<byte>();
        Console.WriteLine($"http :{DataPort} file {path ?? "(no serverFolder)"} -> {(found ? data.Length + " bytes" : "404")}");
        s.Write(Encoding.ASCII.GetBytes($"HTTP/1.1 {(found ? "200 OK" : "404 Not Found")}\r\nContent-Type: application/octet-stream\r\nContent-Length: {data.Length}\r\nConnection: close\r\n\r\n"));
        s.Write(data);
    }

    static Dictionary<string, string> Parse(string query) =>
        query.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2))
            .GroupBy(p => WebUtility.UrlDecode(p[0])).ToDictionary(g => g.Key, g => g.Last().Length > 1 ? WebUtility.UrlDecode(g.Last()[1]) : "");

    static JsonObject Ok(params (string, JsonNode)[] fields)
    {
        var o = new JsonObject { ["code"] = 200 };
        foreach (var (k, v) in fields) o[k] = v;
        return o;
    }

    static JsonNode Copy(string key) => State[key]?.DeepClone();

    static JsonObject Answer(string command, Dictionary<string, string> form)
    {
        JsonObject account = State["account"].AsObject();
        var servers = State["servers"].AsArray().Select(n => n.AsObject()).ToList();
        int lastServerId = (int?)State["lastServerId"] ?? (int)servers[0]["serverId"];
        string user = form.GetValueOrDefault("sdkuid") ?? "", pass = form.GetValueOrDefault("passwd");
        bool known = users.TryGetValue(user, out string password);
        switch (command)
        {
            case "slgQueryServer":
                return Ok(("dataserver", $"{Host}:{DataPort}"), ("webserver", $"{Host}:{AccountPort}"), ("logserver", $"{Host}:{LogPort}"),
                    ("DebugEnable", (int?)State["debugEnable"] ?? 0), ("InReview", (int?)State["inReview"] ?? 0));
            case "checkClientVersion":
                return Ok(("configVersion", Copy("configVersion")), ("downUrl", $"http://{Host}:{DataPort}/download/"), ("isForceUpdate", (int?)State["isForceUpdate"] ?? 0));
            case "getAssetsInfo":
                return Ok(("dataServerUrl", $"http://{Host}:{DataPort}/assets/"), ("plistName", "files.txt"), ("version", Copy("assetVersion")),
                    ("enableClientVersions", Copy("assetHotfixVersions") ?? new JsonArray()), ("dataUrlList", new JsonArray($"http://{Host}:{DataPort}/assets/")),
                    ("dataVersionUrlList", new JsonArray($"http://{Host}:{DataPort}/tables/")), ("dataVersion", Copy("dataVersion")));
            case "getDataVersion":
                return Ok(("dataVersion", Copy("dataVersion")));
            case "slgRegister":
                if (user == "") return Refuse(2002, "user name invalid");
                if (known) return Refuse(2004, "user name taken");
                users[user] = pass;
                return Ok(("sdkuid", user));
            case "slgBind":
                // the guest's account (autouid) becomes the named one
                if (user == "") return Refuse(2002, "user name invalid");
                if (known) return Refuse(2004, "user name taken");
                if (!users.Remove(form.GetValueOrDefault("autouid") ?? "")) return Refuse(2005, "guest not registered");
                users[user] = pass;
                return Ok(("sdkuid", user), ("session", Guid.NewGuid().ToString("N")), ("lastServerId", lastServerId));
            case "slgLogin":
                if (!known) return Refuse(2005, "user not registered");
                if (pass != password) return Refuse(2003, "wrong password");
                return Ok(("sdkuid", user), ("session", Guid.NewGuid().ToString("N")), ("lastServerId", lastServerId));
            case "slgServerList":
                var areas = new JsonArray();
                foreach (var a in servers.DistinctBy(x => (int)x["areaId"])) areas.Add(new JsonObject { ["areaId"] = a["areaId"].DeepClone(), ["areaName"] = a["areaName"].DeepClone() });
                var list = new JsonArray();
                foreach (var x in servers) { var s = x.DeepClone().AsObject(); s["host"] = Host; s["port"] = GamePort; list.Add(s); }
                return Ok(("areaList", areas), ("serverList", list), ("notice", Copy("notice") ?? new JsonArray()), ("lastServerId", lastServerId));
            case "slgGetBulletin":
                return Ok(("notice", Copy("notice") ?? new JsonArray()));
            case "slgGetuid":
                if (!known || pass != password) return Refuse(1002, "not logged in");
                // a server that the list doesn't hold, or closed (status 0)
                if (!servers.Any(x => x["serverId"].ToString() == form.GetValueOrDefault("serverid") && (int)x["status"] != 0)) return Refuse(2001, "no server available");
                string token = Guid.NewGuid().ToString("N");
                Tokens[token] = (int)account["uid"];
                return Ok(("uid", (int)account["uid"]), ("token", token), ("host", Host), ("port", GamePort));
            case "slgRechargeData":
                return Ok(("data", Copy("recharge") ?? new JsonArray()));
            case "slgPayStart":
                return Refuse(500, $"this server takes no payments (payid {form.GetValueOrDefault("payid")}, money {form.GetValueOrDefault("money")})");
            case "slgPayCancel":
            case "slgPayAppstoreDone":
                return Refuse(500, "this server takes no payments");
            case "ActiveGame":
            case "clientError":
                return Ok();
            default:
                return Refuse(500, $"no answer here for the command {command}");
        }
    }
}
