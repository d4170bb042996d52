// Stand-in for the host's connection point containers (see ComObject.cs): an object whose events
// come from one source interface, answered by FindConnectionPoint with the object's connection
// point.
namespace BuildServer
{
    using System;
    using System.Runtime.InteropServices;

    public class ConnectionPointContainer : ComObject
    {
        delegate int FindConnectionPointFn(IntPtr self, ref Guid iid, out IntPtr connectionPoint);

        readonly Guid source;

        public ConnectionPointContainer(Type source)
        {
            this.source = source.GUID;
            Implement(typeof(UCOMIConnectionPointContainer), ("FindConnectionPoint", new FindConnectionPointFn(FindConnectionPoint)));
        }

        /// <summary>
        /// The connection point of the source interface, through which the host raises events.
        /// </summary>
        public ConnectionPoint Events { get; } = new ConnectionPoint();

        int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr connectionPoint)
        {
            connectionPoint = iid == source ? Events.Hand(typeof(UCOMIConnectionPoint).GUID) : IntPtr.Zero;
            return connectionPoint == IntPtr.Zero ? ConnectionPoint.CONNECT_E_NOCONNECTION : S_OK;
        }
    }
}
