namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Coclass interface of the application object: IApplication's members and the
    /// ApplicationEvents events under one type. It shares IApplication's GUID.
    /// </summary>
    [ComImport(), Guid("147879D9-1D7A-4585-927A-3410F06A15C5")]
    public interface Application : IApplication, ApplicationEvents_Event
    {
    }
}
