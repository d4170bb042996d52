/*
 * Handler type for StepStarting. A handler may change skip, which is passed by reference.
 */
namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    [ComVisible(false)]
    public delegate void BuilderEvents_StepStartingEventHandler([In, MarshalAs(UnmanagedType.Interface)] IStep step, [Out, In] ref bool skip);
}
