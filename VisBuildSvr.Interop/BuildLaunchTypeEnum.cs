namespace VisBuildSvr.Interop
{
    
    /// <summary>
    /// How StartEx and StartEx2 launch a build. No file here names a member, so none is declared.
    /// </summary>
    public enum BuildLaunchTypeEnum
    {
    }
}
