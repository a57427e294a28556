using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using IR6500Com;
using Xunit;

namespace IR6500.Tests;

/// <summary>The main window's serial jobs against stubs/controller.py.</summary>
public class ControllerTests : IDisposable
{
    readonly StandIn controller = new();
    readonly Window window = new();
    /// <summary>
    /// Captured before any test switches to de-DE, so Dispose can put the runner's culture back.
    /// </summary>
    readonly CultureInfo culture = CultureInfo.CurrentCulture;

    public void Dispose()
    {
        window.Dispose();
        controller.Dispose();
        CultureInfo.CurrentCulture = culture;
    }

    /// <summary>
    /// Reads a private field of MainWindow by name, so a renamed control breaks the tests here with
    /// an invalid cast or a null.
    /// </summary>
    T Box<T>(string name) => window.Get<T>(name);

    string Status => Box<ToolStripStatusLabel>("StatusTextCom").Text;

    string Step => Box<ToolStripStatusLabel>("BufferInfoText").Text;

    void Connect(string port = null, string baud = "9600")
    {
        Box<ComboBox>("PortNameBox").Text = port ?? controller.Port;
        // Typed as text, so a non-numeric rate such as "fast" reaches the window's own parsing.
        Box<ComboBox>("PortBitRateBox").Text = baud;
        window.Click("ConnectButton");
    }

    void Connected()
    {
        Connect();
        // Pump gives up after 5 s and returns false, so this fails when either the status or the
        // reading of 22 has not arrived. Waiting for the reading lets later steps rely on the
        // polling already running.
        Assert.True(Window.Pump(() => Status == "CONNECTED" && window.Rail.CurrentTemperature == 22));
    }

    /// <summary>Sets every step to the same values; the steps from cut on end the program.</summary>
    void Profile(decimal ramp, decimal setPoint, decimal dwell, int cut = 9)
    {
        for (var step = 1; step <= 8; step++)
        {
            // Example: with cut 8, steps 1 to 7 get the ramp and step 8 gets -0.01. The default of
            // 9 gives the ramp to all eight steps.
            Box<NumericUpDown>("r" + step + "box").Value = step < cut ? ramp : -0.01m;
            Box<NumericUpDown>("l" + step + "box").Value = setPoint;
            Box<NumericUpDown>("t" + step + "box").Value = dwell;
        }
    }

    void Upload(string ptn)
    {
        Box<ComboBox>("PTNBox").SelectedItem = ptn;
        // The Yes is queued before the click because the click opens a modal confirmation and does
        // not return until that dialog is answered.
        window.Answer(Window.Yes).Click("button1");
        // The upload counts as done only when every queued frame has left the send queue.
        Assert.True(Window.Pump(() => window.Rail.toSend.Count == 0));
    }

    void Download(string ptn)
    {
        Box<ComboBox>("PTNBox").SelectedItem = ptn;
        window.Click("DownloadButton");
        // The result is not asserted, and the extra 300 ms gives the window time after both queues
        // empty before a test reads the boxes.
        Window.Pump(() => window.Rail.toSend.Count == 0 && window.Rail.responseQueue.Count == 0);
        Window.Wait(300);
    }

    [Fact]
    public void ConnectSendsTheHandshakeStartsPollingAndRefusesBadSettings()
    {
        // Two bad settings, a rate that is no number and a port path that does not exist, must
        // each give one dialog starting "Connection Error: ERROR: ".
        Connect(baud: "fast");
        Connect(port: controller.Port + "-missing");
        Assert.Equal(2, window.Dialogs.Count(d => d.StartsWith("Connection Error: ERROR: ")));
        // A failed attempt must not leave the rail marked as connecting, or the next Connect would
        // be blocked.
        Assert.False(window.Rail.IsConnecting);
        Assert.True(Window.Pump(() => Status == "NOT CONNECTED"));

        Connected();
        Assert.Equal("CONNECTED", Status);
        // A second connect on a live connection is answered with a dialog rather than a new port.
        Connect();
        Assert.EndsWith(": Already connected.", window.Dialogs.Last());
    }

    [Fact]
    public void LiveReadingsFollowThePollsAndTheHistoriesGrowEveryTwoSeconds()
    {
        Connected();
        Assert.True(Window.Pump(() => Box<Label>("CurrentTemperatureLabel").Text == "22°C" && Box<Label>("CurrentSetpointLabel").Text == "22°C"));
        // Asserted at once and again under Pump, so the step label must read 0 both before and
        // after polling has updated it.
        Assert.Equal("Step: 0", Step);
        Assert.True(Window.Pump(() => Step == "Step: 0"));

        var samples = window.Rail.TemperatureHistory.Count;
        // Slightly more than two seconds allows one or two new samples, depending on where the
        // history timer stood. A loop running twice would add more.
        Window.Wait(2100);
        Assert.InRange(window.Rail.TemperatureHistory.Count - samples, 1, 2);
        // The power history is checked against the temperature count taken before the wait, which
        // leaves room for up to two new entries.
        Assert.InRange(window.Rail.PowerHistory.Count, samples, samples + 2);
        Assert.Equal(22m, window.Rail.SetPointHistory.Last());
        // No upload is in progress, so the write buffer's progress bar stays low, within 0 to 25.
        Assert.InRange(Box<ProgressBar>("WriteBufferProgressBar").Value, 0, 25);
    }

