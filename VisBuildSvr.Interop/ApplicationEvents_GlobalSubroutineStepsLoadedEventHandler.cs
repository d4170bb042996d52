namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Hidden from COM; .NET handler type for GlobalSubroutineStepsLoaded.
    /// </summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler();
}
