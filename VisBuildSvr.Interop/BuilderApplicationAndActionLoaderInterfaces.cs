/*
 * Declares managed views of three COM automation interfaces, so that .NET code can drive a builder
 * object, an application object and an action loader through runtime callable wrappers. Each
 * interface is marked ComImport with a fixed IID, so the runtime supplies no implementation and
 * forwards every call to the COM object. Early-bound calls use the vtable slot given by member
 * order, so members must not be reordered, while late-bound IDispatch callers use the DispIds. The
 * builder and application interfaces refer to each other, so one object can be passed into the
 * other's methods.
 */
[assembly: global::System.Reflection.AssemblyVersionAttribute("1.0.0.0")]

namespace VisBuildSvr.Interop {
    
    using System;
    using System.Runtime.InteropServices;

    // Automation interface(s).
[ComImportAttribute()]
    [GuidAttribute("44740185-C086-4E95-83F9-C9766662F30C")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IBuilder
    {
        /// <summary>
        /// FHidden only hides this member from type-library browsers; it can still be called
        /// through the vtable and by its DispId. The DispIds skip values, such as from this one to
        /// the next, so a member's DispId cannot be worked out from its position.
        /// </summary>
        [DispIdAttribute(1610743808)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        int EvaluateStack();
        
        /// <summary>
        /// None of these methods sets PreserveSig, so a failing HRESULT from the COM object
        /// surfaces as an exception and the declared return value is the [out, retval]. A bool in a
        /// COM interface marshals by default as VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(1610743810)]
        bool RegisterKey([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string key);
        
        /// <summary>
        /// The C# default of null lets callers omit the application object, in which case a null
        /// interface pointer is passed.
        /// </summary>
        [DispIdAttribute(1610743811)]
        void Initialize([In] [MarshalAs(UnmanagedType.Interface)] VisBuildSvr.Interop.Application appobj = null);
        
        [DispIdAttribute(1610743812)]
        void Uninitialize();
        
        [DispIdAttribute(1610743814)]
        void ResetBuildStatus();
        
        [DispIdAttribute(1610743815)]
        VisBuildSvr.Interop.BuildCompletionStatusEnum SyncBuild();
        
        /// <summary>
        /// A C# caller may omit any trailing argument. The omitted argument then takes the value in
        /// its DefaultParameterValue: empty identity strings, false for flowThreadIdentity and true
        /// for the last two flags. Unlike Start, this call reports a completion status as its
        /// result.
        /// </summary>
        [DispIdAttribute(1610743816)]
        VisBuildSvr.Interop.BuildCompletionStatusEnum SyncBuildEx([In] [Optional] [DefaultParameterValue(false)] bool flowThreadIdentity, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string processIdentityUserName, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string processIdentityDomain, [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string processIdentityPassword, [In] [Optional] [DefaultParameterValue(true)] bool logonNetCredentialsOnly, [In] [Optional] [DefaultParameterValue(true)] bool useInteractiveWinstaDesktop);
        
        /// <summary>
        /// With no arguments, startType is sent as the enum cast from -1, startIndex as -1 and
        /// countl as 0. The value -1 need not be a named member of StepTypeEnum. The call returns
        /// nothing, so no outcome comes back through it.
        /// </summary>
        [DispIdAttribute(1610743817)]
        void Start([In] [Optional] [DefaultParameterValue(((VisBuildSvr.Interop.StepTypeEnum)(-1)))] VisBuildSvr.Interop.StepTypeEnum startType, [In] [Optional] [DefaultParameterValue(-1)] int startIndex, [In] [Optional] [DefaultParameterValue(0)] int countl);
        
        /// <summary>
        /// launchTyp has no default and must always be passed. selSteps is a VARIANT marked
        /// Optional with no DefaultParameterValue, so omitting it sends Type.Missing, which COM
        /// receives as a missing-parameter VARIANT.
        /// </summary>
        [DispIdAttribute(1610743818)]
        void StartEx(
                        [In] VisBuildSvr.Interop.BuildLaunchTypeEnum launchTyp, 
                        [In] [Optional] [DefaultParameterValue(((VisBuildSvr.Interop.StepTypeEnum)(-1)))] VisBuildSvr.Interop.StepTypeEnum startType, 
                        [In] [Optional] [DefaultParameterValue(-1)] int startIndex, 
                        [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object selSteps);
        
        /// <summary>
        /// The parameter list is launchTyp, then the identity parameters in SyncBuildEx's order,
        /// then StartEx's startType, startIndex and selSteps. Callers moving from StartEx should
        /// pass the step arguments by name so they do not land on the identity slots.
        /// </summary>
        [DispIdAttribute(1610743819)]
        void StartEx2(
                        [In] VisBuildSvr.Interop.BuildLaunchTypeEnum launchTyp, 
                        [In] [Optional] [DefaultParameterValue(false)] bool flowThreadIdentity, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string processIdentityUserName, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string processIdentityDomain, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string processIdentityPassword, 
                        [In] [Optional] [DefaultParameterValue(true)] bool logonNetCredentialsOnly, 
                        [In] [Optional] [DefaultParameterValue(true)] bool useInteractiveWinstaDesktop, 
                        [In] [Optional] [DefaultParameterValue(((VisBuildSvr.Interop.StepTypeEnum)(-1)))] VisBuildSvr.Interop.StepTypeEnum startType, 
                        [In] [Optional] [DefaultParameterValue(-1)] int startIndex, 
                        [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object selSteps);
        
        [DispIdAttribute(1610743820)]
        bool Stop();
        
        [DispIdAttribute(1610743821)]
        bool Pause();
        
        [DispIdAttribute(1610743822)]
        bool Resume([In] bool isDebugging = false);
        
        /// <summary>
        /// ExitCode is marked both In and Out, so the caller's value is sent in and the callee's
        /// value is copied back into the variable after the call. SuccessCodes is a string, with
        /// "0" as its default.
        /// </summary>
        [DispIdAttribute(1610743832)]
        VisBuildSvr.Interop.StepStatusEnum RunProgram([In] [MarshalAs(UnmanagedType.BStr)] string Command, [In] [MarshalAs(UnmanagedType.BStr)] string StartIn, [In] [Out] [Optional] [DefaultParameterValue(0)] ref int ExitCode, [In] VisBuildSvr.Interop.OutputLocEnum OutputFrom = VisBuildSvr.Interop.OutputLocEnum.vbldOutputStdout, [In] [MarshalAs(UnmanagedType.BStr)] string OutputFile = "", [In] bool DelOutputFile = false, [In] bool Window = false, [In] bool Wait = true, [In] [MarshalAs(UnmanagedType.BStr)] string SuccessCodes = "0");
        
        /// <summary>
        /// PwdCommand and useWaitProperty sit between StartIn and ExitCode. Positional arguments
        /// written for RunProgram would therefore shift by two slots here; named arguments avoid
        /// this.
        /// </summary>
        [DispIdAttribute(1610743833)]
        VisBuildSvr.Interop.StepStatusEnum RunProgram2(
                        [In] [MarshalAs(UnmanagedType.BStr)] string Command, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string StartIn, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string PwdCommand, 
                        [In] [Optional] [DefaultParameterValue(true)] bool useWaitProperty, 
                        [In] [Out] [Optional] [DefaultParameterValue(0)] ref int ExitCode, 
                        [In] VisBuildSvr.Interop.OutputLocEnum OutputFrom = VisBuildSvr.Interop.OutputLocEnum.vbldOutputStdout, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string OutputFile = "", 
                        [In] bool DelOutputFile = false, 
                        [In] bool Window = false, 
                        [In] bool Wait = true, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string SuccessCodes = "0");
        
        /// <summary>
        /// ExitCode and Output are by-reference VARIANTs, each starting as the integer 0. Whatever
        /// type the callee stores comes back as object and must be cast by the caller. returnOutput
        /// and logOutput are separate flags, so output can be requested back without being logged.
        /// </summary>
        [DispIdAttribute(1610743834)]
        VisBuildSvr.Interop.StepStatusEnum RunProgramEx(
                        [In] [MarshalAs(UnmanagedType.BStr)] string Command, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string StartIn, 
                        [In] [Out] [Optional] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] ref object ExitCode, 
                        [In] [Optional] [DefaultParameterValue(VisBuildSvr.Interop.OutputLocEnum.vbldOutputStdout)] VisBuildSvr.Interop.OutputLocEnum OutputFrom, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string OutputFile, 
                        [In] [Optional] [DefaultParameterValue(false)] bool DelOutputFile, 
                        [In] [Optional] [DefaultParameterValue(false)] bool Window, 
                        [In] [Optional] [DefaultParameterValue(true)] bool Wait, 
                        [In] [Optional] [DefaultParameterValue("0")] [MarshalAs(UnmanagedType.BStr)] string SuccessCodes, 
                        [In] [Optional] [DefaultParameterValue(VisBuildSvr.Interop.RedirectInputEnum.vbldRedirInputNone)] VisBuildSvr.Interop.RedirectInputEnum redirInput, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string redirInputVal, 
                        [In] [Optional] [DefaultParameterValue(true)] bool logOutput, 
                        [In] [Optional] [DefaultParameterValue(false)] bool returnOutput, 
                        [In] [Out] [Optional] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] ref object Output);
        
        /// <summary>
        /// This method adds PwdCommand and useWaitProperty after StartIn, the same way RunProgram2
        /// extends RunProgram. The remaining parameters and defaults match RunProgramEx one for
        /// one.
        /// </summary>
        [DispIdAttribute(1610743835)]
        VisBuildSvr.Interop.StepStatusEnum RunProgramEx2(
                        [In] [MarshalAs(UnmanagedType.BStr)] string Command, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string StartIn, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string PwdCommand, 
                        [In] [Optional] [DefaultParameterValue(true)] bool useWaitProperty, 
                        [In] [Out] [Optional] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] ref object ExitCode, 
                        [In] [Optional] [DefaultParameterValue(VisBuildSvr.Interop.OutputLocEnum.vbldOutputStdout)] VisBuildSvr.Interop.OutputLocEnum OutputFrom, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string OutputFile, 
                        [In] [Optional] [DefaultParameterValue(false)] bool DelOutputFile, 
                        [In] [Optional] [DefaultParameterValue(false)] bool Window, 
                        [In] [Optional] [DefaultParameterValue(true)] bool Wait, 
                        [In] [Optional] [DefaultParameterValue("0")] [MarshalAs(UnmanagedType.BStr)] string SuccessCodes, 
                        [In] [Optional] [DefaultParameterValue(VisBuildSvr.Interop.RedirectInputEnum.vbldRedirInputNone)] VisBuildSvr.Interop.RedirectInputEnum redirInput, 
                        [In] [Optional] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string redirInputVal, 
                        [In] [Optional] [DefaultParameterValue(true)] bool logOutput, 
                        [In] [Optional] [DefaultParameterValue(false)] bool returnOutput, 
                        [In] [Out] [Optional] [DefaultParameterValue(0)] [MarshalAs(UnmanagedType.Struct)] ref object Output);
        
        /// <summary>
        /// The expanded text is returned through the in/out BSTR Output, and the bool is the
        /// method's own result. IApplication.ExpandMacros, by contrast, returns the string
        /// directly.
        /// </summary>
        [DispIdAttribute(1610743836)]
        bool ExpandMacros([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string val, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Output, [In] bool evalScript = true);
        
        [DispIdAttribute(1610743837)]
        void LogMessage([In] [MarshalAs(UnmanagedType.BStr)] string message, [In] bool appendCrLf = true);
        
        /// <summary>
        /// Takes a status as input and returns a StepStatusEnum, so the returned value can be used
        /// directly as a step result.
        /// </summary>
        [DispIdAttribute(1610743838)]
        VisBuildSvr.Interop.StepStatusEnum LogMessageEx([In] VisBuildSvr.Interop.StepStatusEnum Status, [In] [MarshalAs(UnmanagedType.BStr)] string message, [In] bool appendCrLf = true);
        
        /// <summary>
        /// When omitted, the level defaults to detailed and the status to succeeded.
        /// </summary>
        [DispIdAttribute(1610743839)]
        VisBuildSvr.Interop.StepStatusEnum LogMessage2([In] [MarshalAs(UnmanagedType.BStr)] string message, [In] VisBuildSvr.Interop.LogLevelEnum level = VisBuildSvr.Interop.LogLevelEnum.vbldLogLevelDetailed, [In] VisBuildSvr.Interop.StepStatusEnum Status = VisBuildSvr.Interop.StepStatusEnum.vbldStepStatSucceeded, [In] bool appendCrLf = true);
        
        [DispIdAttribute(1610743842)]
        void LogFileContents([In] [MarshalAs(UnmanagedType.BStr)] string filename);
        
        /// <summary>
        /// The BSTR the callee returns is converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispIdAttribute(1610743843)]
        string GetFileContents([In] [MarshalAs(UnmanagedType.BStr)] string filename);
        
        [DispIdAttribute(1610743847)]
        void Echo([In] [MarshalAs(UnmanagedType.BStr)] string arg);
        
        [DispIdAttribute(1610743848)]
        void Sleep([In] int milliseconds);
        
        /// <summary>
        /// The object comes back as a raw IUnknown wrapped in an object reference. Casting it to a
        /// ComImport interface makes the runtime call QueryInterface, which throws
        /// InvalidCastException if the interface is not supported.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispIdAttribute(1610743849)]
        object CreateObject([In] [MarshalAs(UnmanagedType.BStr)] string progID);
        
        /// <summary>
        /// The step is passed as an interface pointer. The result is a 16-bit integer, not a bool.
        /// </summary>
        [DispIdAttribute(1610743852)]
        short EvaluateRule([In] [MarshalAs(UnmanagedType.Interface)] VisBuildSvr.Interop.IStep step, [In] bool forDisplay = false);
    }
}

namespace VisBuildSvr.Interop {
    
    using System;
    using System.Runtime.InteropServices;

    // Automation interface(s).
[ComImportAttribute()]
    [GuidAttribute("9CCEA46C-072A-4BBA-8009-1ECDB1319424")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface IActionLoader
    {
        /// <summary>
        /// This interface's flags do not include FDual, but no InterfaceType attribute is set, so
        /// the runtime still treats it as dual and binds calls by vtable order. The string array
        /// uses the default COM array marshaling, a SAFEARRAY of BSTRs.
        /// </summary>
        [DispIdAttribute(1610743808)]
        string[] XMLActionNames { get; }
        
        /// <summary>
        /// The SpecialName attribute and the get_ prefix make this the accessor of a named
        /// parameterized property. C# cannot declare such a property, so callers invoke it as a
        /// method. The two out parameters return extra values alongside the string.
        /// </summary>
        [DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_XMLAction([In] [MarshalAs(UnmanagedType.BStr)] string Name, out bool isBMP, out int imageBlob);
        
        /// <summary>
        /// Beyond the returned string, the callee fills two bool flags and a BSTR through out
        /// parameters. The caller's initial values are never sent to COM.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SysAction([In] [MarshalAs(UnmanagedType.BStr)] string Name, out bool isXML, out bool runsProgram, [Out] [MarshalAs(UnmanagedType.BStr)] out string defProp);
    }
}

namespace VisBuildSvr.Interop {
    
    using System;
    using System.Runtime.InteropServices;

    // Automation interface(s).
[ComImportAttribute()]
    [GuidAttribute("147879D9-1D7A-4585-927A-3410F06A15C5")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IApplication
    {
        /// <summary>
        /// ctx is required, while the builder may be omitted and then passes as null. This mirrors
        /// IBuilder.Initialize, which accepts an Application.
        /// </summary>
        [DispIdAttribute(1610743808)]
        void Initialize([In] VisBuildSvr.Interop.AppCreateContextEnum ctx, [In] [MarshalAs(UnmanagedType.Interface)] VisBuildSvr.Interop.Builder buildObj = null);
        
        [DispIdAttribute(1610743809)]
        void Uninitialize();
        
        /// <summary>
        /// The two flags are passed separately, so each of the two categories can be included or
        /// left out independently.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispIdAttribute(1610743811)]
        string UnescapeSpecialChars([In] [MarshalAs(UnmanagedType.BStr)] string input, [In] bool inclScript, [In] bool inclMacros);
        
        /// <summary>
        /// This is the accessor of a parameterized property keyed by script type, declared as a
        /// method for the same reason as the action loader's accessors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.SpecialName]
        VisBuildSvr.Interop.IScripts get_Scripts([In] VisBuildSvr.Interop.ScriptTypeEnum Type);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispIdAttribute(1610743817)]
        string ExpandMacros([In] [MarshalAs(UnmanagedType.BStr)] string input);
        
        /// <summary>
        /// The result enum is returned, and the expanded text comes back through the in/out string
        /// Output. undefTreatment has no default and must always be given. evalScript defaults to
        /// true and buildObj to null.
        /// </summary>
        [DispIdAttribute(1610743818)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        VisBuildSvr.Interop.ExpandMacroResultEnum ExpandMacrosEx([In] [MarshalAs(UnmanagedType.BStr)] string input, [In] VisBuildSvr.Interop.UndefMacroTreatmentEnum undefTreatment, [In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string Output, [In] [Optional] [DefaultParameterValue(true)] bool evalScript, [In] [MarshalAs(UnmanagedType.Interface)] VisBuildSvr.Interop.Builder buildObj = null);
        
        /// <summary>
        /// This matches ExpandMacrosEx, except that Output is a by-reference VARIANT, so the caller
        /// receives an object whose runtime type the callee chooses.
        /// </summary>
        [DispIdAttribute(1610743819)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        VisBuildSvr.Interop.ExpandMacroResultEnum ExpandMacrosEx2([In] [MarshalAs(UnmanagedType.BStr)] string input, [In] VisBuildSvr.Interop.UndefMacroTreatmentEnum undefTreatment, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Output, [In] [Optional] [DefaultParameterValue(true)] bool evalScript, [In] [MarshalAs(UnmanagedType.Interface)] VisBuildSvr.Interop.Builder buildObj = null);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispIdAttribute(1610743820)]
        string ExpandMacrosAndScript([In] [MarshalAs(UnmanagedType.BStr)] string input);
        
        /// <summary>
        /// The macro is returned as an interface pointer wrapped in a runtime callable wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispIdAttribute(1610743821)]
        VisBuildSvr.Interop.IMacro FindMacro([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The exit code is an int, while the accepted codes are given as one BSTR, the same string
        /// form RunProgram takes in SuccessCodes.
        /// </summary>
        [DispIdAttribute(1610743822)]
        bool IsSuccessExitCode([In] int ExitCode, [In] [MarshalAs(UnmanagedType.BStr)] string codes);
        
        /// <summary>
        /// This method takes no arguments and returns nothing, so any effect it has stays inside
        /// the COM object.
        /// </summary>
        [DispIdAttribute(1610743826)]
        void InitPassedMacros();
    }
}
