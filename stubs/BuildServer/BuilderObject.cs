// Stand-in for the host's builder (see ComObject.cs): IBuilder.LogMessage writes the message to
// standard output and raises BuildMessage; as a connection point container it serves BuilderEvents.
namespace BuildServer
{
    using System;
    using System.Runtime.InteropServices;
    using VisBuildSvr.Interop;

    public class BuilderObject : ConnectionPointContainer
    {
        delegate int LogMessageFn(IntPtr self, [MarshalAs(UnmanagedType.BStr)] string message, short appendCrLf);

        public BuilderObject() : base(typeof(BuilderEvents))
        {
            Implement(typeof(IBuilder), ("LogMessage", new LogMessageFn(LogMessage)));
        }

        /// <summary>
        /// appendCrLf arrives as a VARIANT_BOOL: 0 is false.
        /// </summary>
        int LogMessage(IntPtr self, string message, short appendCrLf)
        {
            Console.Write(appendCrLf != 0 ? message + Environment.NewLine : message);
            Events.Raise<BuilderEvents>(sink => sink.BuildMessage(message, LogLevelEnum.vbldLogLevelDetailed));
            return S_OK;
        }
    }
}