    [Fact]
    public void DisconnectClosesThePortButNotWhileRunningOrWhenClosed()
    {
        // Disconnecting before any connection only raises the "Not connected." error.
        window.Click("DisconnectButton");
        Assert.Equal("Error: Not connected.", window.Dialogs.Single());

        Connected();
        // Starting a run with button2 makes disconnecting refuse, and the port stays open.
        window.Click("button2");
        window.Click("DisconnectButton");
        Assert.StartsWith("Error: The process is in progress.", window.Dialogs.Last());
        Assert.True(window.Rail.IsOpen());

        // Stopping the run with button3 allows the disconnect to close the port.
        window.Click("button3");
        window.Click("DisconnectButton");
        Assert.False(window.Rail.IsOpen());
        Assert.True(Window.Pump(() => Status == "NOT CONNECTED"));

        // Connecting again at once runs the loops once, not beside the last connection's.
        Connected();
        // Disconnecting and reconnecting at once, and then counting samples over about four
        // seconds, shows the history growing by two or three. A polling loop left over from the
        // last connection would add more.
        window.Click("DisconnectButton");
        Connected();
        var samples = window.Rail.TemperatureHistory.Count;
        Window.Wait(4100);
        Assert.InRange(window.Rail.TemperatureHistory.Count - samples, 2, 3);
    }

    [Fact]
    public void ClosingTheWindowIsRefusedWhileConnected()
    {
        Connected();
        // Closing the form while connected is refused with a dialog, and the form stays visible.
        window.Form.Close();
        Assert.StartsWith("Device is connected", window.Dialogs.Single());
        Assert.True(window.Form.Visible);

        // Once the rail is closed directly, the same Close call goes through.
        window.Rail.Close();
        window.Form.Close();
        Assert.False(window.Form.Visible);
    }

    [Fact]
    public void DownloadFillsTheBoxesFromTheChosenChannel()
    {
        // The device's decimal point holds in a comma culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        Connected();
        Download("5");
        Assert.Equal(new[] { 1.00m, 25m, 1m }, new[] { "r8box", "l8box", "t1box" }.Select(b => Box<NumericUpDown>(b).Value));
        Assert.Equal(10m, Box<NumericUpDown>("holdbackBox").Value);
    }

    [Fact]
    public void UploadSendsTheProfileToTheChosenChannelAfterConfirmation()
    {
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        Connected();
        // With a cut of 8, step 8 gets -0.01 as its ramp. The download below expects exactly that.
        Profile(2.5m, 180m, 45m, cut: 8);
        Box<NumericUpDown>("holdbackBox").Value = 7;
        Upload("3");

        Box<ComboBox>("PTNBox").SelectedItem = "4";
        // Answering No to the confirmation for channel 4 sends nothing, so the send queue is still
        // empty.
        window.Answer(Window.No).Click("button1");
        Assert.Empty(window.Rail.toSend);

        // The boxes are overwritten with other values first, so the checks can only pass if the
        // download brought channel 3's values back.
        Profile(1m, 50m, 60m);
        Download("3");
        // Traced: r1 2.5 and r8 -0.01 come from the cut of 8, l4 180 and t8 45 come from Profile,
        // and holdback 7 comes from the box set before the upload.
        Assert.Equal(new[] { 2.5m, -0.01m, 180m, 45m, 7m }, new[] { "r1box", "r8box", "l4box", "t8box", "holdbackBox" }.Select(b => Box<NumericUpDown>(b).Value));
    }

    [Fact]
    public void StartRunsTheProgramOnTheLivePlotAndStopStopsIt()
    {
        Connected();
        Profile(10m, 300m, 60m);
        Upload("2");
        // button2 starts the uploaded program. The step label moves to 1 and the power bar rises
        // above 0.
        window.Click("button2");
        Assert.True(Window.Pump(() => Step == "Step: 1" && Box<ProgressBar>("PowerProgress").Value > 0));
        // The live set point must climb above the room reading of 22 as the ramp of 10 toward 300
        // runs.
        Assert.True(Window.Pump(() => window.Rail.CurrentSetPoint > 22));
        // The plot's top-left pixel, read off the screen, must turn LightGray once the run is
        // being drawn.
        Assert.True(Window.Pump(() => window.Plot().GetPixel(0, 0).ToArgb() == Color.LightGray.ToArgb()));

        // After stopping, the rail is no longer running and the step label falls back to 0.
        window.Click("button3");
        Assert.False(window.Rail.IsRunning);
        Assert.True(Window.Pump(() => Step == "Step: 0"));
    }

