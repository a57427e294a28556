/*
 * Main window of a controller for an 8-step temperature profile device, which it reaches through
 * one CommRail object. Button handlers check the link and then queue requests on the rail: open,
 * close, download a channel's curve, upload the edited profile, start and stop. UI timers poll the
 * rail's state and queues. One shows the link status, one shows the queue sizes and step, and one
 * takes a single response per tick and sends it by its type letter into the profile boxes and live
 * readouts. Another draws live temperature each second and runs the emergency shutdown check.
 * While idle, the plot shows the profile drawn from the ramp, set point and dwell boxes; while
 * running, it becomes a strip chart. Profiles are saved to and loaded from ProfileStorage by name,
 * and optional preheating runs a fixed curve on a second channel until readings level off, then
 * starts the target channel.
 */
using IR6500Com;
using IR6500Com.Responses;
using NLog;
using NLog.Config;
using NLog.Targets;
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using IR6500Com.Entities;
using Microsoft.EntityFrameworkCore;
using System.Drawing;
using System.Globalization;
using System.Media;
using System.Threading;

namespace IR6500
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// The only link to the device; handlers and timers read its IsOpen, IsConnecting and
        /// IsRunning state and its toSend and responseQueue queues, locking a queue before changing
        /// it.
        /// </summary>
        private CommRail rail = new CommRail();

        /// <summary>
        /// Pixel shift for the idle profile plot: xOffset is where the first segment starts, and
        /// yOffset is added to the plot height, so a larger value draws the curve lower.
        /// </summary>
        private int xOffset = 10;
        private int yOffset = 25;

        /// <summary>
        /// Latest readings, parsed from 'P' and "SP" responses; the live plot, the emergency check
        /// and preheating all read them.
        /// </summary>
        private decimal currentTemperature;
        private decimal currentSetValue;

        /// <summary>
        /// Consecutive one-second ProcessTimer ticks on which the set point exceeded the reading by
        /// more than the max delta.
        /// </summary>
        private int emergencyAlarmCounter;
        /// <summary>
        /// X pixel of the live strip chart; 0 means the next live draw clears the plot first, and
        /// each live draw moves it one pixel right.
        /// </summary>
        private int processTimeStep;

        /// <summary>
        /// Pixels the arrow buttons move the profile plot per click.
        /// </summary>
        private int scrollSpeed = 4;

        /// <summary>
        /// Step last reported by an "SE" response; UpdateCurrentStep compares new reports against
        /// it to detect progress and the end of a run.
        /// </summary>
        private decimal CurrentStep = 0;

        /// <summary>
        /// Obtained before Form1_Load installs the logging configuration; NLog applies a newly set
        /// configuration to loggers that already exist.
        /// </summary>
        private static Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Preheating timer ticks since preheating started, compared with MAX_PREHEATING_CYCLES.
        /// </summary>
        private int preheatingTimeElapsed = 0;
        // 45 * 10 / 60 = 7.5 = 7.30 min
        public const int MAX_PREHEATING_CYCLES = 45;
        /// <summary>
        /// False after each Connect click until the first response is handled, so the "connected"
        /// sound plays once per connection.
        /// </summary>
        private bool lastConnectionStatus = false;
        /// <summary>
        /// Reading taken when preheating starts; readings more than 5 above it hold back the
        /// stability check until the cycle limit.
        /// </summary>
        private decimal preheatingInitialTemp = 0;

        /// <summary>
        /// One reading per preheating tick, cleared when preheating starts; the stability test
        /// looks only at the last five.
        /// </summary>
        List<decimal> temperatureHistory = new List<decimal>();

        public MainWindow()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Plays snd/&lt;soundName&gt;.wav from the application folder without waiting for it to
        /// finish; a missing file is silently skipped, so sounds are optional.
        /// </summary>
        private void PlaySound(string soundName)
        {
            string wavFile = Path.Join(AppDomain.CurrentDomain.BaseDirectory, "/snd/" + soundName + ".wav");

            if (!File.Exists(wavFile))
            {
                return;
            }

            using (SoundPlayer player = new SoundPlayer(wavFile))
            {
                player.Play();
            }
        }

        /// <summary>
        /// Sets up logging for every level from Trace to Fatal, both to a file in the roaming
        /// application data folder and to the console. It then selects defaults, draws the idle
        /// profile and fills the preset list.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            LoggingConfiguration config = new LoggingConfiguration();

            string logFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ReworkPro.log");

            FileTarget logfile = new FileTarget("logfile") { FileName = logFilePath };

            ConsoleTarget logconsole = new ConsoleTarget("logconsole");

            config.AddRule(NLog.LogLevel.Trace, NLog.LogLevel.Fatal, logfile, "*");

            config.AddRule(NLog.LogLevel.Trace, NLog.LogLevel.Fatal, logconsole, "*");

            NLog.LogManager.Configuration = config;

            // These combos are drop-down lists, so their Text is the selected item; index 0 makes
            // channel "0" the default target and preheating channel.
            PTNBox.SelectedIndex = 0;
            preheatingChanneBox.SelectedIndex = 0;
            PresetCombo.SelectedIndex = 0;

            // Called without arguments, RepaintPlot uses its defaults 10 and 25, which match the
            // start values of xOffset and yOffset.
            RepaintPlot();

            this.DoubleBuffered = true;
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            UpdateStyles();

            // Clearing and refilling the preset items drops the selection made above, so
            // PresetCombo starts with empty text until the user picks a stored name.
            UpdateProfileList();

            var version = "1.5";

            Text = "IR6500 Controller by Greyfield Bench Works version " + version;

            Logger.Info("version " + version + " started.");
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refuses a second open. Otherwise it clears lastConnectionStatus so the next response
        /// plays the connected sound, and opens the named port at the chosen rate. A rate that is
        /// not a number makes int.Parse throw, and the catch shows that like a port failure.
        /// </summary>
        private void ConnectButton_Click(object sender, EventArgs e)
        {
            if (rail.IsOpen())
            {
                MessageBox.Show(this, "Already connected.");
                return;
            }
            try
            {
                this.lastConnectionStatus = false;
                this.StatusTextCom.Text = "Connecting...";
                rail.Open(PortNameBox.Text, int.Parse(PortBitRateBox.Text));
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, "ERROR: " + exc.Message, "Connection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closing is refused while not open or while a process runs. After closing, requests that
        /// were not yet sent are dropped under the queue's lock, so a later connection starts with
        /// an empty send queue.
        /// </summary>
        private void DisconnectButton_Click(object sender, EventArgs e)
        {
            if (!rail.IsOpen())
            {
                MessageBox.Show(this, "Not connected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (rail.IsRunning)
            {
                MessageBox.Show(this, "The process is in progress. Stop the process before disconnecting.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            rail.Close();
            lock (rail.toSend)
                rail.toSend.Clear();
            PlaySound("disconnected");
        }

        /// <summary>
        /// Runs once a second; IsConnecting is checked before IsOpen, so an opening link shows
        /// "CONNECTING..." even if it already reports open.
        /// </summary>
        private void ConnectionStatusTimer_Tick(object sender, EventArgs e)
        {

            if (rail.IsConnecting)
            {
                this.StatusTextCom.Text = "CONNECTING...";
                return;
            }
            if (rail.IsOpen())
            {
                this.StatusTextCom.Text = "CONNECTED";
                return;
            }
            this.StatusTextCom.Text = "NOT CONNECTED";
        }

        /// <summary>
        /// Shows the last reported step and the sizes of the receive and send queues; with both
        /// bars' Maximum at 25, for example 30 queued requests show as a full TX bar.
        /// </summary>
        private void BufferTimer_Tick(object sender, EventArgs e)
        {
            BufferInfoText.Text = "Step: " + this.CurrentStep.ToString();

            // A ProgressBar throws on a value out of range, so the counts are clamped to each bar's
            // Maximum.
            this.BufferLoadBar.Value = Math.Clamp(rail.responseQueue.Count, 0, this.BufferLoadBar.Maximum);
            this.WriteBufferProgressBar.Value = Math.Clamp(rail.toSend.Count, 0, this.WriteBufferProgressBar.Maximum);
        }

        private void PNTBox_TextChanged(object sender, EventArgs e)
        {

        }


        private void domainUpDown1_SelectedItemChanged(object sender, EventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every ramp, set point, dwell and holdback box raises this, including when a response or
        /// LoadProfile writes the value, so each change redraws. While a process runs, it adds a
        /// live column instead.
        /// </summary>
        private void ProfileValueChanged(object sender, EventArgs e)
        {
            RepaintPlot(xOffset, yOffset);
        }

        /// <summary>
        /// Only queues the request; the channel's values arrive later as 'r', 'l', 't' and 'H'
        /// responses, which ResponseReaderTimer_Tick writes into the boxes.
        /// </summary>
        private void DownloadButton_Click(object sender, EventArgs e)
        {
            if (!rail.IsOpen())
            {
                MessageBox.Show(this, "Not connected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            rail.RequestCurveFromChannel(PTNBox.Text);
        }

        /// <summary>
        /// Handles at most one response per 20 ms tick. The Count check is made before taking the
        /// lock, and the dequeue happens inside it.
        /// </summary>
        private void ResponseReaderTimer_Tick(object sender, EventArgs e)
        {
            if (!rail.IsOpen())
            {
                return;
            }

            if (rail.responseQueue.Count == 0)
            {
                return;
            }

            GenericResponse rsp;
            lock (rail.responseQueue)
                rsp = rail.responseQueue.Dequeue();

            // The first character of the type picks the handler; step handlers then use the whole
            // type, such as "r3", to pick the box, and unknown letters are dropped.
            char responseType = rsp.getType()[0];

            switch (responseType)
            {
                case 'r':
                    UpdateRampSpeed(rsp.getType(), rsp.getValue(), rsp.getChannel());
                    break;
                case 'l':
                    updateSetPoint(rsp.getType(), rsp.getValue(), rsp.getChannel());
                    break;
                case 't':
                    updateDwellTime(rsp.getType(), rsp.getValue(), rsp.getChannel());
                    break;
                case 'H':
                    updateHoldback(rsp.getType(), rsp.getValue(), rsp.getChannel());
                    break;
                case 'P':
                    updateCurrentTemperature(rsp.getType(), rsp.getValue());
                    break;
                case 'S':
                    if (rsp.getType() == "SE")
                    {
                        UpdateCurrentStep(rsp.getType(), rsp.getValue());
                    }
                    if (rsp.getType() == "SP")
                    {
                        updateCurrentSetPoint(rsp.getType(), rsp.getValue());
                    }
                    break;
                case 'O':
                    updateOutputPower(rsp.getType(), rsp.getValue());
                    break;
            }

            // Any handled response counts as proof of a live link, and that is the only place the
            // connected sound is played.
            if (!lastConnectionStatus)
            {
                lastConnectionStatus = true;
                PlaySound("connected");
            }

        }

        /// <summary>
        /// Steps are compared as whole thousandths. From 2 to 3, 2000 &lt; 3000, so the step sound
        /// plays. From 8 back to 0, 8000 &gt; 0, so the run is taken as finished: the rail is
        /// stopped and the user is told. Equal reports only store the value.
        /// </summary>
        private void UpdateCurrentStep(string type, string data)
        {
            int previousStep = Convert.ToInt32(this.CurrentStep * 1000);

            int reportedStep = Convert.ToInt32(decimal.Parse(data, CultureInfo.InvariantCulture) * 1000);

            if (previousStep < reportedStep)
            {
                PlaySound("step_updated");
            }
            if (previousStep > reportedStep)
            {
                rail.Stop();
                // Stored before the modal message box, because timers keep ticking while it is
                // open; a repeated lower report would otherwise be seen as another drop and stop
                // again.
                this.CurrentStep = decimal.Parse(data, CultureInfo.InvariantCulture);
                PlaySound("process_completed");
                MessageBox.Show(this, "Process has finished.", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


            this.CurrentStep = decimal.Parse(data, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// PowerProgress keeps the default 0 to 100 range. Convert.ToInt32 rounds half to even, so
        /// "42.5" shows 42. A value that is out of range or not a number is logged, and the bar
        /// keeps its old value.
        /// </summary>
        private void updateOutputPower(string type, string data)
        {
            try
            {
                PowerProgress.Value = Convert.ToInt32(decimal.Parse(data, CultureInfo.InvariantCulture));
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }
        }

        /// <summary>
        /// The label shows the received text with every '.' and space removed, and the number kept
        /// for the plot and the emergency check is parsed with a point as decimal separator.
        /// </summary>
        private void updateCurrentSetPoint(string type, string data)
        {
            this.CurrentSetpointLabel.Text = data.Replace(".", "").Replace(" ", "") + "°C";
            currentSetValue = decimal.Parse(data, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The label is changed before parsing, so a reading that fails to parse still updates the
        /// label while currentTemperature keeps its previous value.
        /// </summary>
        private void updateCurrentTemperature(string type, string data)
        {
            this.CurrentTemperatureLabel.Text = data.Replace(".", "").Replace(" ", "") + "°C";
            try
            {
                currentTemperature = decimal.Parse(data, CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                Logger.Error(e.Message);
            }
        }

        /// <summary>
        /// The channel argument is not checked, so a holdback reply for any channel fills the
        /// single holdback box.
        /// </summary>
        private void updateHoldback(string type, string data, string channel)
        {
            this.holdbackBox.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The type's number picks the step box, as "t4" goes to t4box; types outside t1 to t8 are
        /// ignored, and replies from any channel fill the same boxes.
        /// </summary>
        private void updateDwellTime(string type, string data, string channel)
        {
            switch (type)
            {
                case "t1":
                    this.t1box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "t2":
                    this.t2box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "t3":
                    this.t3box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "t4":
                    this.t4box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "t5":
                    this.t5box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "t6":
                    this.t6box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "t7":
                    this.t7box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "t8":
                    this.t8box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
            }
        }

        /// <summary>
        /// Same routing as the dwell times, for "l1" to "l8"; a box rejects a value outside its 1
        /// to 400 range by throwing.
        /// </summary>
        private void updateSetPoint(string type, string data, string channel)
        {
            switch (type)
            {
                case "l1":
                    this.l1box.Value = decimal.Parse(data, CultureInfo.InvariantCulture); break;
                case "l2":
                    this.l2box.Value = decimal.Parse(data, CultureInfo.InvariantCulture); break;
                case "l3":
                    this.l3box.Value = decimal.Parse(data, CultureInfo.InvariantCulture); break;
                case "l4":
                    this.l4box.Value = decimal.Parse(data, CultureInfo.InvariantCulture); break;
                case "l5":
                    this.l5box.Value = decimal.Parse(data, CultureInfo.InvariantCulture); break;
                case "l6":
                    this.l6box.Value = decimal.Parse(data, CultureInfo.InvariantCulture); break;
                case "l7":
                    this.l7box.Value = decimal.Parse(data, CultureInfo.InvariantCulture); break;
                case "l8":
                    this.l8box.Value = decimal.Parse(data, CultureInfo.InvariantCulture); break;


            }
        }

        /// <summary>
        /// Same routing for "r1" to "r8"; the ramp boxes accept -0.01 to 10 in steps of 0.01.
        /// </summary>
        private void UpdateRampSpeed(string type, string data, string channel)
        {
            switch (type)
            {
                case "r1":
                    this.r1box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "r2":
                    this.r2box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "r3":
                    this.r3box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "r4":
                    this.r4box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "r5":
                    this.r5box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "r6":
                    this.r6box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "r7":
                    this.r7box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;
                case "r8":
                    this.r8box.Value = decimal.Parse(data, CultureInfo.InvariantCulture);
                    break;


            }
        }

        /// <summary>
        /// Start is refused when not connected and ignored while a process runs.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!rail.IsOpen())
            {
                MessageBox.Show(this, "Not connected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }
            if(rail.IsRunning == true)
            {
                return;
            }
            // With preheating on, the target channel is not started here. A fixed curve goes to
            // the preheating channel: step 1 ramps at 1.00 to 5 and dwells 600, and step 2 has
            // ramp -0.01, which RepaintPlot also treats as the end of a curve.
            // preheatingTimer_Tick later starts the target channel.
            if (preheatingEnableBox.Checked == true )
            {
                // Both combos hold the same "0" to "9" texts, so equal text means the same
                // channel, and its curve would be overwritten by the preheating upload.
                if (preheatingChanneBox.Text == PTNBox.Text)
                {
                    MessageBox.Show(this, "You cannot use the same channel for the preheating stage and the target profile.", "Invalid preheating channel selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                rail.UploadSetPoint(preheatingChanneBox.Text, "1", "5");
                rail.UploadDwellTime(preheatingChanneBox.Text, "1", "600");
                rail.UploadRampValue(preheatingChanneBox.Text, "1", "1.00");
                rail.UploadRampValue(preheatingChanneBox.Text, "2", "-0.01");
                rail.Start(preheatingChanneBox.Text);
                preheatingTimeElapsed = 0;
                temperatureHistory.Clear();
                preheatingInitialTemp = currentTemperature;
                preheatingTimer.Enabled = true;
                PlaySound("preheating_started");
                return;
            }
            rail.Start(PTNBox.Text);
            // Zero makes the next live draw clear the plot and start again at the left edge.
            processTimeStep = 0;
        }

        /// <summary>
        /// Stopping also halts the preheating timer, so a stopped preheat cannot start the target
        /// channel on a later tick.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (!rail.IsOpen())
            {
                MessageBox.Show(this, "Not connected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }
            rail.Stop();
            PowerProgress.Value = 0;
            preheatingTimer.Stop();
        }

        private void CurvePlotRefreshButton_Click(object sender, EventArgs e)
        {
            // Redraws with the current arrow offsets, not the defaults.
            RepaintPlot(xOffset, yOffset);
            using ProfileStorage storage = new ProfileStorage();
        }

        /// <summary>
        /// Draws on a Graphics taken from the control, which is not kept; the next paint of the
        /// control erases it, which is why Paint and the one-shot timer redraw. One degree is one
        /// pixel up from Height plus yOffset, and one second of dwell or ramp length is one pixel
        /// across.
        /// </summary>
        private void RepaintPlot(int xOffset = 10, int yOffset = 25)
        {
            // While a process runs, any redraw request becomes one more live column, and the
            // profile is not drawn.
            if (rail.IsRunning)
            {
                PlotCurrentTemperature();
                return;
            }
            using Graphics g = this.CurvePlot.CreateGraphics();

            g.Clear(Color.Aqua);

            int width = this.CurvePlot.Width;

            int height = this.CurvePlot.Height + yOffset;

            int leftPosition = xOffset;

            // Step 1 starts from 0 degrees at xOffset. With the defaults of ramp 1.00, 50 degrees
            // and 60 s, the ramp spans x 10 to 60 and the dwell spans 60 to 120, where step 2
            // begins.
            decimal ramp = this.r1box.Value;
            int setPoint = Convert.ToInt32(l1box.Value);
            int previousSetPoint = 0;
            int dwellTime = Convert.ToInt32(t1box.Value);

            leftPosition = drawSegment(leftPosition, ramp, setPoint, previousSetPoint, dwellTime, g, width, height);

            ramp = this.r2box.Value;
            setPoint = Convert.ToInt32(l2box.Value);
            previousSetPoint = Convert.ToInt32(l1box.Value);
            dwellTime = Convert.ToInt32(t2box.Value);

            // The first negative ramp from step 2 onward ends the drawing; later steps are not
            // shown even if they hold values, and step 1 has no such check.
            if (ramp < 0)
            {
                return;
            }
            leftPosition = drawSegment(leftPosition, ramp, setPoint, previousSetPoint, dwellTime, g, width, height);


            ramp = this.r3box.Value;
            setPoint = Convert.ToInt32(l3box.Value);
            previousSetPoint = Convert.ToInt32(l2box.Value);
            dwellTime = Convert.ToInt32(t3box.Value);

            if (ramp < 0)
            {
                return;
            }
            leftPosition = drawSegment(leftPosition, ramp, setPoint, previousSetPoint, dwellTime, g, width, height);


            ramp = this.r4box.Value;
            setPoint = Convert.ToInt32(l4box.Value);
            previousSetPoint = Convert.ToInt32(l3box.Value);
            dwellTime = Convert.ToInt32(t4box.Value);

            if (ramp < 0)
            {
                return;
            }
            leftPosition = drawSegment(leftPosition, ramp, setPoint, previousSetPoint, dwellTime, g, width, height);


            ramp = this.r5box.Value;
            setPoint = Convert.ToInt32(l5box.Value);
            previousSetPoint = Convert.ToInt32(l4box.Value);
            dwellTime = Convert.ToInt32(t5box.Value);

            if (ramp < 0)
            {
                return;
            }
            leftPosition = drawSegment(leftPosition, ramp, setPoint, previousSetPoint, dwellTime, g, width, height);


            ramp = this.r6box.Value;
            setPoint = Convert.ToInt32(l6box.Value);
            previousSetPoint = Convert.ToInt32(l5box.Value);
            dwellTime = Convert.ToInt32(t6box.Value);

            if (ramp < 0)
            {
                return;
            }

            leftPosition = drawSegment(leftPosition, ramp, setPoint, previousSetPoint, dwellTime, g, width, height);

            ramp = this.r7box.Value;
            setPoint = Convert.ToInt32(l7box.Value);
            previousSetPoint = Convert.ToInt32(l6box.Value);
            dwellTime = Convert.ToInt32(t7box.Value);

            if (ramp < 0)
            {
                return;
            }

            leftPosition = drawSegment(leftPosition, ramp, setPoint, previousSetPoint, dwellTime, g, width, height);

            ramp = this.r8box.Value;
            setPoint = Convert.ToInt32(l8box.Value);
            previousSetPoint = Convert.ToInt32(l7box.Value);
            dwellTime = Convert.ToInt32(t8box.Value);

            if (ramp < 0)
            {
                return;
            }

            leftPosition = drawSegment(leftPosition, ramp, setPoint, previousSetPoint, dwellTime, g, width, height);


        }

        /// <summary>
        /// One column per call at x = processTimeStep, scaled one pixel per degree from the bottom
        /// edge, and not moved by the arrow offsets. It runs from ProcessTimer each second and from
        /// every RepaintPlot call while running.
        /// </summary>
        private void PlotCurrentTemperature()
        {
            using Graphics g = this.CurvePlot.CreateGraphics();
            int height = this.CurvePlot.Height;
            if (processTimeStep == 0)
            {
                g.Clear(Color.LightGray);
            }
            processTimeStep++;

            using Pen pen = new Pen(Color.Red, 1);
            using Pen setPointPen = new Pen(Color.Blue, 1);
            using Pen eqPen = new Pen(Color.Green, 1);

            int current = int.Parse(currentTemperature.ToString());
            int set = int.Parse(currentSetValue.ToString());

            // The taller line is drawn first so the shorter one stays visible on top: red for the
            // reading, blue for the set point, or a single green line when they are equal.
            if (current > set)
            {
                g.DrawLine(pen, new Point(processTimeStep, height), new Point(processTimeStep, height - current));
                g.DrawLine(setPointPen, new Point(processTimeStep, height), new Point(processTimeStep, height - set));
            }
            if (current < set)
            {
                g.DrawLine(setPointPen, new Point(processTimeStep, height), new Point(processTimeStep, height - set));
                g.DrawLine(pen, new Point(processTimeStep, height), new Point(processTimeStep, height - current));
            }

            if (current == set)
            {
                g.DrawLine(eqPen, new Point(processTimeStep, height), new Point(processTimeStep, height - current));
            }
        }

        /// <summary>
        /// Draws one step as a ramp line from previousSetPoint to setPoint, then a flat dwell line,
        /// each labelled, and returns the x where the next step starts.
        /// </summary>
        int drawSegment(int leftPosition, decimal ramp, int setPoint, int previousSetPoint, int dwellTime, Graphics canvas, int width, int height)
        {
            using Pen blackPen = new Pen(Color.Black, 2);

            using Font drawFont = new Font("Courier New", 10);
            using SolidBrush drawBrush = new SolidBrush(Color.Black);

            int curveLenght = 0;
            decimal curveHeight = previousSetPoint;

            // A zero ramp would divide by zero; as 0.01 a change of 50 degrees becomes a 5000
            // pixel line, past the plot's edge.
            if (ramp == 0)
            {
                ramp = 0.01M;
            }

            // Length is |change| / ramp pixels, rounded half to even; for example 50 to 70 at 0.50
            // gives 40 pixels.
            curveLenght = Convert.ToInt32(Math.Abs(previousSetPoint - setPoint) / ramp);

            canvas.DrawLine(blackPen, new Point(leftPosition, height - previousSetPoint), new Point(leftPosition + curveLenght, height - setPoint));
            canvas.DrawString(setPoint.ToString() + "°C", drawFont, drawBrush, new Point(leftPosition + curveLenght, height - setPoint + 5));

            leftPosition = leftPosition + curveLenght;

            curveLenght = dwellTime;

            canvas.DrawLine(blackPen, new Point(leftPosition, height - setPoint), new Point(leftPosition + curveLenght, height - setPoint));
            canvas.DrawString(dwellTime.ToString() + "s", drawFont, drawBrush, new Point(leftPosition + 10, height - setPoint - 20));
            leftPosition = leftPosition + curveLenght;

            return leftPosition;
        }

        private void CurvePlot_Paint(object sender, PaintEventArgs e)
        {
            // PlotUpdateTimer keeps the default 100 ms interval, so the redraw it triggers comes
            // about a tenth of a second after this paint.
            RepaintPlot(xOffset, yOffset);
            // The double-buffered PictureBox covers what was drawn during its paint, and under
            // Mono the first paint comes after the plot timer has fired, so it draws once more.
            PlotUpdateTimer.Enabled = true;
        }

        /// <summary>
        /// PresetCombo is a drop-down list whose text is empty until a name is picked; otherwise
        /// the profile is fetched by that name and copied into the boxes.
        /// </summary>
        private void LoadPresetButton_Click(object sender, EventArgs e)
        {
            if (PresetCombo.Text == "")
            {
                MessageBox.Show(this, "No preset selected. Please select the preset to load.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using ProfileStorage storage = new ProfileStorage();
            Profile profile = storage.FetchProfile(PresetCombo.Text);

            LoadProfile(profile);

        }

        /// <summary>
        /// Strings are parsed with the current culture, matching how StoreProfileButton_Click
        /// writes them. Each assignment redraws through ProfileValueChanged, and a value outside a
        /// box's range throws, leaving the boxes already set changed.
        /// </summary>
        void LoadProfile(Profile profile)
        {
            r1box.Value = decimal.Parse(profile.R1);
            r2box.Value = decimal.Parse(profile.R2);
            r3box.Value = decimal.Parse(profile.R3);
            r4box.Value = decimal.Parse(profile.R4);
            r5box.Value = decimal.Parse(profile.R5);
            r6box.Value = decimal.Parse(profile.R6);
            r7box.Value = decimal.Parse(profile.R7);
            r8box.Value = decimal.Parse(profile.R8);

            t1box.Value = decimal.Parse(profile.T1);
            t2box.Value = decimal.Parse(profile.T2);
            t3box.Value = decimal.Parse(profile.T3);
            t4box.Value = decimal.Parse(profile.T4);
            t5box.Value = decimal.Parse(profile.T5);
            t6box.Value = decimal.Parse(profile.T6);
            t7box.Value = decimal.Parse(profile.T7);
            t8box.Value = decimal.Parse(profile.T8);

            l1box.Value = decimal.Parse(profile.L1);
            l2box.Value = decimal.Parse(profile.L2);
            l3box.Value = decimal.Parse(profile.L3);
            l4box.Value = decimal.Parse(profile.L4);
            l5box.Value = decimal.Parse(profile.L5);
            l6box.Value = decimal.Parse(profile.L6);
            l7box.Value = decimal.Parse(profile.L7);
            l8box.Value = decimal.Parse(profile.L8);

            holdbackBox.Value = decimal.Parse(profile.Hb);

            EmergencyShutdownBox.Checked = profile.EmergencyStop;
            EmergencyShutdownValueBox.Value = decimal.Parse(profile.MaxDelta);
        }


        /// <summary>
        /// Adds 4 to yOffset; since y is Height + yOffset - temperature, the whole curve is drawn 4
        /// pixels lower.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            yOffset += scrollSpeed;
            RepaintPlot(xOffset, yOffset);
        }

        /// <summary>
        /// Subtracts 4 from yOffset, drawing the curve 4 pixels higher.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            yOffset -= scrollSpeed;
            RepaintPlot(xOffset, yOffset);
        }

        /// <summary>
        /// Subtracts 4 from xOffset, so the curve starts 4 pixels further left.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            xOffset -= scrollSpeed;
            RepaintPlot(xOffset, yOffset);
        }

        /// <summary>
        /// Adds 4 to xOffset, so the curve starts 4 pixels further right.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            xOffset += scrollSpeed;
            RepaintPlot(xOffset, yOffset);
        }

        /// <summary>
        /// Closing is cancelled while the link is open, so the user must go through Disconnect,
        /// which itself refuses while a process runs.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (rail.IsOpen())
            {
                MessageBox.Show(this, "The device is still connected. You need to close the connection before closing the application.", "Device is connected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        private void CurvePlot_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void CurvePlot_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Acts as a one-shot timer. It disables itself after the first repaint, so the profile is
        /// drawn once after the form has loaded, and once after each paint of the plot, which
        /// turns it on again.
        /// </summary>
        private void PlotUpdateTimer_Tick(object sender, EventArgs e)
        {
            RepaintPlot(xOffset, yOffset);
            PlotUpdateTimer.Enabled = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!rail.IsOpen())
            {
                MessageBox.Show(this, "Not connected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only an explicit Yes continues; the values are read from the boxes at the moment of
            // the click.
            DialogResult dialogResult = MessageBox.Show(this, "Upload current profile to PTN " + PTNBox.Text + "?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.No)
            {
                return;
            }
            // Upload order is eight ramps, eight set points, eight dwell times, then holdback, all
            // to the channel chosen in PTNBox. The device reads and writes decimals with a point,
            // whatever the culture.
            rail.UploadRampValue(PTNBox.Text, "1", r1box.Value.ToString(CultureInfo.InvariantCulture));
            rail.UploadRampValue(PTNBox.Text, "2", r2box.Value.ToString(CultureInfo.InvariantCulture));
            rail.UploadRampValue(PTNBox.Text, "3", r3box.Value.ToString(CultureInfo.InvariantCulture));
            rail.UploadRampValue(PTNBox.Text, "4", r4box.Value.ToString(CultureInfo.InvariantCulture));
            rail.UploadRampValue(PTNBox.Text, "5", r5box.Value.ToString(CultureInfo.InvariantCulture));
            rail.UploadRampValue(PTNBox.Text, "6", r6box.Value.ToString(CultureInfo.InvariantCulture));
            rail.UploadRampValue(PTNBox.Text, "7", r7box.Value.ToString(CultureInfo.InvariantCulture));
            rail.UploadRampValue(PTNBox.Text, "8", r8box.Value.ToString(CultureInfo.InvariantCulture));

            rail.UploadSetPoint(PTNBox.Text, "1", l1box.Value.ToString());
            rail.UploadSetPoint(PTNBox.Text, "2", l2box.Value.ToString());
            rail.UploadSetPoint(PTNBox.Text, "3", l3box.Value.ToString());
            rail.UploadSetPoint(PTNBox.Text, "4", l4box.Value.ToString());
            rail.UploadSetPoint(PTNBox.Text, "5", l5box.Value.ToString());
            rail.UploadSetPoint(PTNBox.Text, "6", l6box.Value.ToString());
            rail.UploadSetPoint(PTNBox.Text, "7", l7box.Value.ToString());
            rail.UploadSetPoint(PTNBox.Text, "8", l8box.Value.ToString());

            rail.UploadDwellTime(PTNBox.Text, "1", t1box.Value.ToString());
            rail.UploadDwellTime(PTNBox.Text, "2", t2box.Value.ToString());
            rail.UploadDwellTime(PTNBox.Text, "3", t3box.Value.ToString());
            rail.UploadDwellTime(PTNBox.Text, "4", t4box.Value.ToString());
            rail.UploadDwellTime(PTNBox.Text, "5", t5box.Value.ToString());
            rail.UploadDwellTime(PTNBox.Text, "6", t6box.Value.ToString());
            rail.UploadDwellTime(PTNBox.Text, "7", t7box.Value.ToString());
            rail.UploadDwellTime(PTNBox.Text, "8", t8box.Value.ToString());

            // This is the 25th request the click queues, 8 ramps, 8 set points, 8 dwell times and
            // the holdback, which exactly fills the TX bar with its Maximum of 25.
            rail.UploadHbValue(PTNBox.Text, holdbackBox.Value.ToString());
        }

        /// <summary>
        /// Ticks once a second. When no process runs, it resets the alarm count and draws nothing;
        /// otherwise it adds a live column and checks the gap.
        /// </summary>
        private void ProcessTimer_Tick(object sender, EventArgs e)
        {
            if (!rail.IsRunning)
            {
                emergencyAlarmCounter = 0;
                return;
            }
            PlotCurrentTemperature();
            if (EmergencyShutdownBox.Checked == true && currentSetValue > currentTemperature)
            {
                // For example, set 200, reading 170 and max delta 25 give 195 < 200, so the tick
                // counts. Five counting ticks raise the count to 5, and the sixth in a row stops
                // the device.
                if (currentTemperature + EmergencyShutdownValueBox.Value < currentSetValue)
                {
                    if (emergencyAlarmCounter < 5)
                    {
                        emergencyAlarmCounter++;
                        return;
                    }
                    rail.Stop();
                    PowerProgress.Value = 0;
                    MessageBox.Show(this, "The device has been stopped due to high difference between set and measured temperature. Did the thermocouple detatched from the board?", "Emergency shutdown", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Reached when the gap is within the max delta or after a shutdown. When shutdown
                // is off or the reading is at or above the set point, the count is left as it was.
                emergencyAlarmCounter = 0;
            }

            
        }

        /// <summary>
        /// Any dialog result other than Cancel continues. Empty names are refused, and an existing
        /// name is overwritten only after Yes. Values are written with the current culture, which
        /// LoadProfile parses back. Storage is disposed on every return path after it is created.
        /// </summary>
        private void StoreProfileButton_Click(object sender, EventArgs e)
        {
            
            var profileDialog = new SaveProfileWindow();

            var response = profileDialog.ShowDialog();

            if (response == DialogResult.Cancel)
            {
                return;
            }

            string profileName = profileDialog.ProfileNameBox.Text;

            if (profileName.Length < 1)
            {
                MessageBox.Show(this, "Profile name is invalid.", "Invalid Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ProfileStorage storage = new ProfileStorage();

            if (storage.ProfileExists(profileName))
            {
                var updateResult = MessageBox.Show(this, "Profile with this name already exists. Update existing profile?", "Profile Already Exists", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (updateResult == DialogResult.No)
                {
                    storage.Dispose();
                    return;
                }
                // The stored entity is changed in place and written by SaveChanges; the preset
                // list is not refreshed because the name is already listed.
                Profile updateProfile = storage.FetchProfile(profileName);

                updateProfile.R1 = r1box.Value.ToString();
                updateProfile.R2 = r2box.Value.ToString();
                updateProfile.R3 = r3box.Value.ToString();
                updateProfile.R4 = r4box.Value.ToString();
                updateProfile.R5 = r5box.Value.ToString();
                updateProfile.R6 = r6box.Value.ToString();
                updateProfile.R7 = r7box.Value.ToString();
                updateProfile.R8 = r8box.Value.ToString();

                updateProfile.L1 = l1box.Value.ToString();
                updateProfile.L2 = l2box.Value.ToString();
                updateProfile.L3 = l3box.Value.ToString();
                updateProfile.L4 = l4box.Value.ToString();
                updateProfile.L5 = l5box.Value.ToString();
                updateProfile.L6 = l6box.Value.ToString();
                updateProfile.L7 = l7box.Value.ToString();
                updateProfile.L8 = l8box.Value.ToString();

                updateProfile.T1 = t1box.Value.ToString();
                updateProfile.T2 = t2box.Value.ToString();
                updateProfile.T3 = t3box.Value.ToString();
                updateProfile.T4 = t4box.Value.ToString();
                updateProfile.T5 = t5box.Value.ToString();
                updateProfile.T6 = t6box.Value.ToString();
                updateProfile.T7 = t7box.Value.ToString();
                updateProfile.T8 = t8box.Value.ToString();
                updateProfile.Hb = holdbackBox.Value.ToString();
                updateProfile.EmergencyStop = EmergencyShutdownBox.Checked;
                updateProfile.MaxDelta = EmergencyShutdownValueBox.Value.ToString();
                storage.SaveChanges();
                storage.Dispose();

                return;
            }



            Profile profile = new Profile
            {
                Name = profileName,
                R1 = r1box.Value.ToString(),
                R2 = r2box.Value.ToString(),
                R3 = r3box.Value.ToString(),
                R4 = r4box.Value.ToString(),
                R5 = r5box.Value.ToString(),
                R6 = r6box.Value.ToString(),
                R7 = r7box.Value.ToString(),
                R8 = r8box.Value.ToString(),

                L1 = l1box.Value.ToString(),
                L2 = l2box.Value.ToString(),
                L3 = l3box.Value.ToString(),
                L4 = l4box.Value.ToString(),
                L5 = l5box.Value.ToString(),
                L6 = l6box.Value.ToString(),
                L7 = l7box.Value.ToString(),
                L8 = l8box.Value.ToString(),

                T1 = t1box.Value.ToString(),
                T2 = t2box.Value.ToString(),
                T3 = t3box.Value.ToString(),
                T4 = t4box.Value.ToString(),
                T5 = t5box.Value.ToString(),
                T6 = t6box.Value.ToString(),
                T7 = t7box.Value.ToString(),
                T8 = t8box.Value.ToString(),
                Hb = holdbackBox.Value.ToString(),
                EmergencyStop = EmergencyShutdownBox.Checked,
                MaxDelta = EmergencyShutdownValueBox.Value.ToString()
            };

            // A new name needs the list refreshed so it can be picked in PresetCombo.
            storage.StoreProfile(profile);
            storage.Dispose();
            UpdateProfileList();
        }

        /// <summary>
        /// Replaces the preset names with every stored profile's name, in the order storage returns
        /// them; the current selection is lost.
        /// </summary>
        public void UpdateProfileList()
        {
            using (var storage = new ProfileStorage())
            {
                List<Profile> profiles = storage.FetchAllProfiles();

                PresetCombo.Items.Clear();
                
                foreach (var profile in profiles)
                {
                    PresetCombo.Items.Add(profile.Name);
                }
            }
        }

        private void button3_Click_1(object sender, EventArgs e)
        {

        }

        private void preheatingInfoButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "When enabled, a preheating profile will be uploaded to selected channel.\nWhen the temperature stabilizes, the machine will start the profile selected in Basic tab.", "Smart Preheating", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Runs every 10 s while preheating. A reading is recorded each tick, and nothing is judged
        /// before ten readings exist, so the first check comes on tick 10, about 100 s in.
        /// </summary>
        private void preheatingTimer_Tick(object sender, EventArgs e)
        {
            preheatingTimeElapsed++;
            temperatureHistory.Add(currentTemperature);

            if(temperatureHistory.Count < 10)
            {
                return;
            }

            // Ticks where the reading is more than 5 above the temperature at start return here
            // until MAX_PREHEATING_CYCLES have passed; after that they reach the checks below.
            if(preheatingInitialTemp + 5 < currentTemperature && preheatingTimeElapsed <= MAX_PREHEATING_CYCLES)
            {
                return;
            }

            // The last five readings, oldest first, are used for the stability tests.
            var filteredHistory = temperatureHistory.Skip(temperatureHistory.Count - 5).Take(5).ToList();

            // Five strictly rising readings mean the board is still heating, so the tick waits.
            if(filteredHistory[4] > filteredHistory[3] && filteredHistory[3] > filteredHistory[2] && 
                filteredHistory[2] > filteredHistory[1] && filteredHistory[1] > filteredHistory[0])
            {
                return;
            }

            // A rise of more than 5 across the five readings also counts as still heating.
            if(filteredHistory[4] - 5 > filteredHistory[0])
            {
                return;
            }


            // Stable when the mean is within the threshold of the maximum. With readings 150, 151,
            // 150, 151, 150, the maximum is 151 and the mean 150.4, a difference of 0.6, which is
            // within the default 2.00.
            decimal Maximum = filteredHistory.Max();

            decimal average = filteredHistory.Average();

            var difference = Math.Abs(average - Maximum);

            if(difference <= preheatingThreasholdBox.Value)
            {
                rail.Stop();
                preheatingTimer.Enabled = false;
                PlaySound("preheating_done");
                // The pause blocks the UI thread for a second, so no timer handler on this form
                // runs before the queue is cleared and the target channel is started.
                Thread.Sleep(1000);
                // The stopped preheating channel's replies, with its step falling to 0, must not
                // end the target's run: they are dropped and the target counts its steps from 0.
                lock (rail.responseQueue)
                    rail.responseQueue.Clear();
                // Starting the target from step 0 keeps its first "SE" reports from being read as
                // a drop from the preheat's step.
                this.CurrentStep = 0;
                rail.Start(PTNBox.Text);
                processTimeStep = 0;
                return;
            }

            // Reached only after the stability tests above. A run whose last five readings still
            // rise keeps waiting even past MAX_PREHEATING_CYCLES. Otherwise, after 45 ticks the
            // target starts the same way as on a stable reading.
            if(preheatingTimeElapsed > MAX_PREHEATING_CYCLES)
            {
                rail.Stop();
                preheatingTimer.Enabled = false;
                PlaySound("preheating_done");
                Thread.Sleep(1000);
                lock (rail.responseQueue)
                    rail.responseQueue.Clear();
                this.CurrentStep = 0;
                rail.Start(PTNBox.Text);
                processTimeStep = 0;
                return;
            }
        }
    }
}
