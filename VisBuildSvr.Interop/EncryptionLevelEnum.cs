/*
 * Encryption level codes 0 to 2, hidden in the type library by FHidden. Their values must not
 * change.
 */
namespace VisBuildSvr.Interop
{
    using System;
    using System.Runtime.InteropServices;

    
    [Guid("B4426791-2527-4EEB-AC12-421BFCC44BDD"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum EncryptionLevelEnum
    {
        vbldEncryptionNone = 0,
        vbldEncryptionSimple = 1,
        vbldEncryptionUserPwd = 2
    }
}
