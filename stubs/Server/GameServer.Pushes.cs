// Stands in for the game server's pushes (route server.push.msg): those that the player file lists under "pushes",
// each sent on the connection after the reply to its route ("after"), "seconds" later; a siegePhaseChanged push moves the siege to its phase.
using System.Net.Sockets;
using System.Text.Json.Nodes;

static partial class GameServer
{
    static void Pushes(NetworkStream s, string route)
    {
        foreach (var push in Program.State["pushes"]?.AsArray() ?? new JsonArray())
            if ((string)push["after"] == route)
            {
                var msg = new JsonObject { ["type"] = "push", ["route"] = "server.push.msg", ["body"] = push["body"].DeepClone() };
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
