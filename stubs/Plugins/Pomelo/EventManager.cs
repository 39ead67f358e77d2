// Stand-in for Pomelo.DotNetClient's EventManager: the handlers registered with PomeloClient.on, by event name.
using System;
using System.Collections.Generic;
using SimpleJson;

namespace Pomelo.DotNetClient
{
    /// <summary>
    /// Only event handlers live here; Pomelo's EventManager also keeps request callbacks by request
    /// id (AddCallBack, InvokeCallBack).
    /// </summary>
    public class EventManager
    {
        readonly Dictionary<string, List<Action<JsonObject>>> handlers = new Dictionary<string, List<Action<JsonObject>>>();

        public void AddOnEvent(string eventName, Action<JsonObject> callback)
        {
            lock (handlers)
            {
                List<Action<JsonObject>> list;
                if (!handlers.TryGetValue(eventName, out list)) handlers[eventName] = list = new List<Action<JsonObject>>();
                list.Add(callback);
            }
        }

        public void InvokeOnEvent(string eventName, JsonObject msg)
        {
            Action<JsonObject>[] list;
            lock (handlers)
            {
                List<Action<JsonObject>> l;
                if (!handlers.TryGetValue(eventName, out l)) return;
                list = l.ToArray();
            }
            foreach (Action<JsonObject> cb in list) cb(msg);
        }
    }
}
