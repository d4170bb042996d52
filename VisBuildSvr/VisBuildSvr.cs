/*
 * Declares the .NET side of a COM type library: enumerations for build step status, step kind and
 * handling of undefined macros, plus two creatable COM logger classes, one text and one XML. The
 * logger classes have no managed bodies. Because they are ComImport, creating one with new
 * activates the COM class whose CLSID is in its Guid attribute, and each extern call is forwarded
 * to that object. A logger receives a Builder and an Application through Initialize and is
 * released through Dispose.
 */
namespace VisBuildSvr {
    using System.Runtime.InteropServices;
    using VisBuildSvr.Interop;
    
    
    [System.Runtime.InteropServices.GuidAttribute("736515C1-2D8D-422A-A755-5BCF0F7DF30B")]
    public enum StepStatusEnum {
        
        /// <summary>
        /// None is -1, so it lies outside the zero-based range of real outcomes.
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
        /// Its value, 8, equals the number of statuses from 0 through 7, with None at -1 not
        /// counted, so it is a count rather than a status.
        /// </summary>
        vbldStepStatCount = 8,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("09ED2F53-56BE-4BD8-BE11-FA0DBDB3EE2B")]
    public enum StepTypeEnum {
        
        vbldStepMain = 0,
        
        vbldStepSubroutine = 1,
        
        vbldStepFailure = 2,
        
        vbldStepGlobalSubroutine = 3,
        
        /// <summary>
        /// Likewise, 4 is the number of step kinds from 0 through 3.
        /// </summary>
        vbldStepCount = 4,
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("F6C99819-79BA-4F0C-B362-67AD88268791")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class TextLoggerClass : ILogger, TextLogger {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Builder Builder, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Application appobj);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }
    
    [System.Runtime.InteropServices.GuidAttribute("E9F9AB70-3A33-4BA7-919F-AC6A9DE07EFF")]
    public enum UndefMacroTreatmentEnum {
        
        vbldUndefPrompt = 0,
        
        vbldUndefEmpty = 1,
        
        vbldUndefError = 2,
        
        vbldUndefLeave = 3,
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("765DC01B-6A4A-4026-BE51-4FC82E20F1CC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class XMLLoggerClass : ILogger, XMLLogger {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Builder Builder, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Application appobj);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }
}
