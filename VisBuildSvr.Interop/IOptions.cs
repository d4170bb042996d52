/*
 * Declares the managed view of a COM dual interface over an options object, so .NET code can read
 * and change those options through the runtime's COM interop. Callers get an instance by casting a
 * COM object to this interface. Every member is an InternalCall stub with no managed body, so each
 * get, set or call is marshaled to the unmanaged object, which holds all the state and does any
 * validation. Load and Save take a file name, the flag, text and number properties each expose one
 * option, and the hidden methods return strings. Early-bound calls reach members by vtable slot in
 * declaration order, while late-bound calls use the DispIds, so both the order and the ids have to
 * stay in step with the COM type library.
 */
namespace VisBuildSvr.Interop {
    /// <summary>
    /// FDual lets clients use this interface either through its vtable or through IDispatch, and
    /// FNonExtensible tells IDispatch clients that the member set is fixed and cannot grow at run
    /// time. ComImport together with the Guid makes the runtime treat this as an existing COM
    /// interface identified by that IID rather than a new managed one, so the Guid must stay
    /// unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("DA08E869-C063-4E14-AA50-DDA5D1A1FCBC")]
    public interface IOptions {
        
        /// <summary>
        /// The property and its accessor carry the same DispId, which late-bound callers use to
        /// find it. It has no setter, so Parent is read-only from managed code. The Application it
        /// returns comes from the COM object, not from anything built here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        Application Parent {
            // MarshalAs Interface on the return value makes the marshaler receive a COM interface
            // pointer and wrap it for managed use. Without an explicit setting, a failed HRESULT
            // from the getter surfaces as a managed exception instead of a return value.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The empty-string default is compiled into each calling assembly, so a caller that omits
        /// filename passes an empty BSTR. Any meaning of that empty value is decided by the COM
        /// object. The In attribute marshals the string one way only, from caller to object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        void Load([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename = "");
        

        /// <summary>
        /// Save follows the same pattern as Load: one BSTR argument in, nothing returned, with the
        /// same compiled-in empty default. A failing HRESULT from the object is raised as an
        /// exception in the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        void Save([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string filename = "");
        
