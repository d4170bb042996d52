/*
 * COM-tagged enum naming the three contexts the application can be created in, plus
 * vbldContextCount.
 */
namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    [GuidAttribute("A1E50B78-15B2-4BE7-A480-5AE30ED46C04")]
    public enum AppCreateContextEnum
    {
        vbldContextAutomation,
        vbldContextGUI,
        vbldContextCommandLine,
        vbldContextCount
    }
}
