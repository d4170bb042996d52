/*
 * Declares the managed side of a COM type library: numbered enums for step outcomes, step kinds
 * and undefined-macro handling, plus two imported logger classes whose members have no managed
 * body. Calls to those members are routed by the runtime to the underlying COM object.
 */
namespace VisBuildSvr.Interop
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("736515C1-2D8D-422A-A755-5BCF0F7DF30B")]
    public enum StepStatusEnum
    {
        /// <summary>
        /// vbldStepStatNone is -1, so it sits outside the 0-based range that vbldStepStatCount
        /// measures.
        /// </summary>
        vbldStepStatNone = -1,
        vbldStepStatSucceeded = 0,
        vbldStepStatFailed = 1,
        vbldStepStatAborted = 2,
        vbldStepStatSkipped = 3,
        vbldStepStatInProgress = 4,
        vbldStepStatMacroError = 5,
        vbldStepStatPartial = 6,
        vbldStepStatTerminated = 7,
        /// <summary>
        /// Eight statuses numbered 0 through 7 precede this member, so its value equals their
        /// count.
        /// </summary>
        vbldStepStatCount = 8,
    }

    [Guid("09ED2F53-56BE-4BD8-BE11-FA0DBDB3EE2B")]
    public enum StepTypeEnum
    {
        /// <summary>
        /// Unnumbered members start at 0, making vbldStepCount 4, the number of step kinds before
        /// it.
        /// </summary>
        vbldStepMain,
        vbldStepSubroutine,
        vbldStepFailure,
        vbldStepGlobalSubroutine,
        vbldStepCount,
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("F6C99819-79BA-4F0C-B362-67AD88268791")]
    public class TextLoggerClass : ILogger, TextLogger
    {
        /// <summary>
        /// Builder and appobj are marshaled as COM interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] Builder Builder, [In, MarshalAs(UnmanagedType.Interface)] Application appobj);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Dispose();
    }

    [Guid("E9F9AB70-3A33-4BA7-919F-AC6A9DE07EFF")]
    public enum UndefMacroTreatmentEnum
    {
        /// <summary>
        /// vbldUndefPrompt is 0, the default value of this enum.
        /// </summary>
        vbldUndefPrompt,
        vbldUndefEmpty,
        vbldUndefError,
        vbldUndefLeave,
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("765DC01B-6A4A-4026-BE51-4FC82E20F1CC")]
    public class XMLLoggerClass : ILogger, XMLLogger
    {
        /// <summary>
        /// These members match TextLoggerClass and are likewise forwarded to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] Builder Builder, [In, MarshalAs(UnmanagedType.Interface)] Application appobj);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Dispose();
    }
}
