/*
 * Declares the six .NET events that stand in for the ApplicationEvents COM source interface;
 * ComEventInterface hands subscriptions to ApplicationEvents_EventProvider, whose accessors advise
 * one sink per handler.
 */
namespace VisBuildSvr.Interop
{
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// .NET events of the ApplicationEvents source interface, handed to
    /// ApplicationEvents_EventProvider through ComEventInterface.
    /// </summary>
    [ComEventInterface(typeof(ApplicationEvents), typeof(ApplicationEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ApplicationEvents_Event
    {
        /// <summary>
        /// Handlers get password by reference, so a value they assign goes back to the event
        /// source.
        /// </summary>
        event ApplicationEvents_PromptPasswordEventHandler PromptPassword;
        event ApplicationEvents_GlobalSubroutineStepsLoadedEventHandler GlobalSubroutineStepsLoaded;
        event ApplicationEvents_ProjectSavedEventHandler ProjectSaved;
        event ApplicationEvents_MacroModifiedEventHandler MacroModified;
        event ApplicationEvents_PromptMacroValueEventHandler PromptMacroValue;
        event ApplicationEvents_ProjectModifiedEventHandler ProjectModified;
    }
}
