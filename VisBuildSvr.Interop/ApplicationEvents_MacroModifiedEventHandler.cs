namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Hidden from COM; .NET handler type for MacroModified.
    /// </summary>
    [ComVisible(false)]
    public delegate void ApplicationEvents_MacroModifiedEventHandler([In, MarshalAs(UnmanagedType.Interface)] IMacro macro, [In] ModificationTypeEnum modificationType);
}
