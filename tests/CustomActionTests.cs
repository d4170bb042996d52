/*
 * Runs the VBNETAction.Test custom action through Program.Main and directly through BuildStep, and
 * reads what it prints by swapping Console.Out. One test checks the exit code and the whole
 * printed sequence of builder events and action lines. The theory checks, for each row of Steps,
 * the status, the printed lines and that both COM objects end at their starting reference count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BuildServer;
using VisBuildSvr.Interop;
using Xunit;

// The tests share the console and the stand-in's COM wrappers, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CustomActionTests
{
    const string Greeting = "Hello from VB.NET custom action in project ";

    /// <summary>
    /// Restores the previous writer in finally, so a throwing run still leaves later tests printing
    /// to the console; dropping empty entries keeps the final newline from adding an empty last
    /// line.
    /// </summary>
    static string[] Output(Action run)
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            run();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void TheStartRunsTheActionByItsProgIdAndPrintsTheBuilderEvents()
    {
        var exitCode = -1;
        var output = Output(() => exitCode = Program.Main(new[] { "VBNETAction.Test", "Msg=Hello", "MyCheck=true" }));

        Assert.Equal(0, exitCode);
        // Each line the action prints is expected once directly and once echoed by the
        // BuildMessage handler at the detailed level; "true" is printed as True after conversion
        // to VT_BOOL.
        Assert.Equal(new[]
        {
            "[BuildStarting]", "[StepStarting]", "[StepStarted]",
            Greeting, "[BuildMessage vbldLogLevelDetailed] " + Greeting,
            "Hello", "[BuildMessage vbldLogLevelDetailed] Hello",
            "True", "[BuildMessage vbldLogLevelDetailed] True",
            "[StepDone]", "[BuildDone 0]", "Step status: vbldStepStatSucceeded",
        }, output);
    }

    public static IEnumerable<object[]> Steps()
    {
        yield return new object[] { "Hello", "true", StepStatusEnum.vbldStepStatSucceeded, new[] { Greeting, "Hello", "True" } };
        // A value that bool can't parse makes get_ExpProperty return the FormatException's
        // HRESULT, and a missing Msg makes it return E_INVALIDARG; both are expected as their
        // default exception messages.
        yield return new object[] { "Hello", "maybe", StepStatusEnum.vbldStepStatFailed, new[] { Greeting, "Hello", new FormatException().Message } };
        yield return new object[] { null, "true", StepStatusEnum.vbldStepStatFailed, new[] { Greeting, new ArgumentException().Message } };
    }

    [Theory]
    [MemberData(nameof(Steps))]
    public void BuildStepLogsTheStepsPropertiesOrTheErrorAndReleasesBothObjects(string msg, string myCheck, StepStatusEnum expected, string[] logged)
    {
        var properties = new Dictionary<string, object> { { "MyCheck", myCheck } };
        if (msg != null)
            properties.Add("Msg", msg);
        var builder = new BuilderObject();
        var step = new StepObject(properties);
        var action = Program.CreateAction("VBNETAction.Test");
        var status = StepStatusEnum.vbldStepStatNone;
        // Held to the end, so that only BuildStep, and not the collector, can release them.
        var wrappers = new object[] { builder.Wrap<Builder>(), step.Wrap<IStep>() };

        var output = Output(() => status = action.BuildStep((Builder) wrappers[0], (IStep) wrappers[1]));

        Assert.Equal(expected, status);
        Assert.Equal(logged, output);
        // 1 is the creator's reference, so BuildStep must give back every reference the wrappers
        // took while they are still reachable.
        Assert.Equal(1, builder.RefCount);
        Assert.Equal(1, step.RefCount);
        GC.KeepAlive(wrappers);
    }
}
