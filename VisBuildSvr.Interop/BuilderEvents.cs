/*
 * Declares the outgoing dispatch interface through which the COM builder reports build and step
 * progress. It is IDispatch-only, so each notification is matched by its DispId (1 to 6) rather
 * than by vtable slot.
 */
namespace VisBuildSvr.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("D5DF8413-1F34-457A-ABD2-6A6F92039575"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface BuilderEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void BuildStarting();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void BuildDone([In] BuildCompletionStatusEnum Status);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void StepStarting([In, MarshalAs(UnmanagedType.Interface)] IStep step, [Out, In] ref bool skip);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void StepStarted([In, MarshalAs(UnmanagedType.Interface)] IStep step);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void StepDone([In, MarshalAs(UnmanagedType.Interface)] IStep step);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void BuildMessage([In, MarshalAs(UnmanagedType.BStr)] string message, [In] LogLevelEnum level);
    }
}
