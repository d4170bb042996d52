/*
 * Exposes a COM build engine to .NET as a creatable class. Constructing BuilderClass activates the
 * COM object with the class Guid below. Every method is an extern stub the runtime forwards to
 * that object, with strings marshaled as BSTRs and object arguments as VARIANTs. Optional
 * parameters carry defaults, so C# callers can leave off trailing arguments. The six events are
 * raised from the COM side through the BuilderEvents source interface, whose handler delegates are
 * declared in the sibling files.
 */
namespace VisBuildSvr.Interop
{
    using System;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// ClassInterface None means no class interface is generated, so the object is reached only
    /// through the interfaces it lists. FCanCreate marks the coclass as creatable.
    /// ComSourceInterfaces takes a null-separated list of source interface names ending in a double
    /// null, and names BuilderEvents as the outgoing event interface.
    /// </summary>
    [ComImport(), Guid("91D7F3EF-E449-4D7A-937D-4B3F5F049C42"), ComSourceInterfaces("VisBuildSvr.Interop.BuilderEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class BuilderClass : IBuilder, Builder, BuilderEvents_Event
    {
        /// <summary>
        /// TypeLibFunc marks this member hidden in the type library; it stays callable through
        /// its DispId.
        /// </summary>
        [DispId(0x60020000), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int EvaluateStack();
        /// <summary>
        /// Both names go to the COM object as BSTRs, and the bool result is whatever that object
        /// returns; the stub adds no checks of its own.
        /// </summary>
        [DispId(0x60020002)]
        public virtual extern bool RegisterKey([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string key);
        /// <summary>
        /// appobj is marked Optional and marshaled as an interface pointer, so C# callers may omit
        /// it.
        /// </summary>
        [DispId(0x60020003)]
        public virtual extern void Initialize([MarshalAs(UnmanagedType.Interface), In, Optional] Application appobj);
        [DispId(0x60020004)]
        public virtual extern void Uninitialize();
        [DispId(0x60020006)]
        public virtual extern void ResetBuildStatus();
        [DispId(0x60020007)]
        public virtual extern BuildCompletionStatusEnum SyncBuild();
        /// <summary>
        /// Calling SyncBuildEx() with no arguments sends flowThreadIdentity false, three empty
        /// identity strings, and true for both logonNetCredentialsOnly and
        /// useInteractiveWinstaDesktop. Supplying only some of the identity strings leaves the rest
        /// as empty strings, not null.
        /// </summary>
        [DispId(0x60020008)]
        public virtual extern BuildCompletionStatusEnum SyncBuildEx([In, Optional, DefaultParameterValue(false)] bool flowThreadIdentity, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string processIdentityUserName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string processIdentityDomain, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string processIdentityPassword, [In, Optional, DefaultParameterValue(true)] bool logonNetCredentialsOnly, [In, Optional, DefaultParameterValue(true)] bool useInteractiveWinstaDesktop);
        /// <summary>
        /// Start() with no arguments sends startType as -1 cast to StepTypeEnum, startIndex -1 and
        /// countl 0. The COM object receives these values exactly as passed.
        /// </summary>
        [DispId(0x60020009)]
        public virtual extern void Start([In, Optional, DefaultParameterValue((StepTypeEnum)(-1))] StepTypeEnum startType, [In, Optional, DefaultParameterValue(-1)] int startIndex, [In, Optional, DefaultParameterValue(0)] int countl);
        /// <summary>
        /// launchTyp is the only required argument. selSteps is marshaled as a VARIANT
        /// (UnmanagedType.Struct), so any object the marshaler can wrap may be passed.
        /// </summary>
        [DispId(0x6002000a)]
        public virtual extern void StartEx([In] BuildLaunchTypeEnum launchTyp, [In, Optional, DefaultParameterValue((StepTypeEnum)(-1))] StepTypeEnum startType, [In, Optional, DefaultParameterValue(-1)] int startIndex, [In, MarshalAs(UnmanagedType.Struct), Optional] object selSteps);
        /// <summary>
        /// Takes the identity arguments of SyncBuildEx, with the same defaults, followed by the
        /// start position and selSteps arguments of StartEx. Positional calls must follow this
        /// combined order.
        /// </summary>
        [DispId(0x6002000b)]
        public virtual extern void StartEx2([In] BuildLaunchTypeEnum launchTyp, [In, Optional, DefaultParameterValue(false)] bool flowThreadIdentity, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string processIdentityUserName, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string processIdentityDomain, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string processIdentityPassword, [In, Optional, DefaultParameterValue(true)] bool logonNetCredentialsOnly, [In, Optional, DefaultParameterValue(true)] bool useInteractiveWinstaDesktop, [In, Optional, DefaultParameterValue((StepTypeEnum)(-1))] StepTypeEnum startType, [In, Optional, DefaultParameterValue(-1)] int startIndex, [In, MarshalAs(UnmanagedType.Struct), Optional] object selSteps);
        [DispId(0x6002000c)]
        public virtual extern bool Stop();
        [DispId(0x6002000d)]
        public virtual extern bool Pause();
        /// <summary>
        /// isDebugging defaults to false when omitted.
        /// </summary>
        [DispId(0x6002000e)]
        public virtual extern bool Resume([In, Optional, DefaultParameterValue(false)] bool isDebugging);
        /// <summary>
        /// ExitCode is passed by reference in both directions: the caller's value goes in and the
        /// value left by the COM object is copied back. SuccessCodes is a string that defaults to
        /// "0". OutputFrom defaults to stdout, Window to false and Wait to true.
        /// </summary>
        [DispId(0x60020018)]
        public virtual extern StepStatusEnum RunProgram([MarshalAs(UnmanagedType.BStr), In] string Command, [MarshalAs(UnmanagedType.BStr), In] string StartIn, [In, Out, Optional, DefaultParameterValue(0)] ref int ExitCode, [In, Optional, DefaultParameterValue(OutputLocEnum.vbldOutputStdout)] OutputLocEnum OutputFrom, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string OutputFile, [In, Optional, DefaultParameterValue(false)] bool DelOutputFile, [In, Optional, DefaultParameterValue(false)] bool Window, [In, Optional, DefaultParameterValue(true)] bool Wait, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("0")] string SuccessCodes);
        /// <summary>
        /// PwdCommand and useWaitProperty are inserted between StartIn and ExitCode. A positional
        /// call written for RunProgram therefore cannot be reused here unchanged.
        /// </summary>
        [DispId(0x60020019)]
        public virtual extern StepStatusEnum RunProgram2([MarshalAs(UnmanagedType.BStr), In] string Command, [MarshalAs(UnmanagedType.BStr), In] string StartIn, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string PwdCommand, [In, Optional, DefaultParameterValue(true)] bool useWaitProperty, [In, Out, Optional, DefaultParameterValue(0)] ref int ExitCode, [In, Optional, DefaultParameterValue(OutputLocEnum.vbldOutputStdout)] OutputLocEnum OutputFrom, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string OutputFile, [In, Optional, DefaultParameterValue(false)] bool DelOutputFile, [In, Optional, DefaultParameterValue(false)] bool Window, [In, Optional, DefaultParameterValue(true)] bool Wait, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("0")] string SuccessCodes);
        /// <summary>
        /// ExitCode and Output are ref object values marshaled as VARIANTs, so callers read them
        /// back as object and must cast them. By default logOutput is true, returnOutput is false,
        /// and redirInput is vbldRedirInputNone with an empty redirInputVal.
        /// </summary>
        [DispId(0x6002001a)]
        public virtual extern StepStatusEnum RunProgramEx([MarshalAs(UnmanagedType.BStr), In] string Command, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string StartIn, [In, Out, MarshalAs(UnmanagedType.Struct), Optional, DefaultParameterValue(0)] ref object ExitCode, [In, Optional, DefaultParameterValue(OutputLocEnum.vbldOutputStdout)] OutputLocEnum OutputFrom, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string OutputFile, [In, Optional, DefaultParameterValue(false)] bool DelOutputFile, [In, Optional, DefaultParameterValue(false)] bool Window, [In, Optional, DefaultParameterValue(true)] bool Wait, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0")] string SuccessCodes, [In, Optional, DefaultParameterValue(RedirectInputEnum.vbldRedirInputNone)] RedirectInputEnum redirInput, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string redirInputVal, [In, Optional, DefaultParameterValue(true)] bool logOutput, [In, Optional, DefaultParameterValue(false)] bool returnOutput, [In, Out, MarshalAs(UnmanagedType.Struct), Optional, DefaultParameterValue(0)] ref object Output);
        /// <summary>
        /// Same as RunProgramEx, with PwdCommand and useWaitProperty inserted after StartIn, the
        /// same way RunProgram2 extends RunProgram.
        /// </summary>
        [DispId(0x6002001b)]
        public virtual extern StepStatusEnum RunProgramEx2([MarshalAs(UnmanagedType.BStr), In] string Command, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string StartIn, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string PwdCommand, [In, Optional, DefaultParameterValue(true)] bool useWaitProperty, [In, Out, MarshalAs(UnmanagedType.Struct), Optional, DefaultParameterValue(0)] ref object ExitCode, [In, Optional, DefaultParameterValue(OutputLocEnum.vbldOutputStdout)] OutputLocEnum OutputFrom, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string OutputFile, [In, Optional, DefaultParameterValue(false)] bool DelOutputFile, [In, Optional, DefaultParameterValue(false)] bool Window, [In, Optional, DefaultParameterValue(true)] bool Wait, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("0")] string SuccessCodes, [In, Optional, DefaultParameterValue(RedirectInputEnum.vbldRedirInputNone)] RedirectInputEnum redirInput, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string redirInputVal, [In, Optional, DefaultParameterValue(true)] bool logOutput, [In, Optional, DefaultParameterValue(false)] bool returnOutput, [In, Out, MarshalAs(UnmanagedType.Struct), Optional, DefaultParameterValue(0)] ref object Output);
        /// <summary>
        /// Output is an in/out BSTR, so the caller's string is sent and replaced by the one the COM
        /// object writes back. evalScript defaults to true.
        /// </summary>
        [DispId(0x6002001c)]
        public virtual extern bool ExpandMacros([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string val, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Output, [In, Optional, DefaultParameterValue(true)] bool evalScript);
        [DispId(0x6002001d)]
        public virtual extern void LogMessage([MarshalAs(UnmanagedType.BStr), In] string message, [In, Optional, DefaultParameterValue(true)] bool appendCrLf);
        /// <summary>
        /// The status goes in and a StepStatusEnum comes back as the return value. Callers that
        /// need the resulting status must read the return rather than their own argument.
        /// </summary>
        [DispId(0x6002001e)]
        public virtual extern StepStatusEnum LogMessageEx([In] StepStatusEnum Status, [MarshalAs(UnmanagedType.BStr), In] string message, [In, Optional, DefaultParameterValue(true)] bool appendCrLf);
        /// <summary>
        /// With only a message, this sends LogLevelEnum.vbldLogLevelDetailed,
        /// StepStatusEnum.vbldStepStatSucceeded and appendCrLf true.
        /// </summary>
        [DispId(0x6002001f)]
        public virtual extern StepStatusEnum LogMessage2([MarshalAs(UnmanagedType.BStr), In] string message, [In, Optional, DefaultParameterValue(LogLevelEnum.vbldLogLevelDetailed)] LogLevelEnum level, [In, Optional, DefaultParameterValue(StepStatusEnum.vbldStepStatSucceeded)] StepStatusEnum Status, [In, Optional, DefaultParameterValue(true)] bool appendCrLf);
        [DispId(0x60020022)]
        public virtual extern void LogFileContents([MarshalAs(UnmanagedType.BStr), In] string filename);
        /// <summary>
        /// The BSTR returned by the COM object is converted to a managed string.
        /// </summary>
        [DispId(0x60020023)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileContents([MarshalAs(UnmanagedType.BStr), In] string filename);
        [DispId(0x60020027)]
        public virtual extern void Echo([MarshalAs(UnmanagedType.BStr), In] string arg);
        [DispId(0x60020028)]
        public virtual extern void Sleep([In] int milliseconds);
        /// <summary>
        /// The result is marshaled as a raw IUnknown and typed as object. Callers cast it to the
        /// COM interface they need, which makes the runtime query the object for that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x60020029)]
        public virtual extern object CreateObject([MarshalAs(UnmanagedType.BStr), In] string progID);
        /// <summary>
        /// Returns a 16-bit short, not a bool, so callers compare the number itself. forDisplay
        /// defaults to false.
        /// </summary>
        [DispId(0x6002002c)]
        public virtual extern short EvaluateRule([MarshalAs(UnmanagedType.Interface), In] IStep step, [In, Optional, DefaultParameterValue(false)] bool forDisplay);
        /// <summary>
        /// Each event corresponds to the BuilderEvents method of the same name, and its delegate
        /// receives that method's arguments.
        /// </summary>
        public virtual extern event BuilderEvents_BuildStartingEventHandler BuildStarting;
        public virtual extern event BuilderEvents_BuildDoneEventHandler BuildDone;
        /// <summary>
        /// The handler's skip argument is by reference, so a value it assigns is carried back to
        /// the COM caller.
        /// </summary>
        public virtual extern event BuilderEvents_StepStartingEventHandler StepStarting;
        public virtual extern event BuilderEvents_StepStartedEventHandler StepStarted;
        public virtual extern event BuilderEvents_StepDoneEventHandler StepDone;
        public virtual extern event BuilderEvents_BuildMessageEventHandler BuildMessage;
    }
}
