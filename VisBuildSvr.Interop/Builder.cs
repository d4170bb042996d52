namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// Coclass interface of BuilderClass: IBuilder's members and the BuilderEvents events under one
    /// type. It shares IBuilder's GUID, so a cast to it asks the object for IBuilder.
    /// </summary>
    [ComImport(), Guid("44740185-C086-4E95-83F9-C9766662F30C"), CoClass(typeof(BuilderClass))]
    public interface Builder : IBuilder, BuilderEvents_Event
    {
    }
}
