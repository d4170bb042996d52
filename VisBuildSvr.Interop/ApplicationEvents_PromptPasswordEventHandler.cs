namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Hidden from COM; a value a handler writes to password flows back to the source.
    /// </summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_PromptPasswordEventHandler([Out, In, MarshalAs(UnmanagedType.BStr)] ref string password);
}
