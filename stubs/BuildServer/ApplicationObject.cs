// Stand-in for the host's application object (see ComObject.cs): a connection point container for
// ApplicationEvents.
namespace BuildServer
{
    using VisBuildSvr.Interop;

    public class ApplicationObject : ConnectionPointContainer
    {
        public ApplicationObject() : base(typeof(ApplicationEvents))
        {
        }
    }
}
