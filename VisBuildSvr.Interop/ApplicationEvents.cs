namespace VisBuildSvr.Interop
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Dispatch-only source interface of the application object; its GUID is the one that
    /// ApplicationEvents_EventProvider.Init asks the connection point container for.
    /// </summary>
    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("DD519DBA-8D92-4EAC-87B2-B4ECBCFED2F4"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ApplicationEvents
    {
        /// <summary>
        /// password is by reference, so a handler can answer the prompt.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PromptPassword([Out, In, MarshalAs(UnmanagedType.BStr)] ref string password);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GlobalSubroutineStepsLoaded();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ProjectSaved();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MacroModified([In, MarshalAs(UnmanagedType.Interface)] IMacro macro, [In] ModificationTypeEnum modificationType);
        /// <summary>
        /// flag and macroValue are by reference, so a handler's answers flow back to the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PromptMacroValue([In, MarshalAs(UnmanagedType.BStr)] string macroName, [Out, In] ref bool flag, [Out, In, MarshalAs(UnmanagedType.BStr)] ref string macroValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ProjectModified();
    }
}
