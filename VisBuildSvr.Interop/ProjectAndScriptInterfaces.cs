#pragma warning disable 1591

namespace VisBuildSvr.Interop
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The GUID must equal the interface's IID, because the runtime queries the COM object for it
    /// whenever an object is cast to IProject; the TypeLibType flags only describe the interface
    /// and do not change how calls are made.
    /// </summary>
    [ComImport()]
    [GuidAttribute("9F4D3D93-2602-4F57-AA4E-08596A79267F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IProject
    {
        
        [DispId(1610743808)]
        Application Parent
        {
            // InternalCall marks the body as supplied by the runtime's COM interop layer, so none
            // of these members has managed code behind it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743809)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// When a C# caller omits pwd, the empty string from DefaultParameterValue is passed, so
        /// Load(path) and Load(path, "") reach the COM object the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] string filename, [In, MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string pwd);
        
        /// <summary>
        /// Calling New() with no argument sends false for addGroupStep.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void New([In] [Optional] [DefaultParameterValue(false)] bool addGroupStep);
        
        /// <summary>
        /// Every argument is optional, so Save() sends "", vbldSaveStatusUseDefault and false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string filename, [In] [Optional] [DefaultParameterValue(ProjectStatusSaveOptionsEnum.vbldSaveStatusUseDefault)] ProjectStatusSaveOptionsEnum includeBuildStatus, [In] [Optional] [DefaultParameterValue(false)] bool includeExpandState);
        
        [DispId(1610743813)]
        bool IsModified
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743813)]
            get;
        }
        
        /// <summary>
        /// IndexerName gives the C# indexer the underlying property name Steps, and DispId 0 makes
        /// it the default member, so project[type] and a late-bound Steps(type) reach the same
        /// getter.
        /// </summary>
        [IndexerName("Steps")]
        [DispId(0)]
        ISteps this[
            [In] StepTypeEnum Type]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743815)]
        IMacros Macros
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743815)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743816)]
        string Comments
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter's In attribute means the string is only sent to the COM object and not
            // copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DispIds skip one after each property that has a setter (Comments is 1610743816, Scripts
        /// is 1610743818); keep existing values unchanged when adding members, since late-bound
        /// callers bind by them.
        /// </summary>
        [DispId(1610743818)]
        IScripts Scripts
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743818)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Script is a single read-only string, separate from the Scripts collection above.
        /// </summary>
        [DispId(1610743819)]
        string Script
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743819)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Password and EditPassword are separate members with their own DispIds and accessors.
        /// </summary>
        [DispId(1610743820)]
        string Password
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743820)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743820)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only here; the getter is hidden in the type library.
        /// </summary>
        [DispId(1610743822)]
        EncryptionLevelEnum Encryption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743822)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
        }
        
        [DispId(1610743823)]
        string EditPassword
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743823)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743823)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// EditStepType and EditIndex are hidden from type-library browsers but stay callable
        /// through this interface like any other member.
        /// </summary>
        [DispId(1610743825)]
        StepTypeEnum EditStepType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743825)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743825)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In]
            set;
        }
        
        [DispId(1610743827)]
        int EditIndex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(1610743827)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(1610743827)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// Name and Type are required; omitting maxIndent sends -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        int FindStep([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] StepTypeEnum Type, [In] [Optional] [DefaultParameterValue(-1)] int maxIndent);
        
        /// <summary>
        /// Declared as a method rather than a read-only property, so it is dispatched as a call,
        /// not a property get.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        bool ModifiesEnvironment();
    }
    
    /// <summary>
    /// DefaultMember names Value, which DispId 0 also marks, so default-member callers can read or
    /// assign a script object directly as its text.
    /// </summary>
    [ComImport()]
    [DefaultMemberAttribute("Value")]
    [GuidAttribute("814FF596-3CC0-4B7A-8630-A90D73573DA2")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IScript
    {
        
        [DispId(1610743808)]
        IScripts Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743809)]
        ScriptTypeEnum Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            get;
        }
        
        /// <summary>
        /// Read-only; this is the same language string that IScripts.Add, Remove and the indexer
        /// take to identify an entry.
        /// </summary>
        [DispId(1610743810)]
        string Language
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Within these interfaces, the code argument of IScripts.Add and this setter are the two
        /// ways a script's text is set.
        /// </summary>
        [DispId(0)]
        string Value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Inheriting IEnumerable lets foreach run over the collection; the GetEnumerator below hides
    /// the base method so enumeration goes through the COM enumerator member.
    /// </summary>
    [ComImport()]
    [GuidAttribute("D1FFC4A1-2BC1-4DE8-B383-691C59C2F57D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IScripts : IEnumerable
    {
        
        [DispId(1610743808)]
        Application Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743809)]
        ScriptTypeEnum Type
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            get;
        }
        
        /// <summary>
        /// Load() with no arguments sends "" and true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void Load([In, MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string filename, [In] [Optional] [DefaultParameterValue(true)] bool Clear);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string filename);
        
        /// <summary>
        /// Omitting code sends an empty string; the new entry comes back marshaled as an IScript
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IScript Add([In, MarshalAs(UnmanagedType.BStr)] string Language, [In, MarshalAs(UnmanagedType.BStr)] [Optional] [DefaultParameterValue("")] string code);
        
        /// <summary>
        /// Takes the same language key as the indexer and returns a bool instead of void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        bool Remove([In, MarshalAs(UnmanagedType.BStr)] string Language);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void Clear();
        
        /// <summary>
        /// DispId 0 makes this getter keyed by language the default member; with no IndexerName,
        /// its underlying property keeps the C# default name Item.
        /// </summary>
        [DispId(0)]
        IScript this[
            [In, MarshalAs(UnmanagedType.BStr)] string Language]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1610743816)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard new-enum id, and FRestricted hides it from scripting callers.
        /// The custom marshaler turns the IEnumVARIANT the object returns into a managed
        /// IEnumerator and is named by a full assembly string, so that assembly must be loadable at
        /// runtime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
            "CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        [DispId(1610743818)]
        bool IsModified
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743818)]
            get;
        }
        
        /// <summary>
        /// Read-only name, a separate member from Type.
        /// </summary>
        [DispId(1610743819)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743819)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
#pragma warning restore 1591
