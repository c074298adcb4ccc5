// Stand-in for ToLua's EventObject: what a C# event reads as in Lua; "ev + f" and "ev - f" make the value its setter applies.
using System;

namespace LuaInterface
{
    public class EventObject
    {
        public EventOp op = EventOp.None;
        public Delegate func;
        Type type;

        public EventObject(Type t)
        {
            type = t;
        }

        internal static int Add(IntPtr L) { return Apply(L, EventOp.Add); }
        internal static int Sub(IntPtr L) { return Apply(L, EventOp.Sub); }

        static int Apply(IntPtr L, EventOp op)
        {
            EventObject ev = ToLua.CheckObject<EventObject>(L, 1);
            EventObject result = new EventObject(ev.type);
            result.op = op;
            result.func = (Delegate)ToLua.CheckObject(L, 2, ev.type);
            ToLua.Push(L, result);
            return 1;
        }
    }
}
