namespace VisBuildSvr.Interop
{
    
    /// <summary>
    /// One macro, as IApplication.FindMacro and the MacroModified event hand it out; no member of it
    /// is called here.
    /// </summary>
    public interface IMacro
    {
    }
}
