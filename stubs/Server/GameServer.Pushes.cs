// Stands in for the game server's pushes (route server.push.msg), sent on the connection after a route's accepted reply: those that
// the route's answer made (a fight's legionRefresh), then those that the player file lists under "pushes" for the route ("after"),
// each "seconds" later; a siegePhaseChanged push moves the siege to its phase.
using System.Net.Sockets;
using System.Text.Json.Nodes;

static partial class GameServer
{
    // The pushes that the answer of the connection's current request made.
    [ThreadStatic] static List<JsonObject> routePushes;

    static void Push(JsonObject body) => routePushes.Add(body);

    static JsonObject PushMessage(JsonNode body) => new JsonObject { ["type"] = "push", ["route"] = "server.push.msg", ["body"] = body };

    static void Pushes(NetworkStream s, string route)
    {
        foreach (var body in routePushes)
        {
            Send(s, PushMessage(body));
            Console.WriteLine("game push " + body["event"]);
        }
        foreach (var push in Program.State["pushes"]?.AsArray() ?? new JsonArray())
            if ((string)push["after"] == route)
            {
                var msg = PushMessage(push["body"].DeepClone());
                int ms = (int)(((double?)push["seconds"] ?? 0) * 1000);
                new Thread(() =>
                {
                    Thread.Sleep(ms);
                    if ((string)msg["body"]["event"] == "siegePhaseChanged") lock (Program.State) Program.State["siege"]["phase"] = msg["body"]["phase"].DeepClone();
                    try { Send(s, msg); Console.WriteLine("game push " + msg["body"]["event"]); } catch (Exception) { }
                }) { IsBackground = true }.Start();
            }
    }
}
