// Stands in for ToLua's EventObject: what a script hands a C# event's setter, the delegate to add or remove.
using System;

namespace LuaInterface
{
    public enum EventOp { None, Add, Sub }

    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func;
        public Type type;

        public EventObject(Type t) { type = t; }
    }
}