    [Fact]
    public void AFallingStepEndsTheRunWithProcessHasFinished()
    {
        Connected();
        // With a cut of 2, only step 1 heats, to 40 with a dwell of 1, and step 2's ramp of -0.01
        // ends the program. The finishing dialog must come within 10 s.
        Profile(10m, 40m, 1m, cut: 2);
        Upload("1");
        window.Click("button2");
        Assert.True(Window.Pump(() => window.Dialogs.Contains("Done: Process has finished."), 10000));
        Assert.False(window.Rail.IsRunning);
    }

    [Fact]
    public void AnEmergencyStopsARunThatFallsBehindTheSetPoint()
    {
        Connected();
        Profile(10m, 400m, 60m);
        Upload("6");
        // The emergency stop is armed with a 5 degree limit. The readings stay at 22, so the set
        // point ramping toward 400 soon leaves them behind by more than that, within the 15 s
        // allowed.
        Box<CheckBox>("EmergencyShutdownBox").Checked = true;
        Box<NumericUpDown>("EmergencyShutdownValueBox").Value = 5;
        window.Click("button2");
        Assert.True(Window.Pump(() => window.Dialogs.Any(d => d.StartsWith("Emergency shutdown")), 15000));
        Assert.False(window.Rail.IsRunning);
        Assert.True(Window.Pump(() => Step == "Step: 0"));
    }

    [Fact]
    public void SmartPreheatingRunsItsOwnChannelFirstThenThePtn()
    {
        Connected();
        Box<CheckBox>("preheatingEnableBox").Checked = true;
        // The preheating channel and the PTN are both 0. START is refused with one dialog and no
        // run begins.
        Box<ComboBox>("PTNBox").SelectedItem = "0";
        Box<ComboBox>("preheatingChanneBox").SelectedItem = "0";
        window.Click("button2");
        Assert.Equal("Invalid preheating channel selected: You cannot use the same channel for the preheating stage and the target profile.", window.Dialogs.Single());
        Assert.False(window.Rail.IsRunning);

        Box<ComboBox>("preheatingChanneBox").SelectedItem = "9";
        window.Click("button2");
        // With preheating on channel 9, START selects channel 9 first and enables the preheating
        // timer, instead of starting the PTN.
        Assert.Equal("9", window.Rail.CurrentChannel);
        Assert.True(window.Get<System.Windows.Forms.Timer>("preheatingTimer").Enabled);
        Assert.True(Window.Pump(() => Step == "Step: 1"));

        // The readings stay at room temperature, so ten ticks of the preheating timer settle it.
        for (var tick = 0; tick < 10 && window.Rail.CurrentChannel == "9"; tick++)
            window.Call("preheatingTimer_Tick");
        // After the handover, the PTN's channel 0 is running and the preheating timer is off.
        Assert.Equal("0", window.Rail.CurrentChannel);
        Assert.True(window.Rail.IsRunning);
        Assert.False(window.Get<System.Windows.Forms.Timer>("preheatingTimer").Enabled);

        // The stopped preheating channel's falling step does not end the PTN's run, which counts its own steps.
        Assert.True(Window.Pump(() => Step == "Step: 1" && window.Rail.CurrentSetPoint > 22));
        Assert.True(window.Rail.IsRunning);
        Assert.DoesNotContain("Done: Process has finished.", window.Dialogs);
    }

    [Fact]
    public void SmartPreheatingHandsOverAtTheTickLimitWhenTheReadingRoseAboveItsStart()
    {
        // START before the first reading is read takes 0 as the start temperature.
        Connect();
        Box<CheckBox>("preheatingEnableBox").Checked = true;
        Box<ComboBox>("PTNBox").SelectedItem = "0";
        Box<ComboBox>("preheatingChanneBox").SelectedItem = "9";
        window.Click("button2");
        // Waits until the first reading of 22 has arrived, which is above the start value of 0.
        Assert.True(Window.Pump(() => Box<Label>("CurrentTemperatureLabel").Text == "22°C"));

        var tick = 0;
        // tick counts each call, including the one that switches the channel. A result of
        // MAX_PREHEATING_CYCLES + 1 means the call after the limit performs the handover.
        for (; tick < 50 && window.Rail.CurrentChannel == "9"; tick++)
            window.Call("preheatingTimer_Tick");
        Assert.Equal(MainWindow.MAX_PREHEATING_CYCLES + 1, tick);
        Assert.Equal("0", window.Rail.CurrentChannel);
    }

    [Fact]
    public void AvailablePortsAreTheMachinesSerialDevices()
    {
        // Every name GetAvailablePorts returns must be an existing file path. Assert.All passes on
        // an empty list, so a machine with no serial devices passes too.
        Assert.All(new CommRail().GetAvailablePorts(), port => Assert.True(File.Exists(port)));
    }
}
