/*
 * Result codes for macro expansion: 0 means success and 1 to 4 are distinct other outcomes. The
 * numbers must stay fixed.
 */
namespace VisBuildSvr.Interop
{
    using System;
    using System.Runtime.InteropServices;

    
    [Guid("A6B0D2B3-91A0-4B4E-B0D2-0BF117E86BDD")]
    public enum ExpandMacroResultEnum
    {
        vbldExpandSuccess = 0,
        vbldExpandParseError = 1,
        vbldExpandRecurseLimit = 2,
        vbldExpandUnknownMacro = 3,
        vbldExpandValueError = 4
    }
}
