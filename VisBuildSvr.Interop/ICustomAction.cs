namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Implemented by a custom action: the host creates the action by its ProgId and calls
    /// BuildStep with its builder and the step to build.
    /// </summary>
    public interface ICustomAction
    {
        StepStatusEnum BuildStep([In, MarshalAs(UnmanagedType.Interface)] Builder Builder, [In, MarshalAs(UnmanagedType.Interface)] IStep step);
    }
}
