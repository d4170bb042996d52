/*
 * Handler type for StepStarted, receiving the step as an IStep interface pointer.
 */
namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    [ComVisible(false)]
    public delegate void BuilderEvents_StepStartedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IStep step);
}
