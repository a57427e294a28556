/*
 * Tests preset storage and the curve plot through the shown main window. The constructor clears
 * the profile database and stores one preset through ProfileStorage before the window opens, so
 * every test starts with exactly that preset listed. The tests read the plot back as a screenshot,
 * counting pixels of a colour or taking each column's first black pixel as the curve. The save
 * dialog is driven by queued answers, and stored results are checked by opening ProfileStorage
 * again.
 */
using System.Drawing;
using System.Windows.Forms;
using IR6500Com;
using IR6500Com.Entities;
using Xunit;

namespace IR6500.Tests;

public class ProfileTests : IDisposable
{
    readonly Window window;

    public ProfileTests()
    {
        // File.Delete does not throw when the file is absent, so the first run and later runs
        // start alike.
        File.Delete(Window.Database);
        // The preset is stored and the storage disposed before the window is built, which lets the
        // start-up preset list already contain it.
        using (var storage = new ProfileStorage())
            storage.StoreProfile(Stored("Lead-free", "2.50", "200", "45"));
        window = new Window();
    }

    public void Dispose() => window.Dispose();

    /// <summary>
    /// All eight steps share one ramp, set point and dwell, with holdback 15, emergency stop on and
    /// a max delta of 30. These are the values the load test expects back in the boxes.
    /// </summary>
    static Profile Stored(string name, string ramp, string setPoint, string dwell) => new Profile
    {
        Name = name,
        R1 = ramp, R2 = ramp, R3 = ramp, R4 = ramp, R5 = ramp, R6 = ramp, R7 = ramp, R8 = ramp,
        L1 = setPoint, L2 = setPoint, L3 = setPoint, L4 = setPoint, L5 = setPoint, L6 = setPoint, L7 = setPoint, L8 = setPoint,
        T1 = dwell, T2 = dwell, T3 = dwell, T4 = dwell, T5 = dwell, T6 = dwell, T7 = dwell, T8 = dwell,
        Hb = "15", EmergencyStop = true, MaxDelta = "30"
    };

    /// <summary>
    /// Colours are compared by ToArgb, because a named Color and the same colour read from a bitmap
    /// are not equal under Color's own equality.
    /// </summary>
    static int Count(Bitmap plot, Color color) =>
        Enumerable.Range(0, plot.Width).Sum(x => Enumerable.Range(0, plot.Height).Count(y => plot.GetPixel(x, y).ToArgb() == color.ToArgb()));

    [Fact]
    public void StartTitlesTheWindowDrawsTheCurveAndListsStoredPresets()
    {
        Assert.Equal("IR6500 Controller by Greyfield Bench Works version 1.5", window.Form.Text);
        // Since the database was cleared, the single stored preset is the whole list.
        Assert.Equal(new[] { "Lead-free" }, window.Get<ComboBox>("PresetCombo").Items.Cast<string>());
        var plot = window.Plot();
        Assert.True(Count(plot, Color.Aqua) > 0 && Count(plot, Color.Black) > 0);
    }

    /// <summary>The height of the curve's first pixel in each column.</summary>
    static string Curve(Bitmap plot) => string.Join(",", Enumerable.Range(0, plot.Width)
        .Select(x => Enumerable.Range(0, plot.Height).FirstOrDefault(y => plot.GetPixel(x, y).ToArgb() == Color.Black.ToArgb())));

    [Fact]
    public void ValuesArrowsAndRefreshRedrawTheCurve()
    {
        // A column with no black pixel gives 0, because FirstOrDefault on an int yields 0. The
        // curve string therefore has one entry for every column.
        var before = Curve(window.Plot());
        window.Get<NumericUpDown>("l1box").Value = 120;
        var higher = Curve(window.Plot());
        Assert.NotEqual(before, higher);

        // Each arrow button is compared with the curve just before its own click, so each must
        // change the drawing on its own.
        foreach (var arrow in new[] { "UP", "button5", "button6", "button7" })
        {
            var last = Curve(window.Plot());
            window.Click(arrow);
            Assert.NotEqual(last, Curve(window.Plot()));
        }

        // Painting white straight onto the picture box wipes the screen image without changing the
        // window's state, so the Aqua count drops to 0.
        using (var g = window.Get<PictureBox>("CurvePlot").CreateGraphics())
            g.Clear(Color.White);
        Assert.Equal(0, Count(window.Plot(), Color.Aqua));
        window.Click("CurvePlotRefreshButton");
        // Refresh must redraw the curve exactly as it was after l1 was raised, even though the
        // arrow clicks in between had changed it.
        Assert.Equal(higher, Curve(window.Plot()));
    }

