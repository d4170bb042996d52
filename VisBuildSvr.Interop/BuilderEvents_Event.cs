namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// .NET events of the BuilderEvents source interface. ComEventInterface names the source
    /// interface and the provider that the runtime creates with the COM object when a handler is
    /// added.
    /// </summary>
    [ComEventInterface(typeof(BuilderEvents), typeof(BuilderEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface BuilderEvents_Event
    {
        event BuilderEvents_BuildStartingEventHandler BuildStarting;
        event BuilderEvents_BuildDoneEventHandler BuildDone;
        event BuilderEvents_StepStartingEventHandler StepStarting;
        event BuilderEvents_StepStartedEventHandler StepStarted;
        event BuilderEvents_StepDoneEventHandler StepDone;
        event BuilderEvents_BuildMessageEventHandler BuildMessage;
    }
}
