/*
 * Handler type for StepDone, receiving the step as an IStep interface pointer.
 */
namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    [ComVisible(false)]
    public delegate void BuilderEvents_StepDoneEventHandler([In, MarshalAs(UnmanagedType.Interface)] IStep step);
}
