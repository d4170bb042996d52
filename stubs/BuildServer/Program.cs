// The host's start, part of the stand-in for the build server (see ComObject.cs): it does what the
// Windows build application does for a step run by a custom action, on the stand-in's objects.
//     mono BuildServer.exe <ProgId> [Name=Value]...
// creates the action by its ProgId, makes a step holding the Name=Value properties, prints every
// builder event through BuilderEvents_Event, builds the step with the action and prints the status;
// the exit code is 0 when the step succeeded, else 1.
namespace BuildServer
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Microsoft.VisualBasic;
    using VisBuildSvr.Interop;

    public static class Program
    {
        /// <summary>
        /// The assemblies of the custom actions registered for COM; on Windows the registry leads
        /// from a ProgId to its assembly, here the host loads them so that CreateObject finds them.
        /// </summary>
        static readonly string[] registered = { "VBNETAction" };

        public static ICustomAction CreateAction(string progId)
        {
            foreach (var assembly in registered)
                Assembly.Load(assembly);
            return (ICustomAction) Interaction.CreateObject(progId);
        }

        public static int Main(string[] args)
        {
            var action = CreateAction(args[0]);
            var builder = new BuilderObject();
            var step = new StepObject(args.Skip(1).Select(arg => arg.Split(new[] { '=' }, 2)).ToDictionary(pair => pair[0], pair => (object) pair[1]));

            var events = ComEvents.For<BuilderEvents_Event>(builder.Wrap<object>());
            BuilderEvents_BuildStartingEventHandler buildStarting = () => Console.WriteLine("[BuildStarting]");
            BuilderEvents_StepStartingEventHandler stepStarting = (IStep started, ref bool skip) => Console.WriteLine("[StepStarting]");
            BuilderEvents_StepStartedEventHandler stepStarted = started => Console.WriteLine("[StepStarted]");
            BuilderEvents_StepDoneEventHandler stepDone = done => Console.WriteLine("[StepDone]");
            BuilderEvents_BuildMessageEventHandler buildMessage = (message, level) => Console.WriteLine("[BuildMessage " + level + "] " + message);
            BuilderEvents_BuildDoneEventHandler buildDone = done => Console.WriteLine("[BuildDone " + done + "]");
            events.BuildStarting += buildStarting;
            events.StepStarting += stepStarting;
            events.StepStarted += stepStarted;
            events.StepDone += stepDone;
            events.BuildMessage += buildMessage;
            events.BuildDone += buildDone;

            builder.Events.Raise<BuilderEvents>(sink => sink.BuildStarting());
            var skipStep = false;
            builder.Events.Raise<BuilderEvents>(sink => sink.StepStarting(step.Wrap<IStep>(), ref skipStep));
            var status = StepStatusEnum.vbldStepStatSkipped;
            if (!skipStep)
            {
                builder.Events.Raise<BuilderEvents>(sink => sink.StepStarted(step.Wrap<IStep>()));
                status = action.BuildStep(builder.Wrap<Builder>(), step.Wrap<IStep>());
                builder.Events.Raise<BuilderEvents>(sink => sink.StepDone(step.Wrap<IStep>()));
            }
            builder.Events.Raise<BuilderEvents>(sink => sink.BuildDone(default(BuildCompletionStatusEnum)));

            events.BuildStarting -= buildStarting;
            events.StepStarting -= stepStarting;
            events.StepStarted -= stepStarted;
            events.StepDone -= stepDone;
            events.BuildMessage -= buildMessage;
            events.BuildDone -= buildDone;

            Console.WriteLine("Step status: " + status);
            return status == StepStatusEnum.vbldStepStatSucceeded ? 0 : 1;
        }
    }
}
