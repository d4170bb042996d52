namespace VisBuildSvr.Interop
{
    
    /// <summary>
    /// Coclass interface of XMLLoggerClass.
    /// </summary>
    public interface XMLLogger : ILogger
    {
    }
}
