using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using IR6500;
using IR6500Com;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IR6500.Tests;

/// <summary>The program's main window, shown under the display, with its private parts at hand.</summary>
public sealed class Window : IDisposable
{
    public static readonly string Database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profiles.dat");
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

    public MainWindow Form { get; } = new MainWindow();
    public List<string> Dialogs { get; } = new();
    readonly Queue<Action<Form>> answers = new();
    readonly System.Windows.Forms.Timer answerer = new() { Interval = 50 };

    public Window()
    {
        answerer.Tick += (_, _) => AnswerDialog();
        answerer.Start();
        Form.Show();
        // The first paint comes some 300 ms after Show here; the plot timer draws after it.
        Wait(700);
        Pump(() => !Get<System.Windows.Forms.Timer>("PlotUpdateTimer").Enabled);
    }

    public CommRail Rail => Get<CommRail>("rail");

    public T Get<T>(string field) => (T)typeof(MainWindow).GetField(field, Private).GetValue(Form);

    public void Call(string handler) => typeof(MainWindow).GetMethod(handler, Private).Invoke(Form, new object[] { Form, EventArgs.Empty });

    public void Click(string button) => Get<Button>(button).PerformClick();

    /// <summary>Queues what is done to the next modal window; one that finds none left gets OK.</summary>
    public Window Answer(params Action<Form>[] next)
    {
        foreach (var answer in next)
            answers.Enqueue(answer);
        return this;
    }

    public static void Yes(Form dialog) => dialog.DialogResult = DialogResult.Yes;

    public static void No(Form dialog) => dialog.DialogResult = DialogResult.No;

    void AnswerDialog()
    {
        var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f != Form);
        if (dialog == null)
            return;
        var text = dialog.GetType().GetField("msgbox_text", Private)?.GetValue(dialog);
        Dialogs.Add(dialog.Text + (text == null ? "" : ": " + text));
        (answers.Count > 0 ? answers.Dequeue() : f => f.DialogResult = DialogResult.OK)(dialog);
    }

    /// <summary>Runs the window's events until the condition holds; false when it did not in time.</summary>
    public static bool Pump(Func<bool> until, int milliseconds = 5000)
    {
        var watch = Stopwatch.StartNew();
        while (!until())
        {
            if (watch.ElapsedMilliseconds > milliseconds)
                return false;
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return true;
    }

    public static void Wait(int milliseconds) => Pump(() => false, milliseconds);

    /// <summary>What the curve plot shows on the screen now.</summary>
    public Bitmap Plot()
    {
        Application.DoEvents();
        var plot = Get<PictureBox>("CurvePlot");
        var shot = new Bitmap(plot.Width, plot.Height);
        using (var g = Graphics.FromImage(shot))
            g.CopyFromScreen(plot.PointToScreen(Point.Empty), Point.Empty, plot.Size);
        return shot;
    }

    public void Dispose()
    {
        answerer.Stop();
        Rail.Close();
        Form.Close();
        Form.Dispose();
        Application.DoEvents();
    }
}

/// <summary>stubs/controller.py on a pseudo-terminal of its own; the process needs stubs/serialshim.so preloaded.</summary>
public sealed class StandIn : IDisposable
{
    public string Port { get; } = Path.Combine(Path.GetTempPath(), "ir6500-test-" + Guid.NewGuid().ToString("N").Substring(0, 8));
    readonly Process process;

    public StandIn()
    {
        var root = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(root, "stubs")))
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        process = Process.Start(new ProcessStartInfo("python3", $"{root}/stubs/controller.py {Port}") { UseShellExecute = false, RedirectStandardOutput = true });
        process.StandardOutput.ReadLine();
    }

    public void Dispose()
    {
        process.Kill();
        process.WaitForExit();
        File.Delete(Port);
    }
}
