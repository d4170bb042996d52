namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Interface of the logger classes: Initialize hands them the builder and the application,
    /// Dispose ends their work.
    /// </summary>
    public interface ILogger
    {
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] Builder Builder, [In, MarshalAs(UnmanagedType.Interface)] Application appobj);
        void Dispose();
    }
}
