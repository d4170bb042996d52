namespace VisBuildSvr.Interop
{
    
    /// <summary>
    /// Coclass interface of TextLoggerClass.
    /// </summary>
    public interface TextLogger : ILogger
    {
    }
}
