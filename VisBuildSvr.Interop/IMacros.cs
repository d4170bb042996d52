namespace VisBuildSvr.Interop
{
    
    /// <summary>
    /// A project's macros, as IProject.Macros hands them out; no member of it is called here.
    /// </summary>
    public interface IMacros
    {
    }
}
