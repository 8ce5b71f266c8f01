/*
 * Runs launchSessionUsingIcaFile on a controller built without its constructor. Each test points
 * the engine path at a shell script and collects all Trace output in a StringWriter for the
 * asserts.
 */
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using CustomPortal;
using Dazzle;
using Dazzle.Launcher;
using Xunit;

public class LaunchTests
{
    // The constructor needs WPF; the launch uses nothing it sets
    private readonly CustomPortalController controller = (CustomPortalController)RuntimeHelpers.GetUninitializedObject(typeof(CustomPortalController));
    private readonly StringWriter traced = new StringWriter();

    public LaunchTests()
    {
        // xUnit creates a new instance for each test, so every test starts from this path.
        Config.Wfcrun32Path = "../../../../stubs/wfcrun32.sh";
        Trace.Listeners.Add(new TextWriterTraceListener(traced));
    }

    [Fact]
    public void LaunchesTheIcaFile()
    {
        controller.launchSessionUsingIcaFile("[WFClient]\nAddress=localhost:1494\n", "");
        Assert.DoesNotContain("Error", traced.ToString());
        // Expects exactly one fix-button entry, holding the string "False".
        Assert.Equal("False", Assert.Single(ErrorHandler.Instance.FixButtonEnabled).Value);
    }

    [Fact]
    public void LaunchesBySingleSignOnAndTracesFailures()
    {
        Config.AADSSOEnabled = true;
        controller.launchSessionUsingIcaFile("[App]\nLogonType=AzureAD\n", "");
        // Expects the trace to end with a line ending in HandleAADSSOLaunch.
        Assert.EndsWith("HandleAADSSOLaunch\n", traced.ToString());

        // This is not an existing executable, so starting the engine fails. The next assert
        // expects that failure to show up in the trace.
        Config.Wfcrun32Path = "missing-engine";
        controller.launchSessionUsingIcaFile("[App]\n", "");
        Assert.Contains("Error launching the ICA file", traced.ToString());
    }
}
