/*
 * Handler type for BuildDone, receiving the build completion status; it is not exposed to COM.
 */
namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    [ComVisible(false)]
    public delegate void BuilderEvents_BuildDoneEventHandler([In] BuildCompletionStatusEnum Status);
}
