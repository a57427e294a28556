namespace IR6500
{
    partial class MainWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
            this.CurvePlot = new System.Windows.Forms.PictureBox();
            this.PortNameBox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DisconnectButton = new System.Windows.Forms.Button();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.PortBitRateBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.StatusTextCom = new System.Windows.Forms.ToolStripStatusLabel();
            this.BufferInfoText = new System.Windows.Forms.ToolStripStatusLabel();
            this.ConnectionStatusTimer = new System.Windows.Forms.Timer(this.components);
            this.BufferTimer = new System.Windows.Forms.Timer(this.components);
            this.ResponseReaderTimer = new System.Windows.Forms.Timer(this.components);
            this.BufferGroupBox = new System.Windows.Forms.GroupBox();
            this.PowerProgress = new System.Windows.Forms.ProgressBar();
            this.label19 = new System.Windows.Forms.Label();
            this.CurrentSetpointLabel = new System.Windows.Forms.Label();
            this.labelSome = new System.Windows.Forms.Label();
            this.CurrentTemperatureLabel = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.WriteBufferProgressBar = new System.Windows.Forms.ProgressBar();
            this.label15 = new System.Windows.Forms.Label();
            this.BufferLoadBar = new System.Windows.Forms.ProgressBar();
            this.CurvePlotRefreshButton = new System.Windows.Forms.Button();
            this.UP = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.PlotUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.EmergencyShutdownBox = new System.Windows.Forms.CheckBox();
            this.EmergencyShutdownValueBox = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.ProcessTimer = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.StoreProfileButton = new System.Windows.Forms.Button();
            this.LoadPresetButton = new System.Windows.Forms.Button();
            this.PresetCombo = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.holdbackBox = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.t8box = new System.Windows.Forms.NumericUpDown();
            this.l8box = new System.Windows.Forms.NumericUpDown();
            this.r8box = new System.Windows.Forms.NumericUpDown();
            this.t7box = new System.Windows.Forms.NumericUpDown();
            this.l7box = new System.Windows.Forms.NumericUpDown();
            this.r7box = new System.Windows.Forms.NumericUpDown();
            this.t6box = new System.Windows.Forms.NumericUpDown();
            this.l6box = new System.Windows.Forms.NumericUpDown();
            this.r6box = new System.Windows.Forms.NumericUpDown();
            this.t5box = new System.Windows.Forms.NumericUpDown();
            this.l5box = new System.Windows.Forms.NumericUpDown();
            this.r5box = new System.Windows.Forms.NumericUpDown();
            this.t4box = new System.Windows.Forms.NumericUpDown();
            this.l4box = new System.Windows.Forms.NumericUpDown();
            this.r4box = new System.Windows.Forms.NumericUpDown();
            this.t3box = new System.Windows.Forms.NumericUpDown();
            this.l3box = new System.Windows.Forms.NumericUpDown();
            this.r3box = new System.Windows.Forms.NumericUpDown();
            this.t2box = new System.Windows.Forms.NumericUpDown();
            this.l2box = new System.Windows.Forms.NumericUpDown();
            this.r2box = new System.Windows.Forms.NumericUpDown();
            this.DownloadButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.t1box = new System.Windows.Forms.NumericUpDown();
            this.l1box = new System.Windows.Forms.NumericUpDown();
            this.r1box = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.PTNBox = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.preheatingThreasholdBox = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.preheatingInfoButton = new System.Windows.Forms.Button();
            this.preheatingEnableBox = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.preheatingChanneBox = new System.Windows.Forms.ComboBox();
            this.preheatingTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.CurvePlot)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.BufferGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmergencyShutdownValueBox)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.holdbackBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t8box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l8box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r8box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t7box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l7box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r7box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t6box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l6box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r6box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t5box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l5box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r5box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t4box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l4box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r4box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t3box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l3box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r3box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t2box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l2box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r2box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.t1box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l1box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.r1box)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preheatingThreasholdBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CurvePlot
            // 
            this.CurvePlot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CurvePlot.Location = new System.Drawing.Point(12, 12);
            this.CurvePlot.Name = "CurvePlot";
            this.CurvePlot.Size = new System.Drawing.Size(817, 250);
            this.CurvePlot.TabIndex = 0;
            this.CurvePlot.TabStop = false;
            this.CurvePlot.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.CurvePlot_LoadCompleted);
            this.CurvePlot.Paint += new System.Windows.Forms.PaintEventHandler(this.CurvePlot_Paint);
            this.CurvePlot.Layout += new System.Windows.Forms.LayoutEventHandler(this.CurvePlot_Layout);
            // 
            // PortNameBox
            // 
            this.PortNameBox.FormattingEnabled = true;
            this.PortNameBox.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6"});
            this.PortNameBox.Location = new System.Drawing.Point(81, 24);
            this.PortNameBox.Name = "PortNameBox";
            this.PortNameBox.Size = new System.Drawing.Size(163, 23);
            this.PortNameBox.TabIndex = 1;
            this.PortNameBox.Text = "COM4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DisconnectButton);
            this.groupBox1.Controls.Add(this.ConnectButton);
            this.groupBox1.Controls.Add(this.PortBitRateBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.PortNameBox);
            this.groupBox1.Location = new System.Drawing.Point(12, 268);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 141);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Port Configuration";
            // 
            // DisconnectButton
            // 
            this.DisconnectButton.Location = new System.Drawing.Point(16, 102);
            this.DisconnectButton.Name = "DisconnectButton";
            this.DisconnectButton.Size = new System.Drawing.Size(75, 23);
            this.DisconnectButton.TabIndex = 6;
            this.DisconnectButton.Text = "Disconnect";
            this.DisconnectButton.UseVisualStyleBackColor = true;
            this.DisconnectButton.Click += new System.EventHandler(this.DisconnectButton_Click);
            // 
            // ConnectButton
            // 
            this.ConnectButton.Location = new System.Drawing.Point(170, 102);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(75, 23);
            this.ConnectButton.TabIndex = 5;
            this.ConnectButton.Text = "Connect";
            this.ConnectButton.UseVisualStyleBackColor = true;
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            // 
            // PortBitRateBox
            // 
            this.PortBitRateBox.FormattingEnabled = true;
            this.PortBitRateBox.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600"});
            this.PortBitRateBox.Location = new System.Drawing.Point(82, 64);
            this.PortBitRateBox.Name = "PortBitRateBox";
            this.PortBitRateBox.Size = new System.Drawing.Size(163, 23);
            this.PortBitRateBox.TabIndex = 4;
            this.PortBitRateBox.Text = "9600";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Baud Rate";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Port";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusTextCom,
            this.BufferInfoText});
            this.statusStrip1.Location = new System.Drawing.Point(0, 646);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(841, 24);
            this.statusStrip1.TabIndex = 3;
            // 
            // StatusTextCom
            // 
            this.StatusTextCom.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusTextCom.Name = "StatusTextCom";
            this.StatusTextCom.Size = new System.Drawing.Size(138, 19);
            this.StatusTextCom.Text = "NOT CONNECTED";
            // 
            // BufferInfoText
            // 
            this.BufferInfoText.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.BufferInfoText.Name = "BufferInfoText";
            this.BufferInfoText.Size = new System.Drawing.Size(91, 19);
            this.BufferInfoText.Text = "buffer is empty";
            // 
            // ConnectionStatusTimer
            // 
            this.ConnectionStatusTimer.Enabled = true;
            this.ConnectionStatusTimer.Interval = 1000;
            this.ConnectionStatusTimer.Tick += new System.EventHandler(this.ConnectionStatusTimer_Tick);
            // 
            // BufferTimer
            // 
            this.BufferTimer.Enabled = true;
            this.BufferTimer.Interval = 1;
            this.BufferTimer.Tick += new System.EventHandler(this.BufferTimer_Tick);
            // 
            // ResponseReaderTimer
            // 
            this.ResponseReaderTimer.Enabled = true;
            this.ResponseReaderTimer.Interval = 20;
            this.ResponseReaderTimer.Tick += new System.EventHandler(this.ResponseReaderTimer_Tick);
            // 
            // BufferGroupBox
            // 
            this.BufferGroupBox.Controls.Add(this.PowerProgress);
            this.BufferGroupBox.Controls.Add(this.label19);
            this.BufferGroupBox.Controls.Add(this.CurrentSetpointLabel);
            this.BufferGroupBox.Controls.Add(this.labelSome);
            this.BufferGroupBox.Controls.Add(this.CurrentTemperatureLabel);
            this.BufferGroupBox.Controls.Add(this.label18);
            this.BufferGroupBox.Controls.Add(this.label16);
            this.BufferGroupBox.Controls.Add(this.WriteBufferProgressBar);
            this.BufferGroupBox.Controls.Add(this.label15);
            this.BufferGroupBox.Controls.Add(this.BufferLoadBar);
            this.BufferGroupBox.Location = new System.Drawing.Point(277, 268);
            this.BufferGroupBox.Name = "BufferGroupBox";
            this.BufferGroupBox.Size = new System.Drawing.Size(230, 141);
            this.BufferGroupBox.TabIndex = 5;
            this.BufferGroupBox.TabStop = false;
            this.BufferGroupBox.Text = "Status";
            // 
            // PowerProgress
            // 
            this.PowerProgress.Location = new System.Drawing.Point(66, 118);
            this.PowerProgress.Name = "PowerProgress";
            this.PowerProgress.Size = new System.Drawing.Size(151, 15);
            this.PowerProgress.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 118);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 15);
            this.label19.TabIndex = 8;
            this.label19.Text = "POWER:";
            // 
            // CurrentSetpointLabel
            // 
            this.CurrentSetpointLabel.AutoSize = true;
            this.CurrentSetpointLabel.Font = new System.Drawing.Font("Courier New", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentSetpointLabel.ForeColor = System.Drawing.Color.Blue;
            this.CurrentSetpointLabel.Location = new System.Drawing.Point(129, 78);
            this.CurrentSetpointLabel.Name = "CurrentSetpointLabel";
            this.CurrentSetpointLabel.Size = new System.Drawing.Size(66, 33);
            this.CurrentSetpointLabel.TabIndex = 7;
            this.CurrentSetpointLabel.Text = "N/A";
            // 
            // labelSome
            // 
            this.labelSome.AutoSize = true;
            this.labelSome.Location = new System.Drawing.Point(152, 55);
            this.labelSome.Name = "labelSome";
            this.labelSome.Size = new System.Drawing.Size(55, 15);
            this.labelSome.TabIndex = 6;
            this.labelSome.Text = "Set Temp";
            // 
            // CurrentTemperatureLabel
            // 
            this.CurrentTemperatureLabel.AutoSize = true;
            this.CurrentTemperatureLabel.Font = new System.Drawing.Font("Courier New", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CurrentTemperatureLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CurrentTemperatureLabel.Location = new System.Drawing.Point(20, 78);
            this.CurrentTemperatureLabel.Name = "CurrentTemperatureLabel";
            this.CurrentTemperatureLabel.Size = new System.Drawing.Size(66, 33);
            this.CurrentTemperatureLabel.TabIndex = 5;
            this.CurrentTemperatureLabel.Text = "N/A";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 55);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(79, 15);
            this.label18.TabIndex = 4;
            this.label18.Text = "Current Temp";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 15);
            this.label16.TabIndex = 3;
            this.label16.Text = "TX";
            // 
            // WriteBufferProgressBar
            // 
            this.WriteBufferProgressBar.Location = new System.Drawing.Point(37, 27);
            this.WriteBufferProgressBar.Maximum = 25;
            this.WriteBufferProgressBar.Name = "WriteBufferProgressBar";
            this.WriteBufferProgressBar.Size = new System.Drawing.Size(104, 15);
            this.WriteBufferProgressBar.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(147, 27);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 15);
            this.label15.TabIndex = 1;
            this.label15.Text = "RX";
            // 
            // BufferLoadBar
            // 
            this.BufferLoadBar.Location = new System.Drawing.Point(174, 27);
            this.BufferLoadBar.Maximum = 25;
            this.BufferLoadBar.Name = "BufferLoadBar";
            this.BufferLoadBar.Size = new System.Drawing.Size(47, 15);
            this.BufferLoadBar.TabIndex = 0;
            // 
            // CurvePlotRefreshButton
            // 
            this.CurvePlotRefreshButton.Location = new System.Drawing.Point(744, 268);
            this.CurvePlotRefreshButton.Name = "CurvePlotRefreshButton";
            this.CurvePlotRefreshButton.Size = new System.Drawing.Size(75, 23);
            this.CurvePlotRefreshButton.TabIndex = 6;
            this.CurvePlotRefreshButton.Text = "Refresh";
            this.CurvePlotRefreshButton.UseVisualStyleBackColor = true;
            this.CurvePlotRefreshButton.Click += new System.EventHandler(this.CurvePlotRefreshButton_Click);
            // 
            // UP
            // 
            this.UP.Location = new System.Drawing.Point(574, 268);
            this.UP.Name = "UP";
            this.UP.Size = new System.Drawing.Size(55, 23);
            this.UP.TabIndex = 7;
            this.UP.Text = "UP";
            this.UP.UseVisualStyleBackColor = true;
            this.UP.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(574, 300);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(55, 23);
            this.button5.TabIndex = 8;
            this.button5.Text = "DOWN";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(520, 287);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(48, 23);
            this.button6.TabIndex = 9;
            this.button6.Text = "LEFT";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(635, 287);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(48, 23);
            this.button7.TabIndex = 10;
            this.button7.Text = "RIGHT";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // PlotUpdateTimer
            // 
            this.PlotUpdateTimer.Enabled = true;
            this.PlotUpdateTimer.Tick += new System.EventHandler(this.PlotUpdateTimer_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(689, 300);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(130, 114);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(533, 335);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(129, 17);
            this.label21.TabIndex = 12;
            this.label21.Text = "Greyfield Bench Works";
            // 
            // EmergencyShutdownBox
            // 
            this.EmergencyShutdownBox.AutoSize = true;
            this.EmergencyShutdownBox.Location = new System.Drawing.Point(520, 360);
            this.EmergencyShutdownBox.Name = "EmergencyShutdownBox";
            this.EmergencyShutdownBox.Size = new System.Drawing.Size(142, 19);
            this.EmergencyShutdownBox.TabIndex = 13;
            this.EmergencyShutdownBox.Text = "Emergency Shutdown";
            this.EmergencyShutdownBox.UseVisualStyleBackColor = true;
            // 
            // EmergencyShutdownValueBox
            // 
            this.EmergencyShutdownValueBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmergencyShutdownValueBox.Location = new System.Drawing.Point(587, 384);
            this.EmergencyShutdownValueBox.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.EmergencyShutdownValueBox.Name = "EmergencyShutdownValueBox";
            this.EmergencyShutdownValueBox.Size = new System.Drawing.Size(58, 22);
            this.EmergencyShutdownValueBox.TabIndex = 14;
            this.EmergencyShutdownValueBox.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(521, 389);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 15);
            this.label22.TabIndex = 15;
            this.label22.Text = "Max Delta";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(651, 386);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(15, 15);
            this.label23.TabIndex = 16;
            this.label23.Text = "C";
            // 
            // ProcessTimer
            // 
            this.ProcessTimer.Enabled = true;
            this.ProcessTimer.Interval = 1000;
            this.ProcessTimer.Tick += new System.EventHandler(this.ProcessTimer_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 415);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(817, 226);
            this.tabControl1.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(809, 198);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Basic";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.StoreProfileButton);
            this.groupBox2.Controls.Add(this.LoadPresetButton);
            this.groupBox2.Controls.Add(this.PresetCombo);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.holdbackBox);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.t8box);
            this.groupBox2.Controls.Add(this.l8box);
            this.groupBox2.Controls.Add(this.r8box);
            this.groupBox2.Controls.Add(this.t7box);
            this.groupBox2.Controls.Add(this.l7box);
            this.groupBox2.Controls.Add(this.r7box);
            this.groupBox2.Controls.Add(this.t6box);
            this.groupBox2.Controls.Add(this.l6box);
            this.groupBox2.Controls.Add(this.r6box);
            this.groupBox2.Controls.Add(this.t5box);
            this.groupBox2.Controls.Add(this.l5box);
            this.groupBox2.Controls.Add(this.r5box);
            this.groupBox2.Controls.Add(this.t4box);
            this.groupBox2.Controls.Add(this.l4box);
            this.groupBox2.Controls.Add(this.r4box);
            this.groupBox2.Controls.Add(this.t3box);
            this.groupBox2.Controls.Add(this.l3box);
            this.groupBox2.Controls.Add(this.r3box);
            this.groupBox2.Controls.Add(this.t2box);
            this.groupBox2.Controls.Add(this.l2box);
            this.groupBox2.Controls.Add(this.r2box);
            this.groupBox2.Controls.Add(this.DownloadButton);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.t1box);
            this.groupBox2.Controls.Add(this.l1box);
            this.groupBox2.Controls.Add(this.r1box);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.PTNBox);
            this.groupBox2.Location = new System.Drawing.Point(6, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(801, 186);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Temperature Settings";
            // 
            // StoreProfileButton
            // 
            this.StoreProfileButton.Location = new System.Drawing.Point(590, 153);
            this.StoreProfileButton.Name = "StoreProfileButton";
            this.StoreProfileButton.Size = new System.Drawing.Size(75, 23);
            this.StoreProfileButton.TabIndex = 47;
            this.StoreProfileButton.Text = "Store";
            this.StoreProfileButton.UseVisualStyleBackColor = true;
            this.StoreProfileButton.Click += new System.EventHandler(this.StoreProfileButton_Click);
            // 
            // LoadPresetButton
            // 
            this.LoadPresetButton.Location = new System.Drawing.Point(482, 153);
            this.LoadPresetButton.Name = "LoadPresetButton";
            this.LoadPresetButton.Size = new System.Drawing.Size(99, 23);
            this.LoadPresetButton.TabIndex = 46;
            this.LoadPresetButton.Text = "Load Preset";
            this.LoadPresetButton.UseVisualStyleBackColor = true;
            this.LoadPresetButton.Click += new System.EventHandler(this.LoadPresetButton_Click);
            // 
            // PresetCombo
            // 
            this.PresetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PresetCombo.FormattingEnabled = true;
            this.PresetCombo.Items.AddRange(new object[] {
            "Custom Settings",
            "LGA1151 Socket ( preheat 145C )",
            "LGA1200 Socket ( preheat 145C )",
            "LGA1700 Socket ( preheat 165C )",
            "AM4 Socket ( preheat 175C )",
            "AM5 Socket ( preheat 175C )"});
            this.PresetCombo.Location = new System.Drawing.Point(254, 153);
            this.PresetCombo.Name = "PresetCombo";
            this.PresetCombo.Size = new System.Drawing.Size(222, 23);
            this.PresetCombo.TabIndex = 45;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(209, 155);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(39, 15);
            this.label20.TabIndex = 44;
            this.label20.Text = "Preset";
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button3.Location = new System.Drawing.Point(680, 123);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(115, 53);
            this.button3.TabIndex = 43;
            this.button3.Text = "STOP";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Courier New", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.Green;
            this.button2.Location = new System.Drawing.Point(680, 76);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(115, 39);
            this.button2.TabIndex = 42;
            this.button2.Text = "START";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(680, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 23);
            this.button1.TabIndex = 41;
            this.button1.Text = "Upload";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(10, 154);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 16);
            this.label17.TabIndex = 40;
            this.label17.Text = "Holdback (C)";
            // 
            // holdbackBox
            // 
            this.holdbackBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.holdbackBox.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.holdbackBox.Location = new System.Drawing.Point(143, 152);
            this.holdbackBox.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.holdbackBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.holdbackBox.Name = "holdbackBox";
            this.holdbackBox.Size = new System.Drawing.Size(60, 24);
            this.holdbackBox.TabIndex = 39;
            this.holdbackBox.ThousandsSeparator = true;
            this.holdbackBox.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.holdbackBox.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(605, 25);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 16);
            this.label14.TabIndex = 38;
            this.label14.Text = "Step 8";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(539, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 16);
            this.label13.TabIndex = 37;
            this.label13.Text = "Step 7";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(473, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 16);
            this.label12.TabIndex = 36;
            this.label12.Text = "Step 6";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(407, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 16);
            this.label11.TabIndex = 35;
            this.label11.Text = "Step 5";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(341, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 16);
            this.label10.TabIndex = 34;
            this.label10.Text = "Step 4";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(275, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 16);
            this.label9.TabIndex = 33;
            this.label9.Text = "Step 3";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(209, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 16);
            this.label8.TabIndex = 32;
            this.label8.Text = "Step 2";
            // 
            // t8box
            // 
            this.t8box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t8box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t8box.Location = new System.Drawing.Point(605, 121);
            this.t8box.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.t8box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.t8box.Name = "t8box";
            this.t8box.Size = new System.Drawing.Size(60, 24);
            this.t8box.TabIndex = 31;
            this.t8box.ThousandsSeparator = true;
            this.t8box.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.t8box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // l8box
            // 
            this.l8box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l8box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l8box.Location = new System.Drawing.Point(605, 91);
            this.l8box.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.l8box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.l8box.Name = "l8box";
            this.l8box.Size = new System.Drawing.Size(60, 24);
            this.l8box.TabIndex = 30;
            this.l8box.ThousandsSeparator = true;
            this.l8box.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.l8box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // r8box
            // 
            this.r8box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r8box.DecimalPlaces = 2;
            this.r8box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r8box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.r8box.Location = new System.Drawing.Point(605, 61);
            this.r8box.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.r8box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.r8box.Name = "r8box";
            this.r8box.Size = new System.Drawing.Size(60, 24);
            this.r8box.TabIndex = 29;
            this.r8box.ThousandsSeparator = true;
            this.r8box.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.r8box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // t7box
            // 
            this.t7box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t7box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t7box.Location = new System.Drawing.Point(539, 121);
            this.t7box.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.t7box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.t7box.Name = "t7box";
            this.t7box.Size = new System.Drawing.Size(60, 24);
            this.t7box.TabIndex = 28;
            this.t7box.ThousandsSeparator = true;
            this.t7box.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.t7box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // l7box
            // 
            this.l7box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l7box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l7box.Location = new System.Drawing.Point(539, 91);
            this.l7box.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.l7box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.l7box.Name = "l7box";
            this.l7box.Size = new System.Drawing.Size(60, 24);
            this.l7box.TabIndex = 27;
            this.l7box.ThousandsSeparator = true;
            this.l7box.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.l7box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // r7box
            // 
            this.r7box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r7box.DecimalPlaces = 2;
            this.r7box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r7box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.r7box.Location = new System.Drawing.Point(539, 61);
            this.r7box.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.r7box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.r7box.Name = "r7box";
            this.r7box.Size = new System.Drawing.Size(60, 24);
            this.r7box.TabIndex = 26;
            this.r7box.ThousandsSeparator = true;
            this.r7box.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.r7box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // t6box
            // 
            this.t6box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t6box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t6box.Location = new System.Drawing.Point(473, 121);
            this.t6box.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.t6box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.t6box.Name = "t6box";
            this.t6box.Size = new System.Drawing.Size(60, 24);
            this.t6box.TabIndex = 25;
            this.t6box.ThousandsSeparator = true;
            this.t6box.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.t6box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // l6box
            // 
            this.l6box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l6box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l6box.Location = new System.Drawing.Point(473, 91);
            this.l6box.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.l6box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.l6box.Name = "l6box";
            this.l6box.Size = new System.Drawing.Size(60, 24);
            this.l6box.TabIndex = 24;
            this.l6box.ThousandsSeparator = true;
            this.l6box.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.l6box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // r6box
            // 
            this.r6box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r6box.DecimalPlaces = 2;
            this.r6box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r6box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.r6box.Location = new System.Drawing.Point(473, 61);
            this.r6box.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.r6box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.r6box.Name = "r6box";
            this.r6box.Size = new System.Drawing.Size(60, 24);
            this.r6box.TabIndex = 23;
            this.r6box.ThousandsSeparator = true;
            this.r6box.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.r6box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // t5box
            // 
            this.t5box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t5box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t5box.Location = new System.Drawing.Point(407, 121);
            this.t5box.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.t5box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.t5box.Name = "t5box";
            this.t5box.Size = new System.Drawing.Size(60, 24);
            this.t5box.TabIndex = 22;
            this.t5box.ThousandsSeparator = true;
            this.t5box.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.t5box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // l5box
            // 
            this.l5box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l5box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l5box.Location = new System.Drawing.Point(407, 91);
            this.l5box.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.l5box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.l5box.Name = "l5box";
            this.l5box.Size = new System.Drawing.Size(60, 24);
            this.l5box.TabIndex = 21;
            this.l5box.ThousandsSeparator = true;
            this.l5box.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.l5box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // r5box
            // 
            this.r5box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r5box.DecimalPlaces = 2;
            this.r5box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r5box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.r5box.Location = new System.Drawing.Point(407, 61);
            this.r5box.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.r5box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.r5box.Name = "r5box";
            this.r5box.Size = new System.Drawing.Size(60, 24);
            this.r5box.TabIndex = 20;
            this.r5box.ThousandsSeparator = true;
            this.r5box.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.r5box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // t4box
            // 
            this.t4box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t4box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t4box.Location = new System.Drawing.Point(341, 121);
            this.t4box.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.t4box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.t4box.Name = "t4box";
            this.t4box.Size = new System.Drawing.Size(60, 24);
            this.t4box.TabIndex = 19;
            this.t4box.ThousandsSeparator = true;
            this.t4box.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.t4box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // l4box
            // 
            this.l4box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l4box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l4box.Location = new System.Drawing.Point(341, 91);
            this.l4box.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.l4box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.l4box.Name = "l4box";
            this.l4box.Size = new System.Drawing.Size(60, 24);
            this.l4box.TabIndex = 18;
            this.l4box.ThousandsSeparator = true;
            this.l4box.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.l4box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // r4box
            // 
            this.r4box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r4box.DecimalPlaces = 2;
            this.r4box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r4box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.r4box.Location = new System.Drawing.Point(341, 61);
            this.r4box.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.r4box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.r4box.Name = "r4box";
            this.r4box.Size = new System.Drawing.Size(60, 24);
            this.r4box.TabIndex = 17;
            this.r4box.ThousandsSeparator = true;
            this.r4box.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.r4box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // t3box
            // 
            this.t3box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t3box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t3box.Location = new System.Drawing.Point(275, 121);
            this.t3box.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.t3box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.t3box.Name = "t3box";
            this.t3box.Size = new System.Drawing.Size(60, 24);
            this.t3box.TabIndex = 16;
            this.t3box.ThousandsSeparator = true;
            this.t3box.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.t3box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // l3box
            // 
            this.l3box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l3box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l3box.Location = new System.Drawing.Point(275, 91);
            this.l3box.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.l3box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.l3box.Name = "l3box";
            this.l3box.Size = new System.Drawing.Size(60, 24);
            this.l3box.TabIndex = 15;
            this.l3box.ThousandsSeparator = true;
            this.l3box.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.l3box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // r3box
            // 
            this.r3box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r3box.DecimalPlaces = 2;
            this.r3box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r3box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.r3box.Location = new System.Drawing.Point(275, 61);
            this.r3box.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.r3box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.r3box.Name = "r3box";
            this.r3box.Size = new System.Drawing.Size(60, 24);
            this.r3box.TabIndex = 14;
            this.r3box.ThousandsSeparator = true;
            this.r3box.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.r3box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // t2box
            // 
            this.t2box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t2box.Location = new System.Drawing.Point(209, 121);
            this.t2box.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.t2box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.t2box.Name = "t2box";
            this.t2box.Size = new System.Drawing.Size(60, 24);
            this.t2box.TabIndex = 13;
            this.t2box.ThousandsSeparator = true;
            this.t2box.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.t2box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // l2box
            // 
            this.l2box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l2box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l2box.Location = new System.Drawing.Point(209, 91);
            this.l2box.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.l2box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.l2box.Name = "l2box";
            this.l2box.Size = new System.Drawing.Size(60, 24);
            this.l2box.TabIndex = 12;
            this.l2box.ThousandsSeparator = true;
            this.l2box.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.l2box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // r2box
            // 
            this.r2box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r2box.DecimalPlaces = 2;
            this.r2box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r2box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.r2box.Location = new System.Drawing.Point(209, 61);
            this.r2box.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.r2box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.r2box.Name = "r2box";
            this.r2box.Size = new System.Drawing.Size(60, 24);
            this.r2box.TabIndex = 11;
            this.r2box.ThousandsSeparator = true;
            this.r2box.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.r2box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // DownloadButton
            // 
            this.DownloadButton.Location = new System.Drawing.Point(680, 18);
            this.DownloadButton.Name = "DownloadButton";
            this.DownloadButton.Size = new System.Drawing.Size(115, 23);
            this.DownloadButton.TabIndex = 10;
            this.DownloadButton.Text = "Download";
            this.DownloadButton.UseVisualStyleBackColor = true;
            this.DownloadButton.Click += new System.EventHandler(this.DownloadButton_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(143, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 16);
            this.label7.TabIndex = 9;
            this.label7.Text = "Step 1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(10, 123);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "Dwell Time (s)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(127, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "Target Temp (C)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Ramp Rate";
            // 
            // t1box
            // 
            this.t1box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.t1box.Location = new System.Drawing.Point(143, 121);
            this.t1box.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.t1box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.t1box.Name = "t1box";
            this.t1box.Size = new System.Drawing.Size(60, 24);
            this.t1box.TabIndex = 5;
            this.t1box.ThousandsSeparator = true;
            this.t1box.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.t1box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // l1box
            // 
            this.l1box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.l1box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l1box.Location = new System.Drawing.Point(143, 91);
            this.l1box.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.l1box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.l1box.Name = "l1box";
            this.l1box.Size = new System.Drawing.Size(60, 24);
            this.l1box.TabIndex = 4;
            this.l1box.ThousandsSeparator = true;
            this.l1box.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.l1box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // r1box
            // 
            this.r1box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.r1box.DecimalPlaces = 2;
            this.r1box.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.r1box.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.r1box.Location = new System.Drawing.Point(143, 61);
            this.r1box.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.r1box.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147352576});
            this.r1box.Name = "r1box";
            this.r1box.Size = new System.Drawing.Size(60, 24);
            this.r1box.TabIndex = 3;
            this.r1box.ThousandsSeparator = true;
            this.r1box.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.r1box.ValueChanged += new System.EventHandler(this.ProfileValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "PTN";
            // 
            // PTNBox
            // 
            this.PTNBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PTNBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PTNBox.FormattingEnabled = true;
            this.PTNBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.PTNBox.Location = new System.Drawing.Point(45, 22);
            this.PTNBox.Name = "PTNBox";
            this.PTNBox.Size = new System.Drawing.Size(57, 24);
            this.PTNBox.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(809, 198);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Advanced";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.preheatingThreasholdBox);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.preheatingInfoButton);
            this.groupBox3.Controls.Add(this.preheatingEnableBox);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.preheatingChanneBox);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(251, 120);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Smart Preheating";
            // 
            // preheatingThreasholdBox
            // 
            this.preheatingThreasholdBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.preheatingThreasholdBox.DecimalPlaces = 2;
            this.preheatingThreasholdBox.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.preheatingThreasholdBox.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.preheatingThreasholdBox.Location = new System.Drawing.Point(178, 78);
            this.preheatingThreasholdBox.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.preheatingThreasholdBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.preheatingThreasholdBox.Name = "preheatingThreasholdBox";
            this.preheatingThreasholdBox.Size = new System.Drawing.Size(60, 24);
            this.preheatingThreasholdBox.TabIndex = 8;
            this.preheatingThreasholdBox.ThousandsSeparator = true;
            this.preheatingThreasholdBox.Value = new decimal(new int[] {
            200,
            0,
            0,
            131072});
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(10, 86);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 16);
            this.label25.TabIndex = 7;
            this.label25.Text = "Threshold";
            // 
            // preheatingInfoButton
            // 
            this.preheatingInfoButton.Location = new System.Drawing.Point(217, 18);
            this.preheatingInfoButton.Name = "preheatingInfoButton";
            this.preheatingInfoButton.Size = new System.Drawing.Size(28, 23);
            this.preheatingInfoButton.TabIndex = 5;
            this.preheatingInfoButton.Text = "?";
            this.preheatingInfoButton.UseVisualStyleBackColor = true;
            this.preheatingInfoButton.Click += new System.EventHandler(this.preheatingInfoButton_Click);
            // 
            // preheatingEnableBox
            // 
            this.preheatingEnableBox.AutoSize = true;
            this.preheatingEnableBox.Location = new System.Drawing.Point(10, 22);
            this.preheatingEnableBox.Name = "preheatingEnableBox";
            this.preheatingEnableBox.Size = new System.Drawing.Size(155, 19);
            this.preheatingEnableBox.TabIndex = 4;
            this.preheatingEnableBox.Text = "Enable Smart Preheating";
            this.preheatingEnableBox.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(10, 51);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(105, 16);
            this.label24.TabIndex = 3;
            this.label24.Text = "Channel to use";
            // 
            // preheatingChanneBox
            // 
            this.preheatingChanneBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.preheatingChanneBox.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.preheatingChanneBox.FormattingEnabled = true;
            this.preheatingChanneBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.preheatingChanneBox.Location = new System.Drawing.Point(178, 48);
            this.preheatingChanneBox.Name = "preheatingChanneBox";
            this.preheatingChanneBox.Size = new System.Drawing.Size(57, 24);
            this.preheatingChanneBox.TabIndex = 2;
            // 
            // preheatingTimer
            // 
            this.preheatingTimer.Interval = 10000;
            this.preheatingTimer.Tick += new System.EventHandler(this.preheatingTimer_Tick);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 670);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.EmergencyShutdownValueBox);
            this.Controls.Add(this.EmergencyShutdownBox);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.UP);
            this.Controls.Add(this.CurvePlotRefreshButton);
            this.Controls.Add(this.BufferGroupBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CurvePlot);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IR6500 Controller by Greyfield Bench Works";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CurvePlot)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.BufferGroupBox.ResumeLayout(false);
            this.BufferGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmergencyShutdownValueBox)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.holdbackBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t8box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l8box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r8box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t7box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l7box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r7box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t6box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l6box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r6box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t5box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l5box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r5box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t4box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l4box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r4box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t3box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l3box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r3box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t2box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l2box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r2box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.t1box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l1box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.r1box)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.preheatingThreasholdBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox CurvePlot;
        private System.Windows.Forms.ComboBox PortNameBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox PortBitRateBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button DisconnectButton;
        private System.Windows.Forms.Button ConnectButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel StatusTextCom;
        private System.Windows.Forms.Timer ConnectionStatusTimer;
        private System.Windows.Forms.ToolStripStatusLabel BufferInfoText;
        private System.Windows.Forms.Timer BufferTimer;
        private System.Windows.Forms.Timer ResponseReaderTimer;
        private System.Windows.Forms.GroupBox BufferGroupBox;
        private System.Windows.Forms.ProgressBar BufferLoadBar;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ProgressBar WriteBufferProgressBar;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label CurrentTemperatureLabel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label CurrentSetpointLabel;
        private System.Windows.Forms.Label labelSome;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ProgressBar PowerProgress;
        private System.Windows.Forms.Button CurvePlotRefreshButton;
        private System.Windows.Forms.Button UP;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Timer PlotUpdateTimer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox EmergencyShutdownBox;
        private System.Windows.Forms.NumericUpDown EmergencyShutdownValueBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Timer ProcessTimer;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button StoreProfileButton;
        private System.Windows.Forms.Button LoadPresetButton;
        private System.Windows.Forms.ComboBox PresetCombo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown holdbackBox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown t8box;
        private System.Windows.Forms.NumericUpDown l8box;
        private System.Windows.Forms.NumericUpDown r8box;
        private System.Windows.Forms.NumericUpDown t7box;
        private System.Windows.Forms.NumericUpDown l7box;
        private System.Windows.Forms.NumericUpDown r7box;
        private System.Windows.Forms.NumericUpDown t6box;
        private System.Windows.Forms.NumericUpDown l6box;
        private System.Windows.Forms.NumericUpDown r6box;
        private System.Windows.Forms.NumericUpDown t5box;
        private System.Windows.Forms.NumericUpDown l5box;
        private System.Windows.Forms.NumericUpDown r5box;
        private System.Windows.Forms.NumericUpDown t4box;
        private System.Windows.Forms.NumericUpDown l4box;
        private System.Windows.Forms.NumericUpDown r4box;
        private System.Windows.Forms.NumericUpDown t3box;
        private System.Windows.Forms.NumericUpDown l3box;
        private System.Windows.Forms.NumericUpDown r3box;
        private System.Windows.Forms.NumericUpDown t2box;
        private System.Windows.Forms.NumericUpDown l2box;
        private System.Windows.Forms.NumericUpDown r2box;
        private System.Windows.Forms.Button DownloadButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown t1box;
        private System.Windows.Forms.NumericUpDown l1box;
        private System.Windows.Forms.NumericUpDown r1box;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox PTNBox;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox preheatingChanneBox;
        private System.Windows.Forms.CheckBox preheatingEnableBox;
        private System.Windows.Forms.Button preheatingInfoButton;
        internal System.Windows.Forms.Timer preheatingTimer;
        private System.Windows.Forms.NumericUpDown preheatingThreasholdBox;
        private System.Windows.Forms.Label label25;
    }
}
