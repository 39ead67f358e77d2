// Stand-in for UnityEngine.Ping: a real ICMP echo to the address, done in the background; time is the round
// trip in milliseconds, -1 when it failed.
using System.Threading.Tasks;
namespace UnityEngine
{
    public sealed class Ping
    {
        readonly Task<int> task;
        public Ping(string address)
        {
            task = Task.Run(async () =>
            {
                try
                {
                    using var p = new System.Net.NetworkInformation.Ping();
                    var r = await p.SendPingAsync(address, 2000);
                    return r.Status == System.Net.NetworkInformation.IPStatus.Success ? (int)r.RoundtripTime : -1;
                }
                catch (System.Exception) { return -1; }
            });
        }
        public bool isDone => task.IsCompleted;
        public int time => task.IsCompleted ? task.Result : -1;
        public void DestroyPing() { }
    }
}
