// Stand-in for the part the Windows runtime plays when a handler is added to an event of a COM
// object: it reads the event interface's ComEventInterfaceAttribute and creates the event provider
// that it names with the COM object. Mono does not do this, so the host's start does it here.
namespace BuildServer
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComEvents
    {
        /// <summary>
        /// The provider for event interface T on comObject; handlers added to it are advised on the
        /// object's connection point.
        /// </summary>
        public static T For<T>(object comObject)
        {
            var events = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T) Activator.CreateInstance(events.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
        }
    }
}
