/*
 * Handler type for BuildStarting, which carries no arguments and is not visible to COM.
 */
namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    [ComVisible(false)]
    public delegate void BuilderEvents_BuildStartingEventHandler();
}
