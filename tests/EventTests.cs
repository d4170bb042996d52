/*
 * Adds handlers through the event provider that ComEvents.For creates on a wrapped object, raises
 * events by calling Raise on the object's connection point, and checks what arrives. The provider
 * advises sinks through FindConnectionPoint, which hands it a counted reference to the connection
 * point. So the tests read SinkCount for the advised sinks, and RefCount back at 1 for whether
 * that reference was released. They cover builder and application events, removing handlers,
 * Dispose, and adding handlers again afterwards.
 */
using System;
using System.Collections.Generic;
using BuildServer;
using VisBuildSvr.Interop;
using Xunit;

public class EventTests
{
    [Fact]
    public void EachBuilderEventReachesItsHandlerWithItsArguments()
    {
        var builder = new BuilderObject();
        var step = new StepObject(new Dictionary<string, object>()).Wrap<IStep>();
        var events = ComEvents.For<BuilderEvents_Event>(builder.Wrap<object>());
        var seen = new List<object[]>();
        events.BuildStarting += () => seen.Add(new object[] { "BuildStarting" });
        // The handler records skip before setting it, so the record expects false while skipStep
        // must end true: a ref write made in a sink reaches the caller's variable through Raise.
        events.StepStarting += (IStep starting, ref bool skip) => { seen.Add(new object[] { "StepStarting", starting, skip }); skip = true; };
        events.StepStarted += started => seen.Add(new object[] { "StepStarted", started });
        events.StepDone += done => seen.Add(new object[] { "StepDone", done });
        events.BuildMessage += (message, level) => seen.Add(new object[] { "BuildMessage", message, level });
        events.BuildDone += status => seen.Add(new object[] { "BuildDone", status });

        var skipStep = false;
        builder.Events.Raise<BuilderEvents>(sink => sink.BuildStarting());
        builder.Events.Raise<BuilderEvents>(sink => sink.StepStarting(step, ref skipStep));
        builder.Events.Raise<BuilderEvents>(sink => sink.StepStarted(step));
        // No Raise here: the assertion expects LogMessage with false on the builder's wrapper to
        // reach the handler as a BuildMessage at vbldLogLevelDetailed.
        builder.Wrap<Builder>().LogMessage("message", false);
        builder.Events.Raise<BuilderEvents>(sink => sink.StepDone(step));
        // 2 rather than 0 shows the argument is passed through, since 0 is also what a default
        // value would give.
        builder.Events.Raise<BuilderEvents>(sink => sink.BuildDone((BuildCompletionStatusEnum) 2));

        Assert.True(skipStep);
        // The step entries expect each handler to receive the same wrapper object that was raised,
        // as the entries are compared with Equals.
        Assert.Equal(new[]
        {
            new object[] { "BuildStarting" },
            new object[] { "StepStarting", step, false },
            new object[] { "StepStarted", step },
            new object[] { "BuildMessage", "message", LogLevelEnum.vbldLogLevelDetailed },
            new object[] { "StepDone", step },
            new object[] { "BuildDone", (BuildCompletionStatusEnum) 2 },
        }, seen);
        ((IDisposable) events).Dispose();
    }

    [Fact]
    public void RemovingAHandlerLeavesTheOthersAndTheLastRemoveReleasesTheConnectionPoint()
    {
        var builder = new BuilderObject();
        var events = ComEvents.For<BuilderEvents_Event>(builder.Wrap<object>());
        var seen = new List<string>();
        BuilderEvents_BuildStartingEventHandler starting = () => seen.Add("BuildStarting");
        BuilderEvents_BuildDoneEventHandler done = status => seen.Add("BuildDone");
        // Removing a handler that was never added is expected to do nothing and not throw.
        events.BuildStarting -= starting;
        events.BuildStarting += starting;
        events.BuildDone += done;

        events.BuildStarting -= starting;
        builder.Events.Raise<BuilderEvents>(sink => sink.BuildStarting());
        builder.Events.Raise<BuilderEvents>(sink => sink.BuildDone(0));
        Assert.Equal(new[] { "BuildDone" }, seen);
        // One sink remains after BuildStarting's handler is removed: the one carrying BuildDone.
        Assert.Equal(1, builder.Events.SinkCount);

        events.BuildDone -= done;
        Assert.Equal(0, builder.Events.SinkCount);
        // With no handler left, the provider is expected to have released the connection point
        // reference that Hand added in FindConnectionPoint.
        Assert.Equal(1, builder.Events.RefCount);

        // Adding a handler after all were removed must advise a new sink; the earlier BuildDone
        // entry stays in seen.
        events.BuildStarting += starting;
        builder.Events.Raise<BuilderEvents>(sink => sink.BuildStarting());
        Assert.Equal(new[] { "BuildDone", "BuildStarting" }, seen);
        events.BuildStarting -= starting;
    }

