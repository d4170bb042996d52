namespace VisBuildSvr.Interop
{
    
    /// <summary>
    /// How a build ended, as SyncBuild, SyncBuildEx and the BuildDone event report it. No file here
    /// names a member, so none is declared.
    /// </summary>
    public enum BuildCompletionStatusEnum
    {
    }
}
