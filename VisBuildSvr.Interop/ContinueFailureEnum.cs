/*
 * Integer codes 0 to 3 for the failure choice. The numbers cross to COM, so they must stay fixed.
 */
namespace VisBuildSvr.Interop
{
    using System;
    using System.Runtime.InteropServices;

    
    [Guid("1E1931E3-A206-48C4-B669-4E5040FDA5E2")]
    public enum ContinueFailureEnum
    {
        vbldFailStop = 0,
        vbldFailContinue = 1,
        vbldFailExit = 2,
        vbldFailCount = 3
    }
}
