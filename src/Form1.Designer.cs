namespace components
{
    partial class Form1
    {
        private System.Windows.Forms.TextBox txtXDisplay;
        private System.Windows.Forms.TextBox txtYDisplay;
        private System.Windows.Forms.RadioButton rbPMode;
        private System.Windows.Forms.RadioButton rbCMode;
        private System.Windows.Forms.Button cmdCall;
        private System.Windows.Forms.Label lblXLabel;
        private System.Windows.Forms.Label lblYLabel;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Timer myTimer;
        private System.Windows.Forms.Button btnAbsZero;
        private System.Windows.Forms.Button btnAverage;
        private System.Windows.Forms.Label lblNoReadings;
        private System.Windows.Forms.ListBox listNoReadings;
        private System.Windows.Forms.RadioButton rbAbsMode;
        private System.Windows.Forms.RadioButton rbRelMode;
        private System.Windows.Forms.GroupBox grpAbsRelMode;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.TextBox txtComStatus;
        private System.Windows.Forms.ListBox listPorts;
        private System.Windows.Forms.Label lblPorts;
        private System.Windows.Forms.Label lblCOMSettings;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.Label lblDataLogging;
        private System.Windows.Forms.LinkLabel linkDatasheets;
        private System.Windows.Forms.LinkLabel linkWebsite;
        private System.Windows.Forms.Label lblTechSupp;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.FolderBrowserDialog browserLogging;
        private System.Windows.Forms.TextBox txtLoggingPath;
        private System.Windows.Forms.Label lblSelectFolder;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.TextBox txtInterval;
        private System.Windows.Forms.Label lblInterval1;
        private System.Windows.Forms.Label lblInterval2;
        private System.Windows.Forms.Timer LogTimer;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timerTimeout;
        private System.Windows.Forms.CheckBox checkChange;
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.txtXDisplay = new System.Windows.Forms.TextBox();
            this.txtYDisplay = new System.Windows.Forms.TextBox();
            this.rbPMode = new System.Windows.Forms.RadioButton();
            this.rbCMode = new System.Windows.Forms.RadioButton();
            this.cmdCall = new System.Windows.Forms.Button();
            this.lblXLabel = new System.Windows.Forms.Label();
            this.lblYLabel = new System.Windows.Forms.Label();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.btnAbsZero = new System.Windows.Forms.Button();
            this.btnAverage = new System.Windows.Forms.Button();
            this.lblNoReadings = new System.Windows.Forms.Label();
            this.listNoReadings = new System.Windows.Forms.ListBox();
            this.rbAbsMode = new System.Windows.Forms.RadioButton();
            this.rbRelMode = new System.Windows.Forms.RadioButton();
            this.grpAbsRelMode = new System.Windows.Forms.GroupBox();
            this.btnOpen = new System.Windows.Forms.Button();
            this.txtComStatus = new System.Windows.Forms.TextBox();
            this.listPorts = new System.Windows.Forms.ListBox();
            this.lblPorts = new System.Windows.Forms.Label();
            this.lblCOMSettings = new System.Windows.Forms.Label();
            this.lblOptions = new System.Windows.Forms.Label();
            this.lblDataLogging = new System.Windows.Forms.Label();
            this.linkDatasheets = new System.Windows.Forms.LinkLabel();
            this.linkWebsite = new System.Windows.Forms.LinkLabel();
            this.lblTechSupp = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.browserLogging = new System.Windows.Forms.FolderBrowserDialog();
            this.txtLoggingPath = new System.Windows.Forms.TextBox();
            this.lblSelectFolder = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.lblInterval1 = new System.Windows.Forms.Label();
            this.lblInterval2 = new System.Windows.Forms.Label();
            this.LogTimer = new System.Windows.Forms.Timer(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timerTimeout = new System.Windows.Forms.Timer(this.components);
            this.checkChange = new System.Windows.Forms.CheckBox();
            this.grpMode.SuspendLayout();
            this.grpAbsRelMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // txtXDisplay
            // 
            this.txtXDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXDisplay.Location = new System.Drawing.Point(111, 148);
            this.txtXDisplay.Name = "txtXDisplay";
            this.txtXDisplay.ReadOnly = true;
            this.txtXDisplay.Size = new System.Drawing.Size(98, 29);
            this.txtXDisplay.TabIndex = 0;
            this.txtXDisplay.Text = "00.00";
            this.txtXDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtYDisplay
            // 
            this.txtYDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYDisplay.Location = new System.Drawing.Point(290, 148);
            this.txtYDisplay.Name = "txtYDisplay";
            this.txtYDisplay.ReadOnly = true;
            this.txtYDisplay.Size = new System.Drawing.Size(100, 29);
            this.txtYDisplay.TabIndex = 1;
            this.txtYDisplay.Text = "00.00";
            this.txtYDisplay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbPMode
            // 
            this.rbPMode.AutoSize = true;
            this.rbPMode.Location = new System.Drawing.Point(6, 45);
            this.rbPMode.Name = "rbPMode";
            this.rbPMode.Size = new System.Drawing.Size(86, 17);
            this.rbPMode.TabIndex = 2;
            this.rbPMode.Text = "&Polling Mode";
            this.rbPMode.UseVisualStyleBackColor = true;
            // 
            // rbCMode
            // 
            this.rbCMode.AutoSize = true;
            this.rbCMode.Checked = true;
            this.rbCMode.Location = new System.Drawing.Point(6, 19);
            this.rbCMode.Name = "rbCMode";
            this.rbCMode.Size = new System.Drawing.Size(102, 17);
            this.rbCMode.TabIndex = 3;
            this.rbCMode.TabStop = true;
            this.rbCMode.Text = "&Command Mode";
            this.rbCMode.UseVisualStyleBackColor = true;
            this.rbCMode.CheckedChanged += new System.EventHandler(this.rbCMode_CheckedChanged);
            // 
            // cmdCall
            // 
            this.cmdCall.Location = new System.Drawing.Point(192, 233);
            this.cmdCall.Name = "cmdCall";
            this.cmdCall.Size = new System.Drawing.Size(100, 23);
            this.cmdCall.TabIndex = 4;
            this.cmdCall.Text = "&Get Angle";
            this.cmdCall.UseVisualStyleBackColor = true;
            this.cmdCall.Click += new System.EventHandler(this.cmdCall_Click);
            // 
            // lblXLabel
            // 
            this.lblXLabel.AutoSize = true;
            this.lblXLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXLabel.Location = new System.Drawing.Point(136, 129);
            this.lblXLabel.Name = "lblXLabel";
            this.lblXLabel.Size = new System.Drawing.Size(55, 16);
            this.lblXLabel.TabIndex = 5;
            this.lblXLabel.Text = "X-Angle";
            // 
            // lblYLabel
            // 
            this.lblYLabel.AutoSize = true;
            this.lblYLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYLabel.Location = new System.Drawing.Point(317, 129);
            this.lblYLabel.Name = "lblYLabel";
            this.lblYLabel.Size = new System.Drawing.Size(56, 16);
            this.lblYLabel.TabIndex = 6;
            this.lblYLabel.Text = "Y-Angle";
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.rbCMode);
            this.grpMode.Controls.Add(this.rbPMode);
            this.grpMode.Location = new System.Drawing.Point(51, 217);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(111, 77);
            this.grpMode.TabIndex = 7;
            this.grpMode.TabStop = false;
            this.grpMode.Text = "Mode";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(395, 536);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // myTimer
            // 
            this.myTimer.Enabled = true;
            this.myTimer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // btnAbsZero
            // 
            this.btnAbsZero.Location = new System.Drawing.Point(192, 259);
            this.btnAbsZero.Name = "btnAbsZero";
            this.btnAbsZero.Size = new System.Drawing.Size(100, 23);
            this.btnAbsZero.TabIndex = 13;
            this.btnAbsZero.Text = "Set Absolute &Zero";
            this.btnAbsZero.UseVisualStyleBackColor = true;
            this.btnAbsZero.Click += new System.EventHandler(this.btnAbsZero_Click);
            // 
            // btnAverage
            // 
            this.btnAverage.Location = new System.Drawing.Point(256, 315);
            this.btnAverage.Name = "btnAverage";
            this.btnAverage.Size = new System.Drawing.Size(124, 23);
            this.btnAverage.TabIndex = 14;
            this.btnAverage.Text = "Set Averaging &Filter";
            this.btnAverage.UseVisualStyleBackColor = true;
            this.btnAverage.Click += new System.EventHandler(this.btnAverage_Click);
            // 
            // lblNoReadings
            // 
            this.lblNoReadings.AutoSize = true;
            this.lblNoReadings.Location = new System.Drawing.Point(107, 305);
            this.lblNoReadings.Name = "lblNoReadings";
            this.lblNoReadings.Size = new System.Drawing.Size(104, 13);
            this.lblNoReadings.TabIndex = 15;
            this.lblNoReadings.Text = "Number of Readings";
            // 
            // listNoReadings
            // 
            this.listNoReadings.FormattingEnabled = true;
            this.listNoReadings.Items.AddRange(new object[] {
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25"});
            this.listNoReadings.Location = new System.Drawing.Point(139, 321);
            this.listNoReadings.Name = "listNoReadings";
            this.listNoReadings.Size = new System.Drawing.Size(43, 17);
            this.listNoReadings.TabIndex = 17;
            // 
            // rbAbsMode
            // 
            this.rbAbsMode.AutoSize = true;
            this.rbAbsMode.Checked = true;
            this.rbAbsMode.Location = new System.Drawing.Point(7, 19);
            this.rbAbsMode.Name = "rbAbsMode";
            this.rbAbsMode.Size = new System.Drawing.Size(96, 17);
            this.rbAbsMode.TabIndex = 18;
            this.rbAbsMode.TabStop = true;
            this.rbAbsMode.Text = "&Absolute Mode";
            this.rbAbsMode.UseVisualStyleBackColor = true;
            this.rbAbsMode.CheckedChanged += new System.EventHandler(this.rbAbsMode_CheckedChanged);
            // 
            // rbRelMode
            // 
            this.rbRelMode.AutoSize = true;
            this.rbRelMode.Location = new System.Drawing.Point(7, 45);
            this.rbRelMode.Name = "rbRelMode";
            this.rbRelMode.Size = new System.Drawing.Size(94, 17);
            this.rbRelMode.TabIndex = 19;
            this.rbRelMode.Text = "&Relative Mode";
            this.rbRelMode.UseVisualStyleBackColor = true;
            // 
            // grpAbsRelMode
            // 
            this.grpAbsRelMode.Controls.Add(this.rbRelMode);
            this.grpAbsRelMode.Controls.Add(this.rbAbsMode);
            this.grpAbsRelMode.Location = new System.Drawing.Point(323, 217);
            this.grpAbsRelMode.Name = "grpAbsRelMode";
            this.grpAbsRelMode.Size = new System.Drawing.Size(119, 77);
            this.grpAbsRelMode.TabIndex = 20;
            this.grpAbsRelMode.TabStop = false;
            this.grpAbsRelMode.Text = "Mode";
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(361, 34);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(100, 23);
            this.btnOpen.TabIndex = 9;
            this.btnOpen.Text = "&Open COM";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // txtComStatus
            // 
            this.txtComStatus.Location = new System.Drawing.Point(361, 88);
            this.txtComStatus.Name = "txtComStatus";
            this.txtComStatus.ReadOnly = true;
            this.txtComStatus.Size = new System.Drawing.Size(100, 20);
            this.txtComStatus.TabIndex = 10;
            this.txtComStatus.Text = "COM Closed";
            this.txtComStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // listPorts
            // 
            this.listPorts.FormattingEnabled = true;
            this.listPorts.Location = new System.Drawing.Point(195, 44);
            this.listPorts.Name = "listPorts";
            this.listPorts.Size = new System.Drawing.Size(100, 69);
            this.listPorts.TabIndex = 22;
            // 
            // lblPorts
            // 
            this.lblPorts.AutoSize = true;
            this.lblPorts.Location = new System.Drawing.Point(192, 28);
            this.lblPorts.Name = "lblPorts";
            this.lblPorts.Size = new System.Drawing.Size(68, 13);
            this.lblPorts.TabIndex = 23;
            this.lblPorts.Text = "Select a Port";
            // 
            // lblCOMSettings
            // 
            this.lblCOMSettings.AutoSize = true;
            this.lblCOMSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCOMSettings.Location = new System.Drawing.Point(13, 5);
            this.lblCOMSettings.Name = "lblCOMSettings";
            this.lblCOMSettings.Size = new System.Drawing.Size(113, 18);
            this.lblCOMSettings.TabIndex = 24;
            this.lblCOMSettings.Text = "COM Settings";
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptions.Location = new System.Drawing.Point(9, 196);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(67, 18);
            this.lblOptions.TabIndex = 28;
            this.lblOptions.Text = "Options";
            // 
            // lblDataLogging
            // 
            this.lblDataLogging.AutoSize = true;
            this.lblDataLogging.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataLogging.Location = new System.Drawing.Point(9, 351);
            this.lblDataLogging.Name = "lblDataLogging";
            this.lblDataLogging.Size = new System.Drawing.Size(107, 18);
            this.lblDataLogging.TabIndex = 29;
            this.lblDataLogging.Text = "Data Logging";
            // 
            // linkDatasheets
            // 
            this.linkDatasheets.AutoSize = true;
            this.linkDatasheets.Location = new System.Drawing.Point(13, 473);
            this.linkDatasheets.Name = "linkDatasheets";
            this.linkDatasheets.Size = new System.Drawing.Size(98, 13);
            this.linkDatasheets.TabIndex = 32;
            this.linkDatasheets.TabStop = true;
            this.linkDatasheets.Text = "IS-2-30 Datasheets";
            this.linkDatasheets.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDatasheets_LinkClicked);
            // 
            // linkWebsite
            // 
            this.linkWebsite.AutoSize = true;
            this.linkWebsite.LinkArea = new System.Windows.Forms.LinkArea(25, 29);
            this.linkWebsite.Location = new System.Drawing.Point(13, 488);
            this.linkWebsite.Name = "linkWebsite";
            this.linkWebsite.Size = new System.Drawing.Size(272, 17);
            this.linkWebsite.TabIndex = 33;
            this.linkWebsite.TabStop = true;
            this.linkWebsite.Text = "For more products, visit www.bratavio.example";
            this.linkWebsite.UseCompatibleTextRendering = true;
            this.linkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWebsite_LinkClicked);
            // 
            // lblTechSupp
            // 
            this.lblTechSupp.AutoSize = true;
            this.lblTechSupp.Location = new System.Drawing.Point(12, 507);
            this.lblTechSupp.Name = "lblTechSupp";
            this.lblTechSupp.Size = new System.Drawing.Size(87, 13);
            this.lblTechSupp.TabIndex = 34;
            this.lblTechSupp.Text = "For tech support:";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(13, 524);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(181, 13);
            this.lblEmail.TabIndex = 35;
            this.lblEmail.Text = "Email: tech@bratavio.example";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(13, 541);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(143, 13);
            this.lblPhone.TabIndex = 36;
            this.lblPhone.Text = "Phone: +44 (0)20 7946 0000";
            // 
            // txtLoggingPath
            // 
            this.txtLoggingPath.Location = new System.Drawing.Point(15, 425);
            this.txtLoggingPath.Name = "txtLoggingPath";
            this.txtLoggingPath.ReadOnly = true;
            this.txtLoggingPath.Size = new System.Drawing.Size(254, 20);
            this.txtLoggingPath.TabIndex = 37;
            // 
            // lblSelectFolder
            // 
            this.lblSelectFolder.AutoSize = true;
            this.lblSelectFolder.Location = new System.Drawing.Point(12, 409);
            this.lblSelectFolder.Name = "lblSelectFolder";
            this.lblSelectFolder.Size = new System.Drawing.Size(137, 13);
            this.lblSelectFolder.TabIndex = 38;
            this.lblSelectFolder.Text = "Select a folder to save data";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(271, 423);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 39;
            this.btnBrowse.Text = "Bro&wse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(395, 368);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 40;
            this.btnStart.Text = "&Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(395, 394);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 41;
            this.btnStop.Text = "S&top";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(289, 370);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(100, 20);
            this.txtInterval.TabIndex = 42;
            this.txtInterval.Text = "0.1";
            this.txtInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInterval_KeyPress);
            // 
            // lblInterval1
            // 
            this.lblInterval1.AutoSize = true;
            this.lblInterval1.Location = new System.Drawing.Point(12, 373);
            this.lblInterval1.Name = "lblInterval1";
            this.lblInterval1.Size = new System.Drawing.Size(257, 13);
            this.lblInterval1.TabIndex = 43;
            this.lblInterval1.Text = "Enter an (approximate) interval to log data in seconds";
            // 
            // lblInterval2
            // 
            this.lblInterval2.AutoSize = true;
            this.lblInterval2.Location = new System.Drawing.Point(12, 388);
            this.lblInterval2.Name = "lblInterval2";
            this.lblInterval2.Size = new System.Drawing.Size(204, 13);
            this.lblInterval2.TabIndex = 44;
            this.lblInterval2.Text = "Enter a value between 0.1-1800 (30 mins)";
            // 
            // LogTimer
            // 
            this.LogTimer.Tick += new System.EventHandler(this.LogTimer_Tick);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(361, 61);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.TabIndex = 45;
            this.btnClose.Text = "Clos&e COM";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(155, 97);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 46;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(308, 464);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(175, 73);
            this.pictureBox2.TabIndex = 47;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label1.Location = new System.Drawing.Point(-17, 334);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(637, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "_________________________________________________________________________________________________________";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label2.Location = new System.Drawing.Point(-71, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(637, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "_________________________________________________________________________________________________________";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label3.Location = new System.Drawing.Point(-87, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(637, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "_________________________________________________________________________________________________________";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.label4.Location = new System.Drawing.Point(-71, 445);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(637, 13);
            this.label4.TabIndex = 54;
            this.label4.Text = "_________________________________________________________________________________________________________";
            // 
            // timerTimeout
            // 
            this.timerTimeout.Interval = 2000;
            this.timerTimeout.Tick += new System.EventHandler(this.timerTimeout_Tick);
            // 
            // checkChange
            // 
            this.checkChange.AutoSize = true;
            this.checkChange.Location = new System.Drawing.Point(361, 427);
            this.checkChange.Name = "checkChange";
            this.checkChange.Size = new System.Drawing.Size(118, 17);
            this.checkChange.TabIndex = 55;
            this.checkChange.Text = "Only log on change";
            this.checkChange.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 563);
            this.Controls.Add(this.checkChange);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblInterval2);
            this.Controls.Add(this.lblInterval1);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblSelectFolder);
            this.Controls.Add(this.txtLoggingPath);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblTechSupp);
            this.Controls.Add(this.linkWebsite);
            this.Controls.Add(this.linkDatasheets);
            this.Controls.Add(this.lblDataLogging);
            this.Controls.Add(this.lblOptions);
            this.Controls.Add(this.lblCOMSettings);
            this.Controls.Add(this.lblPorts);
            this.Controls.Add(this.listNoReadings);
            this.Controls.Add(this.listPorts);
            this.Controls.Add(this.lblNoReadings);
            this.Controls.Add(this.txtComStatus);
            this.Controls.Add(this.btnAverage);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnAbsZero);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.lblYLabel);
            this.Controls.Add(this.lblXLabel);
            this.Controls.Add(this.cmdCall);
            this.Controls.Add(this.txtYDisplay);
            this.Controls.Add(this.txtXDisplay);
            this.Controls.Add(this.grpMode);
            this.Controls.Add(this.grpAbsRelMode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label3);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "IS-2-30 Demo";
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.grpAbsRelMode.ResumeLayout(false);
            this.grpAbsRelMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
