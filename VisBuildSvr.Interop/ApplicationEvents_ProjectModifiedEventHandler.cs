namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Hidden from COM; .NET handler type for ProjectModified.
    /// </summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_ProjectModifiedEventHandler();
}
