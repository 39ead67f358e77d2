// Stand-in for Pomelo.DotNetClient's PomeloClient: the game-server client over one TCP connection.
// Wire format (shared with stubs/Server): each message is a 4-byte big-endian length, then that many bytes of
// UTF-8 JSON. Client -> server: {"type":"handshake","body":{"sys":{...},"user":{...}}} first, then
// {"type":"request","id":N,"route":"a.b.c","body":{...}} and {"type":"notify","route":"...","body":{...}}.
// Server -> client: {"type":"handshake","body":{"code":200,...}} (an optional "heartbeat" in seconds makes the
// client send {"type":"heartbeat"} that often), {"type":"response","id":N,"body":{...}},
// {"type":"push","route":"...","body":{...}} (to the handlers given to `on` for that route) and
// {"type":"kick","body":{...}} (the client closes). {"type":"heartbeat"} may come either way and is ignored.
// Replies, pushes and state changes arrive on the client's receiving thread; the game's network managers queue
// them for their own Update.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SimpleJson;

namespace Pomelo.DotNetClient
{
    public class PomeloClient
    {
        public const string EVENT_DISCONNECT = "disconnect";
        public const string EVENT_CONNECT_FAILED = "connectFailed";
        const int ConnectTimeoutMs = 8000;

        public event Action<NetWorkState> NetWorkStateChangedEvent;
        protected EventManager eventManager = new EventManager();

        readonly string host;
        readonly int port;
        readonly object sendLock = new object();
        readonly ConcurrentDictionary<int, Action<JsonObject>> callbacks = new ConcurrentDictionary<int, Action<JsonObject>>();
        TcpClient tcp;
        NetworkStream stream;
        Timer heartbeat;
        Action<JsonObject> handshakeCallback;
        int lastId;
        volatile bool closed = true;

        public PomeloClient(string host, int port)
        {
            this.host = host;
            this.port = port;
        }

        public void connect() { connect(null, null); }
        public void connect(JsonObject user) { connect(user, null); }
        public void connect(Action<JsonObject> handshakeCallback) { connect(null, handshakeCallback); }

        public bool connect(JsonObject user, Action<JsonObject> handshakeCallback)
        {
            this.handshakeCallback = handshakeCallback;
            TcpClient client = tcp = new TcpClient();
            closed = false;
            SetState(NetWorkState.CONNECTING);
            new Thread(() => Run(client, user)) { IsBackground = true, Name = "PomeloClient" }.Start();
            return true;
        }

        public void request(string route, JsonObject msg, Action<JsonObject> action)
        {
            int id = Interlocked.Increment(ref lastId);
            callbacks[id] = action;
            JsonObject m = Message("request", msg);
            m["id"] = id;
            m["route"] = route;
            Send(m);
        }

        public void notify(string route, JsonObject msg)
        {
            JsonObject m = Message("notify", msg);
            m["route"] = route;
            Send(m);
        }

        public void on(string eventName, Action<JsonObject> action) { eventManager.AddOnEvent(eventName, action); }

        public void disconnect()
        {
            if (closed) return;
            Close();
            SetState(NetWorkState.CLOSED);
        }

        void Run(TcpClient client, JsonObject user)
        {
            try
            {
                if (!client.ConnectAsync(host, port).Wait(ConnectTimeoutMs)) throw new TimeoutException("connect to " + host + ":" + port + " timed out");
            }
            catch (Exception e)
            {
                if (client != tcp || closed) return;
                Close();
                SetState(NetWorkState.ERROR);
                JsonObject fail = new JsonObject();
                fail["msg"] = (e is AggregateException ? e.InnerException : e).Message;
                eventManager.InvokeOnEvent(EVENT_CONNECT_FAILED, fail);
                return;
            }
            if (client != tcp || closed) { client.Close(); return; }
            NetworkStream s = stream = client.GetStream();
            JsonObject body = new JsonObject(), sys = new JsonObject();
            sys["type"] = "dotnet";
            body["sys"] = sys;
            body["user"] = user ?? new JsonObject();
            Send(Message("handshake", body));
            try
            {
                byte[] head = new byte[4];
                while (!closed && ReadFull(s, head))
                {
                    byte[] data = new byte[BinaryPrimitives.ReadInt32BigEndian(head)];
                    if (!ReadFull(s, data)) break;
                    Handle((JsonObject)global::SimpleJson.SimpleJson.DeserializeObject(Encoding.UTF8.GetString(data)));
                }
            }
            catch (Exception) { }
            Lost(client);
        }

