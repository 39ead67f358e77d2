// Stand-in for Pomelo.DotNetClient's NetWorkState: the connection states that PomeloClient reports.
namespace Pomelo.DotNetClient
{
    public enum NetWorkState { CLOSED, CONNECTING, CONNECTED, DISCONNECTED, ERROR }
}
