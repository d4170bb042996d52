/*
 * Handler type for BuildMessage, receiving the message text and its log level.
 */
namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    [ComVisible(false)]
    public delegate void BuilderEvents_BuildMessageEventHandler([In, MarshalAs(UnmanagedType.BStr)] string message, [In] LogLevelEnum level);
}
