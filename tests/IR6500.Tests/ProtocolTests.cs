using System.Globalization;
using System.Reflection;
using System.Text;
using IR6500Com;
using Xunit;

namespace IR6500.Tests;

/// <summary>The frames CommRail queues and how it reads the controller's answers.</summary>
public class ProtocolTests
{
    readonly CommRail rail = new();

    /// <summary>A write frame to address 0011 as the controller checks it.</summary>
    static string Write(string payload)
    {
        // The check byte is the XOR of the payload and ETX, leaving out EOT, the address and STX.
        // Example for "ch1": 0x63 ^ 0x68 = 0x0B, then ^ 0x31 = 0x3A, then ^ 0x03 = 0x39.
        var check = (payload + "\x03").Aggregate(0, (bcc, c) => bcc ^ c);
        return "\x04" + "0011\x02" + payload + "\x03" + (char)check;
    }

    List<string> Sent() => rail.toSend.Select(p => p.stringData).ToList();

    [Fact]
    public void ValuesArePaddedAndCheckedAsTheControllerExpects()
    {
        // Ramps are sent as a sign or a space plus two decimals: 5 becomes " 5.00", -1 becomes
        // "-1.00" and 2.5 becomes " 2.50". Set point, dwell and holdback are padded to three
        // digits: 80 becomes "080", 5 becomes "005" and 7 becomes "007".
        rail.UploadRampValue("1", "1", "5");
        rail.UploadRampValue("1", "2", "-1");
        rail.UploadRampValue("1", "3", "2.5");
        rail.UploadSetPoint("1", "4", "80");
        rail.UploadDwellTime("1", "5", "5");
        rail.UploadHbValue("1", "7");
        // Start queues its own "ch1" even though the uploads already selected channel 1, followed
        // by "#30001". Stop queues "#30000".
        rail.Start("1");
        rail.Stop();
        Assert.Equal(new[]
        {
            Write("ch1"), Write("r1 5.00"), Write("r2-1.00"), Write("r3 2.50"), Write("l4080"), Write("t5005"), Write("Hb007"),
            Write("ch1"), Write("#30001"), Write("#30000")
        }, Sent());
    }

    [Fact]
    public void UploadsSwitchChannelOnlyWhenTheChannelDiffers()
    {
        rail.UploadSetPoint("2", "1", "100");
        rail.UploadDwellTime("2", "1", "30");
        rail.UploadSetPoint("3", "1", "100");
        // Substring cuts the six leading characters, EOT plus the address plus STX, and the two
        // trailing ones, ETX and the check byte. Example: an 11-character frame gives Substring(6,
        // 3), which is "ch2".
        Assert.Equal(new[] { "ch2", "l1100", "t1030", "ch3", "l1100" }, Sent().Select(f => f.Substring(6, f.Length - 8)));
        Assert.Equal("3", rail.CurrentChannel);
    }

    /// <summary>
    /// The private receive method returns true once it has read something complete and false while
    /// it is still waiting.
    /// </summary>
    bool Receive(string bytes) =>
        (bool)typeof(CommRail).GetMethod("processRxBuffer", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rail, new object[] { bytes });

    [Fact]
    public void AnswersAreReadFromTheLastStxAndOnlyOnceAByteFollowsEtx()
    {
        // A whole frame with no byte after ETX is not parsed yet and queues nothing.
        Assert.False(Receive("\x02PV123\x03"));
        Assert.Empty(rail.responseQueue);

        // Parsing starts at the last STX, so "PV1" is dropped. The "X" stands where the check byte
        // goes.
        Assert.True(Receive("\x02PV1\x02SP250\x03X"));
        var answer = rail.responseQueue.Single();
        Assert.Equal(("SP", "250"), (answer.getType(), answer.getValue()));
        Assert.Equal(250m, rail.CurrentSetPoint);

        // ACK and NAK each count as complete but add no reply. Text without any STX returns false.
        Assert.True(Receive("\x06"));
        Assert.True(Receive("\x15"));
        Assert.False(Receive("PV1"));
        Assert.Single(rail.responseQueue);

        // The byte after ETX is the BCC, here 0x02: it starts no frame.
        Assert.True(Receive("\x02PV25\x03\x02"));
        Assert.Equal(25m, rail.CurrentTemperature);

        // The device's decimal point holds in a comma culture, and a reading that is no number
        // keeps the last one.
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.True(Receive("\x02SP25.5\x03X"));
            Assert.True(Receive("\x02PV----\x03X"));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
        // The comma culture did not break "25.5", and "----" left the earlier temperature of 25 in
        // place.
        Assert.Equal((25.5m, 25m), (rail.CurrentSetPoint, rail.CurrentTemperature));
    }

    [Fact]
    public void RepliesCarryTheChannelTheirReadWasQueuedFor()
    {
        using var controller = new StandIn();
        rail.Open(controller.Port, 9600);
        try
        {
            rail.RequestCurveFromChannel("1");
            rail.RequestCurveFromChannel("2");
            // The sender thread adds to the queue meanwhile, so it is read under its lock.
            List<string> Holdbacks()
            {
                lock (rail.responseQueue)
                    return rail.responseQueue.Where(r => r.getType() == "Hb").Select(r => r.getChannel()).ToList();
            }
            Assert.True(Window.Pump(() => Holdbacks().Count == 2));
            // Each holdback reply carries the channel of the read it answers, in the order the two
            // reads were queued.
            Assert.Equal(new[] { "1", "2" }, Holdbacks());
        }
        finally
        {
            rail.Close();
        }
    }
}