        /// <summary>
        /// This is the first read-write property. Its id, 1610743811, follows Save at 1610743810,
        /// and the next property starts at 1610743813. Each read-write property advances the id
        /// sequence by two, while read-only properties and methods advance it by one. New members
        /// need ids that match the type library, not ids picked by that pattern.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        bool EnvVarsInSystemMacros {
            // Bool values with no MarshalAs on a COM interface use the COM boolean form,
            // VARIANT_BOOL, by default, so the marshaler converts between that and the managed
            // bool on every call.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            get;
            // The setter's value is marked In, so it is copied to the object and never copied
            // back. The getter comes before the setter here, and declaration order decides the
            // vtable slots.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Another read-write flag whose id, 1610743813, is two above the previous property's. The
        /// setter only passes the value to the COM object, so any effect on later builds depends on
        /// that object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        bool DelTempMacrosAfterBuild {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Same flag pattern at 1610743815. There is no managed field behind the property, so two
        /// reads in a row can differ if the COM object changes the value in between.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        bool CaseSensitiveBuildRuleComparisons {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743817, two above the last. Reads and writes go through COM on each access and
        /// are never cached on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        bool NestBuildRules {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743819. Its getter and setter keep the same get-then-set order as the other
        /// flags, which keeps the vtable layout steady.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        bool NestIncludeInBuild {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743819)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743821, the last flag before the first text-valued property. Reordering any of
        /// these declarations would shift the vtable slots of every member below it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        bool ReevaluateAllBuildRules {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743821)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// String properties exchange BSTRs. The getter's returned BSTR is copied into a new
        /// managed string and the native copy is released by the marshaler, so the caller owns only
        /// the managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        string LogFilename {
            // MarshalAs BStr on the return fixes the native string type. Any other string type
            // here would not match what the COM object hands back.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            // For the setter, the marshaler builds a temporary BSTR from the managed value for the
            // length of the call. A null managed string is passed as a null BSTR, and what the
            // object does with that is up to it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Id 1610743825, two above LogFilename's 1610743823, because a read-write string property
        /// also takes two ids. Like the flags, this is a VARIANT_BOOL passed through with no
        /// managed checking.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        bool DelLogFileOnBuild {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// A second read-write text property with the same BSTR rules as LogFilename: the get
        /// returns a caller-owned managed copy, and the set passes a temporary BSTR. The managed
        /// side does not validate the text.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        string LogFormat {
            // The return attribute has to be repeated on each string getter. A property-level
            // attribute would not cover the accessor's return value.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743827)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            // The param attributes apply to the hidden value parameter of the setter. Both In and
            // BStr are needed so the string is sent to the object as a BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743827)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Another read-write string, at id 1610743829. Any value the COM object rejects comes back
        /// as an exception from the setter, because failed HRESULTs are turned into exceptions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        string DefaultScriptEngine {
            // Same getter shape as the other string properties. The BStr return marshaling must
            // match the type library's declaration, or the returned pointer would be read the
            // wrong way.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743829)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            // The setter mirrors LogFilename's setter. Its In-only value is not read back after
            // the call, so changes the object makes later show up only through the getter.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743829)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Id 1610743831. A plain VARIANT_BOOL flag, marshaled the same way as the others, with no
        /// managed default value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        bool UseUSEnglishLocaleForScriptEngine {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743831)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743831)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743833. Like every flag here it is stored only in the COM object, so a new
        /// instance cast to this interface shows that object's current state, not a managed
        /// default.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        bool HidePasswordPropertyValues {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743833)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743833)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743835. Setting it goes through the same In-only marshaling, and a failed HRESULT
        /// from the object becomes an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        bool EncryptPasswordProperties {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743835)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743835)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743837. The pattern of two ids per read-write property continues unbroken through
        /// this run of flags.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        bool StripLogLinefeedChar {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743837)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743837)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743839. Managed code cannot observe whether the write stuck except by reading the
        /// property back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        bool PersistBuildStatus {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743839)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743839)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743841. Nothing here links it to any other property, so changes to any related
        /// behavior happen only inside the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        bool LogDefaultStepProperty {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743841)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743841)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743843. Although the name reads like an action, this is an ordinary read-write
        /// VARIANT_BOOL property, not a method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        bool SetProjectDirectory {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743843)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743843)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Name has only a getter, so it takes a single id, 1610743845, and the next property
        /// starts at 1610743846. The returned BSTR is copied to a managed string as with the other
        /// string getters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        string Name {
            // There is no setter to match, so trying to assign Name in C# fails at compile time
            // rather than reaching COM.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743845)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Id 1610743846, one above Name because read-only members use one id. From here the
        /// read-write properties again advance by two.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        bool LogBuildRuleEval {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743846)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743846)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743848. A VARIANT_BOOL flag whose value is stored and acted on by the COM object
        /// alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        bool WriteBOM {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743848)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743848)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743850. Its getter and setter keep the shared DispId that late-bound clients
        /// depend on.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743850)]
        bool DelTempMacrosOnRebuild {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743850)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743850)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Integer properties map the managed 32-bit int to a 32-bit COM integer with no
        /// conversion. A negative or zero value is passed through unchanged, because any range
        /// checking happens in the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743852)]
        int RunProgramRedirInputChunkSize {
            // The getter returns the object's current value on each call. Nothing on the managed
            // side bounds it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743852)]
            get;
            // The value is sent In only. If the object rejects it with a failing HRESULT, the
            // caller sees an exception rather than a silently kept old value.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743852)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743854, two above the previous integer. It follows the same 32-bit, unchecked
        /// pass-through rule, so units and limits are defined only by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        int RunProgramOutputBufferSize {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743854)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743854)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743856. Values larger than int.MaxValue cannot be expressed here, because the
        /// managed type is a signed 32-bit int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743856)]
        int MaxStepOutputLength {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743856)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743856)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743858. Like the other integers, it is sent as-is to the object, which gives it
        /// any meaning as a duration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743858)]
        int RunProgramOutputWaitTimeout {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743858)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743858)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743860, the last integer in this run. The next member, at 1610743862, is a flag
        /// again.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        int RunProgramInputWaitTimeout {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743860)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743860)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743862. An ordinary VARIANT_BOOL read-write flag that goes straight through to
        /// the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        bool AlwaysShowGUIApps {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743862)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743862)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// IsModified is read-only and takes one id, 1610743864, so FindAssociatedExe follows at
        /// 1610743865. The managed side cannot clear it directly, because the value is kept by the
        /// COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        bool IsModified {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743864)]
            get;
        }
        
        /// <summary>
        /// ext has no default and must be passed, while verb defaults to an empty string compiled
        /// into callers. Both go in as BSTRs, and the result comes back as a new managed string
        /// copied from the returned BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string FindAssociatedExe([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ext, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string verb = "");
        
        /// <summary>
        /// FHidden only hides this method from type-library browsers and object viewers. It stays
        /// fully callable from managed code through its vtable slot and its DispId 1610743866.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MSBuildExe();
        
        /// <summary>
        /// Another hidden, parameterless method at id 1610743867. It returns a BSTR the marshaler
        /// converts to a managed string, and a failed HRESULT is raised as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DotNetDir();
        

        /// <summary>
        /// The attributes are listed in a different order from the neighboring methods, which has
        /// no effect because attribute order carries no meaning. The exe argument is optional, with
        /// a compiled-in empty-string default.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string DotNetSDKBinDir([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string exe = "");
        
        /// <summary>
        /// Both key and Value are required BSTR inputs with no defaults. The result is a managed
        /// string copied from the BSTR the object returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743869)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string RegReadHKLM32([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string key, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        /// <summary>
        /// Id 1610743870, two above the last hidden method. Read-write VARIANT_BOOL properties
        /// resume here with the usual get-then-set layout.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        bool ConvertOutputDoubleQuotes {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743870)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743870)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743872. This flag is only passed to the object; no managed code applies it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743872)]
        bool EscapeSpecialCharactersInOutput {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743872)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743872)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743874. The two-id spacing continues, so DispIds cannot be inferred from a
        /// member's position without also counting read-only members and methods.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743874)]
        bool EchoChainedConsoleOutput {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743874)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743874)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743876. As with every setter here, the In-only value is not read back, so callers
        /// confirm the change only by reading the getter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743876)]
        bool FailBuildWhenDoneIfStepsFailed {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743876)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743876)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743878. A VARIANT_BOOL whose setter and getter share one DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743878)]
        bool CallStepStartingScriptEventOnSkippedStep {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743878)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743878)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743880. Stored and acted on only by the COM object; the interface just carries
        /// the value across.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743880)]
        bool EnableEventErrorLogging {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743880)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743880)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743882. The managed side does not enforce any link to EnableEventErrorLogging, so
        /// the two can be set independently here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743882)]
        bool PreventDuplicateEventLog {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743882)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743882)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// This member is a 32-bit int, not a bool like the surrounding text-log flags, so callers
        /// pass a number. Its accepted values are defined by the COM object, not here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743884)]
        int TextLogStepEvents {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743884)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743884)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743886, back to a VARIANT_BOOL flag after the integer at 1610743884.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743886)]
        bool TextLogSkippedSteps {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743886)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743886)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The property uses the LogLevelEnum type instead of a raw integer, so managed callers
        /// pick named values while COM receives the enum's underlying value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743888)]
        LogLevelEnum LogLevel {
            // Each read converts the value returned by the object back to LogLevelEnum. A value
            // with no named member still comes back as a LogLevelEnum holding that number.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743888)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743888)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743890. A plain flag with the same In-only setter and VARIANT_BOOL marshaling.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743890)]
        bool LogAllFailureStepOutput {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743890)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743890)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743892. The get-then-set accessor order matches the other properties so the
        /// vtable slots stay aligned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743892)]
        bool TextLogStepNumbering {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743892)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743892)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-write string at id 1610743894, with BSTR marshaling both ways. Any list format
        /// inside the string is up to the COM object, because nothing here splits or checks it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743894)]
        string ScriptTypeLibraries {
            // Getter return is marshaled as a BSTR and copied into a caller-owned managed string.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743894)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            // The setter sends a temporary BSTR; a null managed string goes over as a null BSTR.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743894)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Id 1610743896. Changing this flag only stores a value in the COM object; nothing in this
        /// interface acts on it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743896)]
        bool UseLogonCreateProcessAsUser {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743896)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743896)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Id 1610743898. A VARIANT_BOOL flag whose effect is decided by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743898)]
        bool BuildFailureStepsOnCancel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743898)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743898)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The last member, at id 1610743900. Any member added to the COM interface must be
        /// declared after this one so the existing vtable slots keep their positions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743900)]
        bool UseUTF8ForConsoleApps {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743900)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1610743900)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
