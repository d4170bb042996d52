/*
 * Declares the COM contract through which .NET code reads and edits a build server's steps. An
 * ISteps collection hands out IStep objects by position, by ID or through foreach, and its Parent
 * leads on to IProject. Each IStep points back to its collection through its own Parent. Calls go
 * straight to the server's dual interfaces, so every member's DispId, order and marshaling must
 * match the server's type library. The enums mirror numeric values that the server uses for steps,
 * rules, output, logging, macros and scripts.
 */
namespace VisBuildSvr.Interop
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    #region IStep

    /// <summary>
    /// TypeLibType marks the interface dual, dispatchable and non-extensible, so early-bound
    /// calls go through the vtable in declaration order. Each accessor takes its own slot, so
    /// adding, removing or reordering a member shifts every later slot and sends calls to the wrong
    /// server method.
    /// </summary>
    [
        ComImport, Guid("B1995E1B-58B8-438A-9BEF-DE3CCE66E568"),
        TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)
    ]
    public interface IStep
    {
        [DispId(0x60020000)]
        ISteps Parent { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x60020000)] get; }
        [DispId(0x60020001)]
        StepTypeEnum Type { [DispId(0x60020001)] get; }
        /// <summary>
        /// Index matches the parameter of ISteps' indexer and Remove, while ID matches the
        /// parameter of ISteps.Find, so keep the two apart when looking a step up.
        /// </summary>
        [DispId(0x60020002)]
        int Index { [DispId(0x60020002)] get; }
        [DispId(0x60020003)]
        int ID { [DispId(0x60020003)] get; }
        [DispId(0x60020004)]
        string Action { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60020004)] get; }

        /// <summary>
        /// DispId 0 makes Name the default member, so a late-bound caller that uses the step object
        /// as a value gets its Name.
        /// </summary>
        [DispId(0)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0)] set; }

        /// <summary>
        /// From here on, read-write properties advance the DispId by two (Script 0x60020007,
        /// Checked 0x60020009), while the read-only Parent through Action advance by one. Each
        /// DispId must equal the server's value, not one chosen here.
        /// </summary>
        [DispId(0x60020007)]
        string Script { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60020007)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x60020007)] set; }
        [DispId(0x60020009)]
        bool Checked { [DispId(0x60020009)] get; [param: In] [DispId(0x60020009)] set; }
        [DispId(0x6002000b)]
        bool Expanded { [DispId(0x6002000b)] get; [param: In] [DispId(0x6002000b)] set; }
        [DispId(0x6002000d)]
        int Indent { [DispId(0x6002000d)] get; [param: In] [DispId(0x6002000d)] set; }
        [DispId(0x6002000f)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x6002000f)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x6002000f)] set; }
        [DispId(0x60020011)]
        string RuleExpression { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60020011)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x60020011)] set; }
        /// <summary>
        /// Takes RuleComparisonEnum values, which start at -1 for vbldRuleNone.
        /// </summary>
        [DispId(0x60020013)]
        RuleComparisonEnum RuleComparison { [DispId(0x60020013)] get; [param: In] [DispId(0x60020013)] set; }
        [DispId(0x60020015)]
        string RuleCompareTo { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60020015)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x60020015)] set; }
        [DispId(0x60020017)]
        bool RuleRepeat { [DispId(0x60020017)] get; [param: In] [DispId(0x60020017)] set; }
        [DispId(0x60020019)]
        StepStatusEnum BuildStatus { [DispId(0x60020019)] get; [param: In] [DispId(0x60020019)] set; }
        [DispId(0x6002001b)]
        bool ContinueOnFailure { [DispId(0x6002001b)] get; [param: In] [DispId(0x6002001b)] set; }
        [DispId(0x6002001d)]
        bool BuildFailureStepsOnFailure { [DispId(0x6002001d)] get; [param: In] [DispId(0x6002001d)] set; }
        [DispId(0x6002001f)]
        string FailureSubroutine { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x6002001f)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x6002001f)] set; }
        [DispId(0x60020021)]
        bool NoLogging { [DispId(0x60020021)] get; [param: In] [DispId(0x60020021)] set; }

        /// <summary>
        /// IndexerName names the accessors get_Property and set_Property rather than get_Item and
        /// set_Item. UnmanagedType.Struct sends the value as a VARIANT, so any boxed type the
        /// server accepts can be read or written by property name.
        /// </summary>
        [DispId(0x60020023)]
        [IndexerName("Property")]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string Name] { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x60020023)] get; [param: MarshalAs(UnmanagedType.Struct), In] [DispId(0x60020023)] set; }

        #region get_PropertyEx
        /// <summary>
        /// Returns the named property as a VARIANT; vartype passes to the server unchanged as a
        /// 16-bit value.
        /// </summary>
        [DispId(0x60020025)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PropertyEx([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] short vartype);
        #endregion // get_PropertyEx

        #region get_ExpProperty
        /// <summary>
        /// Like any C# optional value, the default vartype of 8 is compiled into each call site, so
        /// callers that omit it always pass 8. buildObj crosses as a COM interface pointer.
        /// </summary>
        [DispId(0x60020026)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_ExpProperty([In, MarshalAs(UnmanagedType.Interface)] Builder buildObj, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] short vartype = 8);
        #endregion // get_ExpProperty

        /// <summary>
        /// Returns a VARIANT boxed as object, whose runtime type depends on what the server puts in
        /// it, so check the type before casting.
        /// </summary>
        [DispId(0x60020027)]
        object Properties { [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x60020027)] get; }
        [DispId(0x60020028)]
        string Command { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60020028)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x60020028)] set; }
        [DispId(0x6002002a)]
        string StartIn { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x6002002a)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x6002002a)] set; }
        /// <summary>
        /// Takes an OutputLocEnum location from 0 to 2; the value 3 is vbldOutputCount, not a
        /// location.
        /// </summary>
        [DispId(0x6002002c)]
        OutputLocEnum OutputFrom { [DispId(0x6002002c)] get; [param: In] [DispId(0x6002002c)] set; }
        [DispId(0x6002002e)]
        string OutputFile { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x6002002e)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x6002002e)] set; }
        [DispId(0x60020030)]
        bool DelOutputFile { [DispId(0x60020030)] get; [param: In] [DispId(0x60020030)] set; }
        [DispId(0x60020032)]
        bool Window { [DispId(0x60020032)] get; [param: In] [DispId(0x60020032)] set; }
        [DispId(0x60020034)]
        bool Wait { [DispId(0x60020034)] get; [param: In] [DispId(0x60020034)] set; }
        [DispId(0x60020036)]
        string SuccessCodes { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60020036)] get; [param: MarshalAs(UnmanagedType.BStr), In] [DispId(0x60020036)] set; }

    }



    #endregion // IStep

    #region ISteps

    /// <summary>
    /// Follows the same dual-interface slot-order rule as IStep. Inheriting IEnumerable lets
    /// foreach walk the steps through GetEnumerator below.
    /// </summary>
    [ComImport, Guid("32F705DE-3C4A-4A4E-9716-F1C2143837E5"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISteps : IEnumerable
    {
        [DispId(0x60020000)]
        IProject Parent { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x60020000)] get; }
        [DispId(0x60020001)]
        StepTypeEnum Type { [DispId(0x60020001)] get; }
        /// <summary>
        /// Callers that omit Index get -1 compiled into the call. The new step is returned, so its
        /// properties can be set right away.
        /// </summary>
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep Add([MarshalAs(UnmanagedType.BStr), In] string Action, [In] int Index = -1);
        [DispId(0x60020003)]
        void Remove([In] int Index);
        [DispId(0x60020004)]
        void Clear();
        /// <summary>
        /// TypeLibFunc hides Encryption from type-library browsers, but it stays callable from
        /// .NET.
        /// </summary>
        [DispId(0x60020005)]
        EncryptionLevelEnum Encryption { [DispId(0x60020005), TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        /// <summary>
        /// DispId 0 makes this indexer the collection's default member, so a late-bound steps(i)
        /// resolves here.
        /// </summary>
        [DispId(0)]
        IStep this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0)] get; }

        [DispId(0x60020007)]
        int Count { [DispId(0x60020007)] get; }
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, and TypeLibFunc marks the method restricted. The custom
        /// marshaler wraps the server's IEnumVARIANT as an IEnumerator, so each item arrives as
        /// object and needs a cast to IStep.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();

        #region InsertXML
        /// <summary>
        /// Hidden like Encryption; takes XML text, a position and an indent level, the same kinds
        /// of values as IStep.Index and IStep.Indent, and returns an int.
        /// </summary>
        [DispId(0x60020009), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        int InsertXML([MarshalAs(UnmanagedType.BStr), In] string xmlstr, [In] int Index, [In] int Indent);
        #endregion // InsertXML

        #region IsModified
        [DispId(0x6002000a)]
        bool IsModified { [DispId(0x6002000a)] get; }
        #endregion // IsModified

        #region Load
        /// <summary>
        /// Both defaults are fixed at each call site when it is compiled, so changing them here has
        /// no effect until callers are rebuilt.
        /// </summary>
        [DispId(0x6002000b)]
        void Load([MarshalAs(UnmanagedType.BStr), In] string filename = "", [In] bool Clear = true);
        #endregion // Load

        #region Save
        [DispId(0x6002000c)]
        void Save([MarshalAs(UnmanagedType.BStr), In] string filename = "");
        #endregion // Save

        #region SaveEx
        [DispId(0x6002000d)]
        void SaveEx([MarshalAs(UnmanagedType.BStr), In] string filename = "", [In] bool persistExpandCollapse = false);
        #endregion // SaveEx

        [DispId(0x6002000e)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x6002000e)] get; }
        
        #region Find
        /// <summary>
        /// Looks a step up by the value IStep.ID reports, not by its position.
        /// </summary>
        [DispId(0x6002000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IStep Find([In] int ID);
        #endregion // Find

    }

    #endregion // ISteps

    #region LogLevelEnum

    /// <summary>
    /// Member values must equal the server's numbers; the Guid attribute only identifies the enum.
    /// </summary>
    [
        Guid("7FFC6071-BCFD-4B04-9BE1-27F131FF008C")
    ]
    public enum LogLevelEnum
    {
        /// <summary>
        /// None sits at -1, below Error. Count is 5, the number of levels from Error (0) to
        /// Diagnostic (4), so it bounds a loop over the real levels and is not a level itself.
        /// </summary>
        vbldLogLevelNone = -1,
        vbldLogLevelError = 0,
        vbldLogLevelWarning = 1,
        vbldLogLevelNormal = 2,
        vbldLogLevelDetailed = 3,
        vbldLogLevelDiagnostic = 4,
        vbldLogLevelCount = 5,
    }

    #endregion // LogLevelEnum

    #region MacroFilterEnum

    /// <summary>
    /// TypeLibType hides this enum from type-library browsers; its single member is 0.
    /// </summary>
    [
        TypeLibType(TypeLibTypeFlags.FHidden), 
        Guid("C8FAC1E5-2FDB-4252-9C1D-008C39428A19")
    ]
    public enum MacroFilterEnum
    {
        vbldMacroFilterEnvVar = 0,
    }

    #endregion // MacroFilterEnum

    #region MacroTypeEnum

    [Guid("395A34E2-7BE8-4DD2-BD5D-7BD25BDA0FCB")]
    public enum MacroTypeEnum
    {
        /// <summary>
        /// All is -1, and Count is 4, the number of types from Temporary (0) to System (3).
        /// </summary>
        vbldMacroAll = -1,
        vbldMacroTemporary = 0,
        vbldMacroProject = 1,
        vbldMacroGlobal = 2,
        vbldMacroSystem = 3,
        vbldMacroCount = 4,
    }

    #endregion // MacroTypeEnum

    #region ModificationTypeEnum

    /// <summary>
    /// Hidden from type-library browsers, as MacroFilterEnum is.
    /// </summary>
    [Guid("4A4036D6-6E76-44D8-9EF5-D2211022B510"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum ModificationTypeEnum
    {
        vbldModAdd = 0,
        vbldModUpdate = 1,
        vbldModDelete = 2,
        /// <summary>
        /// GlobalsLoaded (3) follows Add, Update and Delete, so Count is 4.
        /// </summary>
        vbldModGlobalsLoaded = 3,
        vbldModCount = 4,
    }

    #endregion // ModificationTypeEnum

    #region OutputLocEnum

    [Guid("C5D19E58-A8D0-4054-8883-E8DD559527EC")]
    public enum OutputLocEnum
    {
        vbldOutputNone = 0,
        vbldOutputStdout = 1,
        vbldOutputFile = 2,
        vbldOutputCount = 3,
    }

    #endregion // OutputLocEnum

    #region ProjectStatusSaveOptionsEnum

    [Guid("212CF3DF-DEF8-4F2F-A644-10C2A9DD394A")]
    public enum ProjectStatusSaveOptionsEnum
    {
        /// <summary>
        /// Include and Exclude carry the VARIANT_TRUE (-1) and VARIANT_FALSE (0) values, while
        /// UseDefault is 1, distinct from both. Compare against the named members rather than
        /// treating the value as a C# bool.
        /// </summary>
        vbldSaveStatusUseDefault = 1,
        vbldSaveStatusInclude = -1,
        vbldSaveStatusExclude = 0,
    }

    #endregion // ProjectStatusSaveOptionsEnum

    #region RedirectInputEnum

    [Guid("D1F69211-7C53-42B3-B03C-0EDBD513F04C")]
    public enum RedirectInputEnum
    {
        /// <summary>
        /// Count (3) follows None, File and String at 0 to 2.
        /// </summary>
        vbldRedirInputNone = 0,
        vbldRedirInputFile = 1,
        vbldRedirInputString = 2,
        vbldRedirInputCount = 3
    }

    #endregion // RedirectInputEnum

    #region RuleComparisonEnum

    [Guid("7405B7BB-9BCD-423B-B5EE-DA8D034F4822")]
    public enum RuleComparisonEnum
    {
        /// <summary>
        /// Only None has an explicit value; the rest count up from it. So Undefined is 0, Defined
        /// 1, Contains 2, Equal 3, NotEqual 4, DoesNotContain 5, True 6, False 7 and Count 8.
        /// Inserting or reordering a member renumbers every later one and breaks agreement with the
        /// server.
        /// </summary>
        vbldRuleNone = -1,
        vbldRuleUndefined,
        vbldRuleDefined,
        vbldRuleContains,
        vbldRuleEqual,
        vbldRuleNotEqual,
        vbldRuleDoesNotContain,
        vbldRuleTrue,
        vbldRuleFalse,
        vbldRuleCount,
    }
    #endregion // RuleComparisonEnum

    #region ScriptTypeEnum

    [Guid("60413A02-D57D-40CE-B7DD-988EAF8EBC56")]
    public enum ScriptTypeEnum
    {
        /// <summary>
        /// Uses the same layout as MacroTypeEnum: All is -1, Temporary through System are 0 to 3,
        /// and Count is 4.
        /// </summary>
        vbldScriptAll = -1,
        vbldScriptTemporary = 0,
        vbldScriptProject = 1,
        vbldScriptGlobal = 2,
        vbldScriptSystem = 3,
        vbldScriptCount = 4,
    }

    #endregion // ScriptTypeEnum
}