    /// <summary>
    /// Queues the answers before clicking, because the click opens a modal dialog and only returns
    /// once the harness's timer has answered it. The first answer types the name into the save
    /// dialog, and any further answers handle the dialogs that follow.
    /// </summary>
    void Store(string name, params Action<Form>[] then) => window.Answer(dialog =>
    {
        ((SaveProfileWindow)dialog).ProfileNameBox.Text = name;
        // AcceptButton is the dialog's OK button, which closes it with DialogResult.OK.
        dialog.AcceptButton.PerformClick();
    }).Answer(then).Click("StoreProfileButton");

    [Fact]
    public void StoreSavesANewPresetUpdatesAnExistingOneAndRejectsAnEmptyName()
    {
        // Only l8 and the emergency flag are changed. The other stored values are the window's
        // defaults: ramp 1.00, set point 50, dwell 60, holdback 60 and max delta 25.
        window.Get<NumericUpDown>("l8box").Value = 240;
        window.Get<CheckBox>("EmergencyShutdownBox").Checked = true;
        Store("Leaded");
        Assert.Contains("Leaded", window.Get<ComboBox>("PresetCombo").Items.Cast<string>());
        using (var storage = new ProfileStorage())
        {
            var profile = storage.FetchProfile("Leaded");
            Assert.Equal(("1.00", "50", "240", "60", "60", true, "25"), (profile.R1, profile.L1, profile.L8, profile.T8, profile.Hb, profile.EmergencyStop, profile.MaxDelta));
        }

        window.Get<NumericUpDown>("r1box").Value = 3.50m;
        // Saving under an existing name asks "Update existing profile?". The Yes answer overwrites
        // the entry, so one "Leaded" remains with R1 "3.50".
        Store("Leaded", Window.Yes);
        Assert.EndsWith("Update existing profile?", window.Dialogs.Last());
        using (var storage = new ProfileStorage())
            Assert.Equal(new[] { "3.50" }, storage.FetchAllProfiles().Where(p => p.Name == "Leaded").Select(p => p.R1));

        // An empty name is rejected with its own dialog after the save dialog closes.
        Store("");
        Assert.Equal("Invalid Name: Profile name is invalid.", window.Dialogs.Last());

        // Cancelling the save dialog stores nothing, so only Lead-free and Leaded remain.
        window.Answer(dialog => dialog.CancelButton.PerformClick()).Click("StoreProfileButton");
        Assert.Equal(2, new ProfileStorage().FetchAllProfiles().Count);
    }

    [Fact]
    public void LoadFillsTheBoxesFromTheChosenPresetAndNeedsAChoice()
    {
        // Loading with nothing chosen gives a single error dialog and changes no box.
        window.Click("LoadPresetButton");
        Assert.Equal("Error: No preset selected. Please select the preset to load.", window.Dialogs.Single());

        window.Get<ComboBox>("PresetCombo").SelectedItem = "Lead-free";
        window.Click("LoadPresetButton");
        // The stored strings "2.50", "200", "45", "15" and "30" come back as numbers in the step,
        // holdback and emergency boxes, and the emergency flag is ticked.
        Assert.Equal(2.50m, window.Get<NumericUpDown>("r1box").Value);
        Assert.Equal(200m, window.Get<NumericUpDown>("l4box").Value);
        Assert.Equal(45m, window.Get<NumericUpDown>("t8box").Value);
        Assert.Equal(15m, window.Get<NumericUpDown>("holdbackBox").Value);
        Assert.True(window.Get<CheckBox>("EmergencyShutdownBox").Checked);
        Assert.Equal(30m, window.Get<NumericUpDown>("EmergencyShutdownValueBox").Value);
    }

    [Fact]
    public void ExtendedProfilesKeepTheirStepsAndAStepNeedsNoBedTemperature()
    {
        // Stores a two-step extended profile where only the first step has a bed temperature.
        using (var storage = new ProfileStorage())
            storage.StoreProfile(new ExtendedProfile
            {
                Name = "Two stage",
                Steps = new List<ExtendedProfileStep>
                {
                    new() { Name = "Soak", Ramp = "1.00", Temperature = "150", Dwell = "90", BedTemperature = "120", WaitForBed = true },
                    new() { Name = "Reflow", Ramp = "0.50", Temperature = "230", Dwell = "30" }
                }
            });

        using (var storage = new ProfileStorage())
        {
            Assert.True(storage.ExtendedProfileExists("Two stage"));
            // A plain preset of the same database does not count as an extended profile.
            Assert.False(storage.ExtendedProfileExists("Lead-free"));
            // The steps are sorted by Id before comparing, so the check does not depend on the
            // order the fetch returns them in.
            var steps = storage.FetchExtendedProfile("Two stage").Steps.OrderBy(s => s.Id).ToList();
            Assert.Equal(new[] { "Soak", "Reflow" }, steps.Select(s => s.Name));
            // A step stored without a bed temperature reads back as null, not as an empty string.
            Assert.Equal(new[] { "120", null }, steps.Select(s => s.BedTemperature));
        }
    }
}