    /// <summary>
    /// An empty managed IMacro, passed with MacroModified so the record can be matched to it by
    /// reference.
    /// </summary>
    class Macro : IMacro
    {
    }

    [Fact]
    public void EachApplicationEventReachesItsHandlerAndRefArgumentsComeBack()
    {
        var application = new ApplicationObject();
        var events = ComEvents.For<ApplicationEvents_Event>(application.Wrap<object>());
        var seen = new List<object[]>();
        // Records the incoming empty string, then writes secret, which the assertion expects to
        // find in password after Raise.
        events.PromptPassword += (ref string prompted) => { seen.Add(new object[] { "PromptPassword", prompted }); prompted = "secret"; };
        events.GlobalSubroutineStepsLoaded += () => seen.Add(new object[] { "GlobalSubroutineStepsLoaded" });
        events.ProjectSaved += () => seen.Add(new object[] { "ProjectSaved" });
        events.MacroModified += (modified, type) => seen.Add(new object[] { "MacroModified", modified, type });
        // Two ref arguments at once: both writes must reach macroFlag and macroValue.
        events.PromptMacroValue += (string name, ref bool flag, ref string value) => { seen.Add(new object[] { "PromptMacroValue", name, flag, value }); flag = true; value = "answer"; };
        events.ProjectModified += () => seen.Add(new object[] { "ProjectModified" });

        var macro = new Macro();
        var password = "";
        var macroFlag = false;
        var macroValue = "";
        application.Events.Raise<ApplicationEvents>(sink => sink.PromptPassword(ref password));
        application.Events.Raise<ApplicationEvents>(sink => sink.GlobalSubroutineStepsLoaded());
        application.Events.Raise<ApplicationEvents>(sink => sink.ProjectSaved());
        application.Events.Raise<ApplicationEvents>(sink => sink.MacroModified(macro, ModificationTypeEnum.vbldModUpdate));
        application.Events.Raise<ApplicationEvents>(sink => sink.PromptMacroValue("NAME", ref macroFlag, ref macroValue));
        application.Events.Raise<ApplicationEvents>(sink => sink.ProjectModified());

        Assert.Equal("secret", password);
        Assert.True(macroFlag);
        Assert.Equal("answer", macroValue);
        Assert.Equal(new[]
        {
            new object[] { "PromptPassword", "" },
            new object[] { "GlobalSubroutineStepsLoaded" },
            new object[] { "ProjectSaved" },
            new object[] { "MacroModified", macro, ModificationTypeEnum.vbldModUpdate },
            new object[] { "PromptMacroValue", "NAME", false, "" },
            new object[] { "ProjectModified" },
        }, seen);

        ((IDisposable) events).Dispose();
        Assert.Equal(0, application.Events.SinkCount);
        Assert.Equal(1, application.Events.RefCount);
        // Removing a handler that was never added, after Dispose, is expected not to throw.
        events.ProjectSaved -= () => { };
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
    {
        var builder = new BuilderObject();
        var events = ComEvents.For<BuilderEvents_Event>(builder.Wrap<object>());
        var seen = new List<string>();
        events.BuildStarting += () => seen.Add("BuildStarting");
        // A second handler on the same event, so Dispose must leave no sink for either of them.
        events.BuildStarting += () => seen.Add("BuildStarting again");
        events.BuildDone += status => seen.Add("BuildDone");

        ((IDisposable) events).Dispose();
        Assert.Equal(0, builder.Events.SinkCount);
        Assert.Equal(1, builder.Events.RefCount);
        builder.Events.Raise<BuilderEvents>(sink => sink.BuildStarting());
        builder.Events.Raise<BuilderEvents>(sink => sink.BuildDone(0));
        Assert.Empty(seen);

        // A provider that was disposed is expected to accept a new handler and advise again.
        BuilderEvents_BuildDoneEventHandler done = status => seen.Add("BuildDone");
        events.BuildDone += done;
        builder.Events.Raise<BuilderEvents>(sink => sink.BuildDone(0));
        Assert.Equal(new[] { "BuildDone" }, seen);
        events.BuildDone -= done;
    }
}
