// Stand-in for the host's connection points (see ComObject.cs): Advise keeps a sink under a new
// cookie, Unadvise drops it, and the host raises an event by calling every advised sink.
namespace BuildServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class ConnectionPoint : ComObject
    {
        public const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);

        delegate int AdviseFn(IntPtr self, IntPtr sink, out int cookie);
        delegate int UnadviseFn(IntPtr self, int cookie);

        readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        int lastCookie;

        public ConnectionPoint()
        {
            Implement(typeof(UCOMIConnectionPoint), ("Advise", new AdviseFn(Advise)), ("Unadvise", new UnadviseFn(Unadvise)));
        }

        public int SinkCount => sinks.Count;

        /// <summary>
        /// Calls every advised sink, in the order they were advised, as the source interface T; what
        /// the sinks write to ref arguments of the call reaches the caller's variables.
        /// </summary>
        public void Raise<T>(Action<T> call)
        {
            foreach (var sink in sinks.Values.ToList())
                call((T) sink);
        }

        int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            cookie = ++lastCookie;
            sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
            return S_OK;
        }

        int Unadvise(IntPtr self, int cookie)
        {
            return sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }
    }
}
