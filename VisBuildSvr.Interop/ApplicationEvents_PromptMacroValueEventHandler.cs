namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Hidden from COM; flag and macroValue are ref, so values a handler writes flow back to the source.
    /// </summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_PromptMacroValueEventHandler([In, MarshalAs(UnmanagedType.BStr)] string macroName, [Out, In] ref bool flag, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string macroValue);
}