        void Handle(JsonObject msg)
        {
            object b;
            JsonObject body = msg.TryGetValue("body", out b) && b is JsonObject ? (JsonObject)b : new JsonObject();
            try
            {
                switch (msg["type"] as string)
                {
                    case "handshake":
                        if (Convert.ToInt32(body.TryGetValue("code", out b) ? b : 0) != 200)
                        {
                            Close();
                            SetState(NetWorkState.ERROR);
                            JsonObject fail = new JsonObject();
                            fail["msg"] = body.TryGetValue("msg", out b) ? b : "handshake refused";
                            eventManager.InvokeOnEvent(EVENT_CONNECT_FAILED, fail);
                            return;
                        }
                        int seconds = body.TryGetValue("heartbeat", out b) ? Convert.ToInt32(b) : 0;
                        // Heartbeats are only sent. Pomelo's heartbeat service also disconnects
                        // when the server stays silent past a timeout, but this stub never times
                        // the connection out.
                        if (seconds > 0) heartbeat = new Timer(_ => Send(Message("heartbeat", null)), null, seconds * 1000, seconds * 1000);
                        SetState(NetWorkState.CONNECTED);
                        if (handshakeCallback != null) handshakeCallback(body);
                        break;
                    case "response":
                        Action<JsonObject> cb;
                        if (callbacks.TryRemove(Convert.ToInt32(msg["id"]), out cb) && cb != null) cb(body);
                        break;
                    case "push":
                        eventManager.InvokeOnEvent(msg["route"].ToString(), body);
                        break;
                    case "kick":
                        disconnect();
                        break;
                }
            }
            catch (Exception e) { UnityEngine.Debug.LogException(e); }
        }

        static JsonObject Message(string type, JsonObject body)
        {
            JsonObject m = new JsonObject();
            m["type"] = type;
            if (type != "heartbeat") m["body"] = body ?? new JsonObject();
            return m;
        }

        /// <summary>
        /// Each frame is a 4-byte length and JSON text, unlike Pomelo's own packages with a
        /// one-byte type and a three-byte length, so this client only talks to a server that uses
        /// the same framing.
        /// </summary>
        void Send(JsonObject msg)
        {
            NetworkStream s = stream;
            if (s == null || closed) return;
            byte[] body = Encoding.UTF8.GetBytes(msg.ToString());
            byte[] frame = new byte[4 + body.Length];
            BinaryPrimitives.WriteInt32BigEndian(frame, body.Length);
            body.CopyTo(frame, 4);
            try { lock (sendLock) s.Write(frame, 0, frame.Length); }
            catch (Exception) { s.Close(); }
        }

        static bool ReadFull(Stream s, byte[] buf)
        {
            for (int n = 0, r; n < buf.Length; n += r)
                if ((r = s.Read(buf, n, buf.Length - n)) <= 0) return false;
            return true;
        }

        void Lost(TcpClient client)
        {
            if (client != tcp || closed) return;
            Close();
            SetState(NetWorkState.DISCONNECTED);
        }

        void Close()
        {
            closed = true;
            if (heartbeat != null) heartbeat.Dispose();
            heartbeat = null;
            stream = null;
            if (tcp != null) tcp.Close();
            callbacks.Clear();
        }

        void SetState(NetWorkState state)
        {
            if (NetWorkStateChangedEvent != null) NetWorkStateChangedEvent(state);
        }
    }
}
