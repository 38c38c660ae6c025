/*
 * Drives a USB document scanner from one Windows Forms window: auto-calibrating page offsets,
 * reading option counters and entering option codes, copying the scanner's settings stores to and
 * from files, test scans, a bulk-transfer speed test and a live sensor view. Every exchange with
 * the device goes through VendorRequest on the control endpoint or BulkRead on the bulk-in
 * endpoint, and both use the Scanner field that FindScanner sets on load and after every attach or
 * removal. The speed test is the only work off the UI thread: a background thread reads blocks
 * while timers show the rate and file size, and StopSpeedTest must join that thread before the
 * file is closed or the device reset. Auto calibration keeps its state across clicks in AutoCal:
 * FindBorder measures three scans, AnalyseScans checks them, and the averages are added to the
 * values read back from the scanner.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using CyUSB;

namespace AlsaRix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The constructor builds the arrays that handlers index by position, so their order is
        /// part of the device protocol: CalibrationBoxes follow the seven calibration values,
        /// SensorPanels and UltrasonicPanels the bytes of the sensor block, AnalogBoxes its 16-bit
        /// values, and StoreProgress the pages of SettingsTabControl.
        /// </summary>
        public Form1()
        {
            // Must come first, because every control the arrays below refer to is created in
            // InitializeComponent; otherwise the arrays would hold nulls.
            this.InitializeComponent();
            // Created in components so that Dispose releases it with the form. It only animates
            // the status bar while the scanner restarts after a reset, and FindScanner stops it
            // once the device shows up again.
            this.BootTimer = new System.Windows.Forms.Timer(this.components);
            this.BootTimer.Interval = 400;
            // Each 400 ms tick advances the bar by its Step; the bar's value does not pass its
            // Maximum, so a long restart leaves it full.
            this.BootTimer.Tick += delegate { this.BootProgressBar.PerformStep(); };
            // Box i shows value i of the 14-byte calibration block: 0 front X, 1 front Y, 2 back
            // X, 3 back Y, 4 speed, 5 imprinter, 6 endorser. SetValuesButton_Click relies on
            // indexes 0 to 4 keeping this order.
            this.CalibrationBoxes = new TextBox[] { this.FrontXBox, this.FrontYBox, this.BackXBox, this.BackYBox, this.SpeedBox, this.ImprinterBox, this.EndorserBox };
            // Byte i of the sensor block colours panel i, so these 28 panels cover bytes 0 to 27;
            // inserting or moving a panel shifts every later sensor.
            this.SensorPanels = new Panel[]
            {
                this.S11panel, this.S12panel, this.S13panel, this.S14panel, this.S15panel, this.S16panel,
                this.S21panel, this.S22panel, this.S23panel, this.S24panel, this.S25panel, this.S26panel,
                this.S31panel, this.S32panel, this.S33panel, this.S34panel,
                this.PAPERpanel, this.CASEFRONTpanel, this.CASEBACKpanel, this.PAPER1panel, this.PAPERSCNpanel, this.PAPER2panel,
                this.MOVINGpanel, this.UPPERpanel, this.LOWERpanel, this.STOPpanel, this.ROLLERpanel, this.SEPApanel
            };
            // The states of these five panels come from bytes 28 to 32 of the sensor block, in
            // this order.
            this.UltrasonicPanels = new Panel[] { this.US1panel, this.US2panel, this.US3panel, this.US12panel, this.US23panel };
            // Eleven voltages of two bytes each starting at byte 33, so they end at byte 54, just
            // before the patch value at byte 55.
            this.AnalogBoxes = new TextBox[] { this.US1on, this.US1off, this.US12on, this.US12off, this.US2on, this.US2off, this.US23on, this.US23off, this.US3on, this.US3off, this.LEDbox };
            // Indexed by the settings page. The null first slot marks the ID-Board, which has no
            // bar and a fixed size of IdBoardBlocks blocks; for the other two stores the bar's
            // Maximum also gives the block count in StoreSize.
            this.StoreProgress = new ProgressBar[] { null, this.EBoxProgress, this.DisplayProgress };
            // Ties each view to the picture box it draws in; FitView, ZoomView and DragView
            // measure and repaint through DrawArea.
            this.FrontView.DrawArea = this.FrontPictureBox;
            this.BackView.DrawArea = this.BackPictureBox;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The timers and the tooltip, BootTimer included, belong to components, so they are
            // released here; on a finalizer call (disposing false) managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-written layout, but a few settings here carry behaviour: SetCodeText.MaxLength
        /// 29 is the full option code length SetCodeButton_Click insists on, EBoxProgress.Maximum
        /// 288 is the E-Box store's block count, SensorTimer ticks every 200 ms, ScanButton is the
        /// form's AcceptButton so Enter takes a calibration scan, and every event handler of the
        /// form is wired up here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.PageTab = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RestartButton = new System.Windows.Forms.Button();
            this.SetValuesButton = new System.Windows.Forms.Button();
            this.ScanButton = new System.Windows.Forms.Button();
            this.PercentLabel = new System.Windows.Forms.Label();
            this.AnalysisLAbel = new System.Windows.Forms.Label();
            this.AnalysisBar = new System.Windows.Forms.ProgressBar();
            this.radioLETTER = new System.Windows.Forms.RadioButton();
            this.radioA4 = new System.Windows.Forms.RadioButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.WriteButton = new System.Windows.Forms.Button();
            this.ReadButton = new System.Windows.Forms.Button();
            this.EndorserLabel = new System.Windows.Forms.Label();
            this.EndorserBox = new System.Windows.Forms.TextBox();
            this.ImprinterLabel = new System.Windows.Forms.Label();
            this.ImprinterBox = new System.Windows.Forms.TextBox();
            this.SpeedLabel = new System.Windows.Forms.Label();
            this.SpeedBox = new System.Windows.Forms.TextBox();
            this.BackYLabel = new System.Windows.Forms.Label();
            this.BackYBox = new System.Windows.Forms.TextBox();
            this.BackXLabel = new System.Windows.Forms.Label();
            this.BackXBox = new System.Windows.Forms.TextBox();
            this.FrontYLabel = new System.Windows.Forms.Label();
            this.FrontYBox = new System.Windows.Forms.TextBox();
            this.FrontXLabel = new System.Windows.Forms.Label();
            this.FrontXBox = new System.Windows.Forms.TextBox();
            this.OptionsTab = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ClearCounterButton = new System.Windows.Forms.Button();
            this.ClearTempButton = new System.Windows.Forms.Button();
            this.tOptionID = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lLScans = new System.Windows.Forms.Label();
            this.lOTime = new System.Windows.Forms.Label();
            this.lRScans = new System.Windows.Forms.Label();
            this.lRDays = new System.Windows.Forms.Label();
            this.ReadOptionButton = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.TypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PermannetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TemporaryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SetCodeButton = new System.Windows.Forms.Button();
            this.SetCodeText = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.AllSettings = new System.Windows.Forms.TabPage();
            this.SettingsTabControl = new System.Windows.Forms.TabControl();
            this.ID_Board_Tab1 = new System.Windows.Forms.TabPage();
            this.CloneBox = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.SaveSettingsButton = new System.Windows.Forms.Button();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.E_Box_Tab = new System.Windows.Forms.TabPage();
            this.EBoxProgress = new System.Windows.Forms.ProgressBar();
            this.IccGammaLoadButton = new System.Windows.Forms.Button();
            this.IccGammaSaveButton = new System.Windows.Forms.Button();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.Display_Tab = new System.Windows.Forms.TabPage();
            this.DisplayProgress = new System.Windows.Forms.ProgressBar();
            this.LoadDisplaySettingsButton = new System.Windows.Forms.Button();
            this.SaveDisplaySettingsButton = new System.Windows.Forms.Button();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.TestScanTab = new System.Windows.Forms.TabPage();
            this.PathTextBox = new System.Windows.Forms.TextBox();
            this.PathButton = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.FrontPictureBox = new System.Windows.Forms.PictureBox();
            this.BackPictureBox = new System.Windows.Forms.PictureBox();
            this.TestScanButton = new System.Windows.Forms.Button();
            this.SpeedTab = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Laufzeit = new System.Windows.Forms.Label();
            this.SizeLabel = new System.Windows.Forms.Label();
            this.FileSelectButton = new System.Windows.Forms.Button();
            this.WriteFileName = new System.Windows.Forms.TextBox();
            this.WriteFileBox = new System.Windows.Forms.CheckBox();
            this.AverageSpeedBox = new System.Windows.Forms.TextBox();
            this.SpeedTextBox = new System.Windows.Forms.TextBox();
            this.SpeedButton = new System.Windows.Forms.Button();
            this.SensorTab = new System.Windows.Forms.TabPage();
            this.StapleGroupBox = new System.Windows.Forms.GroupBox();
            this.Staple4panel = new System.Windows.Forms.Panel();
            this.Staple2panel = new System.Windows.Forms.Panel();
            this.Staple4Box = new System.Windows.Forms.TextBox();
            this.Staple2Box = new System.Windows.Forms.TextBox();
            this.Staple3panel = new System.Windows.Forms.Panel();
            this.Staple3Box = new System.Windows.Forms.TextBox();
            this.Staple1panel = new System.Windows.Forms.Panel();
            this.Staple1Box = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.USonlabel = new System.Windows.Forms.Label();
            this.USofflabel = new System.Windows.Forms.Label();
            this.usrightlabel = new System.Windows.Forms.Label();
            this.USmidlabel = new System.Windows.Forms.Label();
            this.USleftlabel = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.PatchLeftLabel = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.PatchLeft = new System.Windows.Forms.TextBox();
            this.US1off = new System.Windows.Forms.TextBox();
            this.LEDlabel = new System.Windows.Forms.Label();
            this.LEDbox = new System.Windows.Forms.TextBox();
            this.PatchMiddle = new System.Windows.Forms.TextBox();
            this.US1on = new System.Windows.Forms.TextBox();
            this.US12off = new System.Windows.Forms.TextBox();
            this.US12on = new System.Windows.Forms.TextBox();
            this.US2off = new System.Windows.Forms.TextBox();
            this.US2on = new System.Windows.Forms.TextBox();
            this.US23off = new System.Windows.Forms.TextBox();
            this.US23on = new System.Windows.Forms.TextBox();
            this.US3off = new System.Windows.Forms.TextBox();
            this.US3on = new System.Windows.Forms.TextBox();
            this.USlabel = new System.Windows.Forms.Label();
            this.SensorButton = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.PAPERpanel = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.CASEBACKpanel = new System.Windows.Forms.Panel();
            this.CASEFRONTpanel = new System.Windows.Forms.Panel();
            this.S34panel = new System.Windows.Forms.Panel();
            this.S33panel = new System.Windows.Forms.Panel();
            this.S32panel = new System.Windows.Forms.Panel();
            this.S31panel = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.S26panel = new System.Windows.Forms.Panel();
            this.S16panel = new System.Windows.Forms.Panel();
            this.S25panel = new System.Windows.Forms.Panel();
            this.S15panel = new System.Windows.Forms.Panel();
            this.S24panel = new System.Windows.Forms.Panel();
            this.S14panel = new System.Windows.Forms.Panel();
            this.S23panel = new System.Windows.Forms.Panel();
            this.S13panel = new System.Windows.Forms.Panel();
            this.S22panel = new System.Windows.Forms.Panel();
            this.S12panel = new System.Windows.Forms.Panel();
            this.S21panel = new System.Windows.Forms.Panel();
            this.S11panel = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.SEPAlabel = new System.Windows.Forms.Label();
            this.SEPApanel = new System.Windows.Forms.Panel();
            this.ROLLERlabel = new System.Windows.Forms.Label();
            this.STOPlabel = new System.Windows.Forms.Label();
            this.ROLLERpanel = new System.Windows.Forms.Panel();
            this.STOPpanel = new System.Windows.Forms.Panel();
            this.SWITCHESlabel = new System.Windows.Forms.Label();
            this.PAPER2Label = new System.Windows.Forms.Label();
            this.PAPER2panel = new System.Windows.Forms.Panel();
            this.US23panel = new System.Windows.Forms.Panel();
            this.US12panel = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.PAPERSCNpanel = new System.Windows.Forms.Panel();
            this.PAPER1panel = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.MOVINGpanel = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.LOWERpanel = new System.Windows.Forms.Panel();
            this.UPPERpanel = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.US1panel = new System.Windows.Forms.Panel();
            this.US2panel = new System.Windows.Forms.Panel();
            this.US3panel = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ConnectedLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.BootProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.ResetScannerButton = new System.Windows.Forms.ToolStripSplitButton();
            this.SpeedTimer = new System.Windows.Forms.Timer(this.components);
            this.WriteFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.FileTimer = new System.Windows.Forms.Timer(this.components);
            this.SaveSettingsDialog = new System.Windows.Forms.SaveFileDialog();
            this.LoadSettingsDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserTestScan = new System.Windows.Forms.FolderBrowserDialog();
            this.SensorTimer = new System.Windows.Forms.Timer(this.components);
            this.MyToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.MainTabControl.SuspendLayout();
            this.PageTab.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.OptionsTab.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.AllSettings.SuspendLayout();
            this.SettingsTabControl.SuspendLayout();
            this.ID_Board_Tab1.SuspendLayout();
            this.E_Box_Tab.SuspendLayout();
            this.Display_Tab.SuspendLayout();
            this.TestScanTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrontPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackPictureBox)).BeginInit();
            this.SpeedTab.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SensorTab.SuspendLayout();
            this.StapleGroupBox.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.PageTab);
            this.MainTabControl.Controls.Add(this.OptionsTab);
            this.MainTabControl.Controls.Add(this.AllSettings);
            this.MainTabControl.Controls.Add(this.TestScanTab);
            this.MainTabControl.Controls.Add(this.SpeedTab);
            this.MainTabControl.Controls.Add(this.SensorTab);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(490, 388);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabControl_SelectedIndexChanged);
            // 
            // PageTab
            // 
            this.PageTab.Controls.Add(this.groupBox2);
            this.PageTab.Controls.Add(this.groupBox1);
            this.PageTab.Location = new System.Drawing.Point(4, 22);
            this.PageTab.Name = "PageTab";
            this.PageTab.Padding = new System.Windows.Forms.Padding(3);
            this.PageTab.Size = new System.Drawing.Size(482, 362);
            this.PageTab.TabIndex = 0;
            this.PageTab.Text = "Page Calibration";
            this.PageTab.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RestartButton);
            this.groupBox2.Controls.Add(this.SetValuesButton);
            this.groupBox2.Controls.Add(this.ScanButton);
            this.groupBox2.Controls.Add(this.PercentLabel);
            this.groupBox2.Controls.Add(this.AnalysisLAbel);
            this.groupBox2.Controls.Add(this.AnalysisBar);
            this.groupBox2.Controls.Add(this.radioLETTER);
            this.groupBox2.Controls.Add(this.radioA4);
            this.groupBox2.Controls.Add(this.richTextBox1);
            this.groupBox2.Location = new System.Drawing.Point(224, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(250, 333);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Auto calibration";
            // 
            // RestartButton
            // 
            this.RestartButton.Location = new System.Drawing.Point(139, 304);
            this.RestartButton.Name = "RestartButton";
            this.RestartButton.Size = new System.Drawing.Size(99, 23);
            this.RestartButton.TabIndex = 8;
            this.RestartButton.Text = "Restart";
            this.RestartButton.UseVisualStyleBackColor = true;
            this.RestartButton.Click += new System.EventHandler(this.RestartButton_Click);
            // 
            // SetValuesButton
            // 
            this.SetValuesButton.Enabled = false;
            this.SetValuesButton.Location = new System.Drawing.Point(13, 304);
            this.SetValuesButton.Name = "SetValuesButton";
            this.SetValuesButton.Size = new System.Drawing.Size(99, 23);
            this.SetValuesButton.TabIndex = 7;
            this.SetValuesButton.Text = "Set new values";
            this.SetValuesButton.UseVisualStyleBackColor = true;
            this.SetValuesButton.Click += new System.EventHandler(this.SetValuesButton_Click);
            // 
            // ScanButton
            // 
            this.ScanButton.Location = new System.Drawing.Point(61, 269);
            this.ScanButton.Name = "ScanButton";
            this.ScanButton.Size = new System.Drawing.Size(129, 23);
            this.ScanButton.TabIndex = 6;
            this.ScanButton.Text = "Start scanning";
            this.ScanButton.UseVisualStyleBackColor = true;
            this.ScanButton.Click += new System.EventHandler(this.ScanButton_Click);
            // 
            // PercentLabel
            // 
            this.PercentLabel.AutoSize = true;
            this.PercentLabel.Location = new System.Drawing.Point(55, 224);
            this.PercentLabel.Name = "PercentLabel";
            this.PercentLabel.Size = new System.Drawing.Size(24, 13);
            this.PercentLabel.TabIndex = 5;
            this.PercentLabel.Text = "0 %";
            // 
            // AnalysisLAbel
            // 
            this.AnalysisLAbel.AutoSize = true;
            this.AnalysisLAbel.Location = new System.Drawing.Point(6, 224);
            this.AnalysisLAbel.Name = "AnalysisLAbel";
            this.AnalysisLAbel.Size = new System.Drawing.Size(51, 13);
            this.AnalysisLAbel.TabIndex = 4;
            this.AnalysisLAbel.Text = "Analysis: ";
            // 
            // AnalysisBar
            // 
            this.AnalysisBar.ForeColor = System.Drawing.Color.Red;
            this.AnalysisBar.Location = new System.Drawing.Point(6, 198);
            this.AnalysisBar.Name = "AnalysisBar";
            this.AnalysisBar.Size = new System.Drawing.Size(238, 23);
            this.AnalysisBar.TabIndex = 3;
            // 
            // radioLETTER
            // 
            this.radioLETTER.AutoSize = true;
            this.radioLETTER.Location = new System.Drawing.Point(135, 152);
            this.radioLETTER.Name = "radioLETTER";
            this.radioLETTER.Size = new System.Drawing.Size(67, 17);
            this.radioLETTER.TabIndex = 2;
            this.radioLETTER.Text = "LETTER";
            this.radioLETTER.UseVisualStyleBackColor = true;
            // 
            // radioA4
            // 
            this.radioA4.AutoSize = true;
            this.radioA4.Checked = true;
            this.radioA4.Location = new System.Drawing.Point(58, 150);
            this.radioA4.Name = "radioA4";
            this.radioA4.Size = new System.Drawing.Size(38, 17);
            this.radioA4.TabIndex = 1;
            this.radioA4.TabStop = true;
            this.radioA4.Text = "A4";
            this.radioA4.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox1.Location = new System.Drawing.Point(6, 19);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(238, 125);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.WriteButton);
            this.groupBox1.Controls.Add(this.ReadButton);
            this.groupBox1.Controls.Add(this.EndorserLabel);
            this.groupBox1.Controls.Add(this.EndorserBox);
            this.groupBox1.Controls.Add(this.ImprinterLabel);
            this.groupBox1.Controls.Add(this.ImprinterBox);
            this.groupBox1.Controls.Add(this.SpeedLabel);
            this.groupBox1.Controls.Add(this.SpeedBox);
            this.groupBox1.Controls.Add(this.BackYLabel);
            this.groupBox1.Controls.Add(this.BackYBox);
            this.groupBox1.Controls.Add(this.BackXLabel);
            this.groupBox1.Controls.Add(this.BackXBox);
            this.groupBox1.Controls.Add(this.FrontYLabel);
            this.groupBox1.Controls.Add(this.FrontYBox);
            this.groupBox1.Controls.Add(this.FrontXLabel);
            this.groupBox1.Controls.Add(this.FrontXBox);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(210, 333);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Calibration values";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(104, 259);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 13);
            this.label7.TabIndex = 37;
            this.label7.Text = "mm";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(104, 220);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 13);
            this.label6.TabIndex = 36;
            this.label6.Text = "mm";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(104, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(104, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "mm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(104, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 33;
            this.label3.Text = "mm";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "mm";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(104, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = "mm";
            // 
            // WriteButton
            // 
            this.WriteButton.Location = new System.Drawing.Point(110, 307);
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.Size = new System.Drawing.Size(78, 20);
            this.WriteButton.TabIndex = 30;
            this.WriteButton.Text = "Write";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // ReadButton
            // 
            this.ReadButton.Location = new System.Drawing.Point(23, 307);
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Size = new System.Drawing.Size(78, 20);
            this.ReadButton.TabIndex = 29;
            this.ReadButton.Text = "Read";
            this.ReadButton.UseVisualStyleBackColor = true;
            this.ReadButton.Click += new System.EventHandler(this.ReadButton_Click);
            // 
            // EndorserLabel
            // 
            this.EndorserLabel.AutoSize = true;
            this.EndorserLabel.Location = new System.Drawing.Point(3, 279);
            this.EndorserLabel.Name = "EndorserLabel";
            this.EndorserLabel.Size = new System.Drawing.Size(77, 13);
            this.EndorserLabel.TabIndex = 28;
            this.EndorserLabel.Text = "OffsetEndorser";
            // 
            // EndorserBox
            // 
            this.EndorserBox.Location = new System.Drawing.Point(6, 256);
            this.EndorserBox.Name = "EndorserBox";
            this.EndorserBox.Size = new System.Drawing.Size(92, 20);
            this.EndorserBox.TabIndex = 27;
            this.EndorserBox.Text = "0,0";
            this.EndorserBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ImprinterLabel
            // 
            this.ImprinterLabel.AutoSize = true;
            this.ImprinterLabel.Location = new System.Drawing.Point(3, 240);
            this.ImprinterLabel.Name = "ImprinterLabel";
            this.ImprinterLabel.Size = new System.Drawing.Size(77, 13);
            this.ImprinterLabel.TabIndex = 26;
            this.ImprinterLabel.Text = "Offset imprinter";
            // 
            // ImprinterBox
            // 
            this.ImprinterBox.Location = new System.Drawing.Point(6, 217);
            this.ImprinterBox.Name = "ImprinterBox";
            this.ImprinterBox.Size = new System.Drawing.Size(92, 20);
            this.ImprinterBox.TabIndex = 25;
            this.ImprinterBox.Text = "0,0";
            this.ImprinterBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SpeedLabel
            // 
            this.SpeedLabel.AutoSize = true;
            this.SpeedLabel.Location = new System.Drawing.Point(3, 198);
            this.SpeedLabel.Name = "SpeedLabel";
            this.SpeedLabel.Size = new System.Drawing.Size(89, 13);
            this.SpeedLabel.TabIndex = 24;
            this.SpeedLabel.Text = "Speed calibration";
            // 
            // SpeedBox
            // 
            this.SpeedBox.Location = new System.Drawing.Point(6, 175);
            this.SpeedBox.Name = "SpeedBox";
            this.SpeedBox.Size = new System.Drawing.Size(92, 20);
            this.SpeedBox.TabIndex = 23;
            this.SpeedBox.Text = "0,0";
            this.SpeedBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BackYLabel
            // 
            this.BackYLabel.AutoSize = true;
            this.BackYLabel.Location = new System.Drawing.Point(3, 159);
            this.BackYLabel.Name = "BackYLabel";
            this.BackYLabel.Size = new System.Drawing.Size(93, 13);
            this.BackYLabel.TabIndex = 22;
            this.BackYLabel.Text = "Back side offset Y";
            // 
            // BackYBox
            // 
            this.BackYBox.Location = new System.Drawing.Point(6, 136);
            this.BackYBox.Name = "BackYBox";
            this.BackYBox.Size = new System.Drawing.Size(92, 20);
            this.BackYBox.TabIndex = 21;
            this.BackYBox.Text = "0,0";
            this.BackYBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // BackXLabel
            // 
            this.BackXLabel.AutoSize = true;
            this.BackXLabel.Location = new System.Drawing.Point(3, 120);
            this.BackXLabel.Name = "BackXLabel";
            this.BackXLabel.Size = new System.Drawing.Size(93, 13);
            this.BackXLabel.TabIndex = 20;
            this.BackXLabel.Text = "Back side offset X";
            // 
            // BackXBox
            // 
            this.BackXBox.Location = new System.Drawing.Point(6, 97);
            this.BackXBox.Name = "BackXBox";
            this.BackXBox.Size = new System.Drawing.Size(92, 20);
            this.BackXBox.TabIndex = 19;
            this.BackXBox.Text = "0,0";
            this.BackXBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FrontYLabel
            // 
            this.FrontYLabel.AutoSize = true;
            this.FrontYLabel.Location = new System.Drawing.Point(3, 81);
            this.FrontYLabel.Name = "FrontYLabel";
            this.FrontYLabel.Size = new System.Drawing.Size(92, 13);
            this.FrontYLabel.TabIndex = 18;
            this.FrontYLabel.Text = "Front side offset Y";
            // 
            // FrontYBox
            // 
            this.FrontYBox.Location = new System.Drawing.Point(6, 58);
            this.FrontYBox.Name = "FrontYBox";
            this.FrontYBox.Size = new System.Drawing.Size(92, 20);
            this.FrontYBox.TabIndex = 17;
            this.FrontYBox.Text = "0,0";
            this.FrontYBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FrontXLabel
            // 
            this.FrontXLabel.AutoSize = true;
            this.FrontXLabel.Location = new System.Drawing.Point(6, 42);
            this.FrontXLabel.Name = "FrontXLabel";
            this.FrontXLabel.Size = new System.Drawing.Size(92, 13);
            this.FrontXLabel.TabIndex = 16;
            this.FrontXLabel.Text = "Front side offset X";
            // 
            // FrontXBox
            // 
            this.FrontXBox.Location = new System.Drawing.Point(6, 19);
            this.FrontXBox.Name = "FrontXBox";
            this.FrontXBox.Size = new System.Drawing.Size(92, 20);
            this.FrontXBox.TabIndex = 15;
            this.FrontXBox.Text = "0,0";
            this.FrontXBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // OptionsTab
            // 
            this.OptionsTab.Controls.Add(this.groupBox4);
            this.OptionsTab.Location = new System.Drawing.Point(4, 22);
            this.OptionsTab.Name = "OptionsTab";
            this.OptionsTab.Size = new System.Drawing.Size(482, 362);
            this.OptionsTab.TabIndex = 2;
            this.OptionsTab.Text = "Options";
            this.OptionsTab.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ClearCounterButton);
            this.groupBox4.Controls.Add(this.ClearTempButton);
            this.groupBox4.Controls.Add(this.tOptionID);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.lLScans);
            this.groupBox4.Controls.Add(this.lOTime);
            this.groupBox4.Controls.Add(this.lRScans);
            this.groupBox4.Controls.Add(this.lRDays);
            this.groupBox4.Controls.Add(this.ReadOptionButton);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.dataGridView1);
            this.groupBox4.Controls.Add(this.SetCodeButton);
            this.groupBox4.Controls.Add(this.SetCodeText);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Location = new System.Drawing.Point(8, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(466, 333);
            this.groupBox4.TabIndex = 36;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Options";
            // 
            // ClearCounterButton
            // 
            this.ClearCounterButton.Enabled = false;
            this.ClearCounterButton.Location = new System.Drawing.Point(349, 264);
            this.ClearCounterButton.Name = "ClearCounterButton";
            this.ClearCounterButton.Size = new System.Drawing.Size(105, 23);
            this.ClearCounterButton.TabIndex = 52;
            this.ClearCounterButton.Text = "Clear Counter";
            this.ClearCounterButton.UseVisualStyleBackColor = true;
            this.ClearCounterButton.Visible = false;
            this.ClearCounterButton.Click += new System.EventHandler(this.ClearLifeTimeButton_Click);
            // 
            // ClearTempButton
            // 
            this.ClearTempButton.Enabled = false;
            this.ClearTempButton.Location = new System.Drawing.Point(349, 213);
            this.ClearTempButton.Name = "ClearTempButton";
            this.ClearTempButton.Size = new System.Drawing.Size(105, 23);
            this.ClearTempButton.TabIndex = 51;
            this.ClearTempButton.Text = "Clear Temp";
            this.ClearTempButton.UseVisualStyleBackColor = true;
            this.ClearTempButton.Visible = false;
            this.ClearTempButton.Click += new System.EventHandler(this.ClearTempButton_Click);
            // 
            // tOptionID
            // 
            this.tOptionID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tOptionID.Location = new System.Drawing.Point(349, 167);
            this.tOptionID.Name = "tOptionID";
            this.tOptionID.ReadOnly = true;
            this.tOptionID.Size = new System.Drawing.Size(105, 23);
            this.tOptionID.TabIndex = 50;
            this.tOptionID.Text = "00000000-0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(346, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "Option-ID:";
            // 
            // lLScans
            // 
            this.lLScans.AutoSize = true;
            this.lLScans.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLScans.Location = new System.Drawing.Point(147, 290);
            this.lLScans.Name = "lLScans";
            this.lLScans.Size = new System.Drawing.Size(18, 20);
            this.lLScans.TabIndex = 48;
            this.lLScans.Text = " -";
            // 
            // lOTime
            // 
            this.lOTime.AutoSize = true;
            this.lOTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lOTime.Location = new System.Drawing.Point(147, 270);
            this.lOTime.Name = "lOTime";
            this.lOTime.Size = new System.Drawing.Size(18, 20);
            this.lOTime.TabIndex = 47;
            this.lOTime.Text = " -";
            // 
            // lRScans
            // 
            this.lRScans.AutoSize = true;
            this.lRScans.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRScans.Location = new System.Drawing.Point(147, 240);
            this.lRScans.Name = "lRScans";
            this.lRScans.Size = new System.Drawing.Size(18, 20);
            this.lRScans.TabIndex = 46;
            this.lRScans.Text = " -";
            // 
            // lRDays
            // 
            this.lRDays.AutoSize = true;
            this.lRDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lRDays.Location = new System.Drawing.Point(147, 220);
            this.lRDays.Name = "lRDays";
            this.lRDays.Size = new System.Drawing.Size(18, 20);
            this.lRDays.TabIndex = 45;
            this.lRDays.Text = " -";
            // 
            // ReadOptionButton
            // 
            this.ReadOptionButton.Location = new System.Drawing.Point(349, 99);
            this.ReadOptionButton.Name = "ReadOptionButton";
            this.ReadOptionButton.Size = new System.Drawing.Size(105, 23);
            this.ReadOptionButton.TabIndex = 44;
            this.ReadOptionButton.Text = "Read Options";
            this.ReadOptionButton.UseVisualStyleBackColor = true;
            this.ReadOptionButton.Click += new System.EventHandler(this.ReadOptionButton_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 290);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 20);
            this.label9.TabIndex = 43;
            this.label9.Text = "Lifetime Scans:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(12, 270);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(121, 20);
            this.label10.TabIndex = 42;
            this.label10.Text = "Operating Time:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(12, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(129, 20);
            this.label11.TabIndex = 41;
            this.label11.Text = "Remainig Scans:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(12, 220);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 20);
            this.label12.TabIndex = 40;
            this.label12.Text = "Remainig Days:";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TypeColumn,
            this.CurrentColumn,
            this.PermannetColumn,
            this.TemporaryColumn});
            this.dataGridView1.Location = new System.Drawing.Point(16, 99);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(277, 100);
            this.dataGridView1.TabIndex = 39;
            // 
            // TypeColumn
            // 
            this.TypeColumn.HeaderText = "Option";
            this.TypeColumn.Name = "TypeColumn";
            this.TypeColumn.ReadOnly = true;
            this.TypeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TypeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CurrentColumn
            // 
            this.CurrentColumn.HeaderText = "Current";
            this.CurrentColumn.Name = "CurrentColumn";
            this.CurrentColumn.ReadOnly = true;
            this.CurrentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CurrentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PermannetColumn
            // 
            this.PermannetColumn.HeaderText = "Permanent";
            this.PermannetColumn.Name = "PermannetColumn";
            this.PermannetColumn.ReadOnly = true;
            this.PermannetColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.PermannetColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TemporaryColumn
            // 
            this.TemporaryColumn.HeaderText = "Temporary";
            this.TemporaryColumn.Name = "TemporaryColumn";
            this.TemporaryColumn.ReadOnly = true;
            this.TemporaryColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.TemporaryColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SetCodeButton
            // 
            this.SetCodeButton.Location = new System.Drawing.Point(349, 29);
            this.SetCodeButton.Name = "SetCodeButton";
            this.SetCodeButton.Size = new System.Drawing.Size(105, 23);
            this.SetCodeButton.TabIndex = 38;
            this.SetCodeButton.Text = "Set Code";
            this.SetCodeButton.UseVisualStyleBackColor = true;
            this.SetCodeButton.Click += new System.EventHandler(this.SetCodeButton_Click);
            // 
            // SetCodeText
            // 
            this.SetCodeText.AllowDrop = true;
            this.SetCodeText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SetCodeText.Location = new System.Drawing.Point(16, 29);
            this.SetCodeText.MaxLength = 29;
            this.SetCodeText.Name = "SetCodeText";
            this.SetCodeText.Size = new System.Drawing.Size(277, 20);
            this.SetCodeText.TabIndex = 36;
            this.SetCodeText.TextChanged += new System.EventHandler(this.SetCodeText_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 37;
            this.label13.Text = "Option Code";
            // 
            // AllSettings
            // 
            this.AllSettings.Controls.Add(this.SettingsTabControl);
            this.AllSettings.Location = new System.Drawing.Point(4, 22);
            this.AllSettings.Name = "AllSettings";
            this.AllSettings.Size = new System.Drawing.Size(482, 362);
            this.AllSettings.TabIndex = 7;
            this.AllSettings.Text = "Settings";
            this.AllSettings.UseVisualStyleBackColor = true;
            // 
            // SettingsTabControl
            // 
            this.SettingsTabControl.Controls.Add(this.ID_Board_Tab1);
            this.SettingsTabControl.Controls.Add(this.E_Box_Tab);
            this.SettingsTabControl.Controls.Add(this.Display_Tab);
            this.SettingsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsTabControl.Location = new System.Drawing.Point(0, 0);
            this.SettingsTabControl.Name = "SettingsTabControl";
            this.SettingsTabControl.SelectedIndex = 0;
            this.SettingsTabControl.Size = new System.Drawing.Size(482, 362);
            this.SettingsTabControl.TabIndex = 0;
            this.SettingsTabControl.SelectedIndexChanged += new System.EventHandler(this.SettingsTabControl_SelectedIndexChanged);
            // 
            // ID_Board_Tab1
            // 
            this.ID_Board_Tab1.Controls.Add(this.CloneBox);
            this.ID_Board_Tab1.Controls.Add(this.button2);
            this.ID_Board_Tab1.Controls.Add(this.SaveSettingsButton);
            this.ID_Board_Tab1.Controls.Add(this.richTextBox2);
            this.ID_Board_Tab1.Location = new System.Drawing.Point(4, 22);
            this.ID_Board_Tab1.Name = "ID_Board_Tab1";
            this.ID_Board_Tab1.Padding = new System.Windows.Forms.Padding(3);
            this.ID_Board_Tab1.Size = new System.Drawing.Size(474, 336);
            this.ID_Board_Tab1.TabIndex = 0;
            this.ID_Board_Tab1.Text = "ID-Board";
            this.ID_Board_Tab1.UseVisualStyleBackColor = true;
            // 
            // CloneBox
            // 
            this.CloneBox.AutoSize = true;
            this.CloneBox.Location = new System.Drawing.Point(362, 255);
            this.CloneBox.Name = "CloneBox";
            this.CloneBox.Size = new System.Drawing.Size(53, 17);
            this.CloneBox.TabIndex = 7;
            this.CloneBox.Text = "Clone";
            this.CloneBox.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(130, 250);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(208, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "Load ID-Board-Settings from file";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.LoadSettingsButton_Click);
            // 
            // SaveSettingsButton
            // 
            this.SaveSettingsButton.Location = new System.Drawing.Point(130, 210);
            this.SaveSettingsButton.Name = "SaveSettingsButton";
            this.SaveSettingsButton.Size = new System.Drawing.Size(208, 23);
            this.SaveSettingsButton.TabIndex = 5;
            this.SaveSettingsButton.Text = "Save ID-Board-Settings to file";
            this.SaveSettingsButton.UseVisualStyleBackColor = true;
            this.SaveSettingsButton.Click += new System.EventHandler(this.SaveSettingsButton_Click);
            // 
            // richTextBox2
            // 
            this.richTextBox2.Location = new System.Drawing.Point(6, 6);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(460, 180);
            this.richTextBox2.TabIndex = 4;
            this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
            // 
            // E_Box_Tab
            // 
            this.E_Box_Tab.Controls.Add(this.EBoxProgress);
            this.E_Box_Tab.Controls.Add(this.IccGammaLoadButton);
            this.E_Box_Tab.Controls.Add(this.IccGammaSaveButton);
            this.E_Box_Tab.Controls.Add(this.richTextBox3);
            this.E_Box_Tab.Location = new System.Drawing.Point(4, 22);
            this.E_Box_Tab.Name = "E_Box_Tab";
            this.E_Box_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.E_Box_Tab.Size = new System.Drawing.Size(474, 336);
            this.E_Box_Tab.TabIndex = 1;
            this.E_Box_Tab.Text = "E-Box";
            this.E_Box_Tab.UseVisualStyleBackColor = true;
            // 
            // EBoxProgress
            // 
            this.EBoxProgress.Location = new System.Drawing.Point(20, 290);
            this.EBoxProgress.Maximum = 288;
            this.EBoxProgress.Name = "EBoxProgress";
            this.EBoxProgress.Size = new System.Drawing.Size(432, 15);
            this.EBoxProgress.TabIndex = 9;
            // 
            // IccGammaLoadButton
            // 
            this.IccGammaLoadButton.Location = new System.Drawing.Point(130, 250);
            this.IccGammaLoadButton.Name = "IccGammaLoadButton";
            this.IccGammaLoadButton.Size = new System.Drawing.Size(208, 23);
            this.IccGammaLoadButton.TabIndex = 8;
            this.IccGammaLoadButton.Text = "Load ICC/Gamma-Calibration from file";
            this.IccGammaLoadButton.UseVisualStyleBackColor = true;
            this.IccGammaLoadButton.Click += new System.EventHandler(this.IccGammaLoadButton_Click);
            // 
            // IccGammaSaveButton
            // 
            this.IccGammaSaveButton.Location = new System.Drawing.Point(130, 210);
            this.IccGammaSaveButton.Name = "IccGammaSaveButton";
            this.IccGammaSaveButton.Size = new System.Drawing.Size(208, 23);
            this.IccGammaSaveButton.TabIndex = 7;
            this.IccGammaSaveButton.Text = "Save ICC/Gamma-Calibration to file";
            this.IccGammaSaveButton.UseVisualStyleBackColor = true;
            this.IccGammaSaveButton.Click += new System.EventHandler(this.IccGammaSaveButton_Click);
            // 
            // richTextBox3
            // 
            this.richTextBox3.Location = new System.Drawing.Point(6, 6);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.Size = new System.Drawing.Size(460, 180);
            this.richTextBox3.TabIndex = 6;
            this.richTextBox3.Text = resources.GetString("richTextBox3.Text");
            // 
            // Display_Tab
            // 
            this.Display_Tab.Controls.Add(this.DisplayProgress);
            this.Display_Tab.Controls.Add(this.LoadDisplaySettingsButton);
            this.Display_Tab.Controls.Add(this.SaveDisplaySettingsButton);
            this.Display_Tab.Controls.Add(this.richTextBox4);
            this.Display_Tab.Location = new System.Drawing.Point(4, 22);
            this.Display_Tab.Name = "Display_Tab";
            this.Display_Tab.Size = new System.Drawing.Size(474, 336);
            this.Display_Tab.TabIndex = 2;
            this.Display_Tab.Text = "Display";
            this.Display_Tab.UseVisualStyleBackColor = true;
            // 
            // DisplayProgress
            // 
            this.DisplayProgress.Location = new System.Drawing.Point(20, 290);
            this.DisplayProgress.Name = "DisplayProgress";
            this.DisplayProgress.Size = new System.Drawing.Size(432, 15);
            this.DisplayProgress.TabIndex = 13;
            // 
            // LoadDisplaySettingsButton
            // 
            this.LoadDisplaySettingsButton.Location = new System.Drawing.Point(130, 250);
            this.LoadDisplaySettingsButton.Name = "LoadDisplaySettingsButton";
            this.LoadDisplaySettingsButton.Size = new System.Drawing.Size(208, 23);
            this.LoadDisplaySettingsButton.TabIndex = 12;
            this.LoadDisplaySettingsButton.Text = "Load Display-Settings from file";
            this.LoadDisplaySettingsButton.UseVisualStyleBackColor = true;
            this.LoadDisplaySettingsButton.Click += new System.EventHandler(this.LoadDisplaySettingsButton_Click);
            // 
            // SaveDisplaySettingsButton
            // 
            this.SaveDisplaySettingsButton.Location = new System.Drawing.Point(130, 210);
            this.SaveDisplaySettingsButton.Name = "SaveDisplaySettingsButton";
            this.SaveDisplaySettingsButton.Size = new System.Drawing.Size(208, 23);
            this.SaveDisplaySettingsButton.TabIndex = 11;
            this.SaveDisplaySettingsButton.Text = "Save Display-Settings to file";
            this.SaveDisplaySettingsButton.UseVisualStyleBackColor = true;
            this.SaveDisplaySettingsButton.Click += new System.EventHandler(this.SaveDisplaySettingsButton_Click);
            // 
            // richTextBox4
            // 
            this.richTextBox4.Location = new System.Drawing.Point(6, 6);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.ReadOnly = true;
            this.richTextBox4.Size = new System.Drawing.Size(460, 180);
            this.richTextBox4.TabIndex = 10;
            this.richTextBox4.Text = resources.GetString("richTextBox4.Text");
            // 
            // TestScanTab
            // 
            this.TestScanTab.Controls.Add(this.PathTextBox);
            this.TestScanTab.Controls.Add(this.PathButton);
            this.TestScanTab.Controls.Add(this.splitContainer1);
            this.TestScanTab.Controls.Add(this.TestScanButton);
            this.TestScanTab.Location = new System.Drawing.Point(4, 22);
            this.TestScanTab.Name = "TestScanTab";
            this.TestScanTab.Size = new System.Drawing.Size(482, 362);
            this.TestScanTab.TabIndex = 4;
            this.TestScanTab.Text = "Test Scan";
            this.TestScanTab.UseVisualStyleBackColor = true;
            // 
            // PathTextBox
            // 
            this.PathTextBox.Location = new System.Drawing.Point(8, 322);
            this.PathTextBox.Name = "PathTextBox";
            this.PathTextBox.Size = new System.Drawing.Size(333, 20);
            this.PathTextBox.TabIndex = 3;
            // 
            // PathButton
            // 
            this.PathButton.Location = new System.Drawing.Point(347, 320);
            this.PathButton.Name = "PathButton";
            this.PathButton.Size = new System.Drawing.Size(28, 23);
            this.PathButton.TabIndex = 2;
            this.PathButton.Text = "...";
            this.PathButton.UseVisualStyleBackColor = true;
            this.PathButton.Click += new System.EventHandler(this.PathButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.FrontPictureBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.BackPictureBox);
            this.splitContainer1.Size = new System.Drawing.Size(479, 311);
            this.splitContainer1.SplitterDistance = 238;
            this.splitContainer1.TabIndex = 1;
            // 
            // FrontPictureBox
            // 
            this.FrontPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrontPictureBox.Location = new System.Drawing.Point(0, 0);
            this.FrontPictureBox.Name = "FrontPictureBox";
            this.FrontPictureBox.Size = new System.Drawing.Size(234, 307);
            this.FrontPictureBox.TabIndex = 0;
            this.FrontPictureBox.TabStop = false;
            this.FrontPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.FrontPictureBox_Paint);
            this.FrontPictureBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.FrontPictureBox_MouseDoubleClick);
            this.FrontPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrontPictureBox_MouseDown);
            this.FrontPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrontPictureBox_MouseMove);
            this.FrontPictureBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.FrontPictureBox_MouseWheel);
            // 
            // BackPictureBox
            // 
            this.BackPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackPictureBox.Location = new System.Drawing.Point(0, 0);
            this.BackPictureBox.Name = "BackPictureBox";
            this.BackPictureBox.Size = new System.Drawing.Size(233, 307);
            this.BackPictureBox.TabIndex = 0;
            this.BackPictureBox.TabStop = false;
            this.BackPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.BackPictureBox_Paint);
            this.BackPictureBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.BackPictureBox_MouseDoubleClick);
            this.BackPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BackPictureBox_MouseDown);
            this.BackPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BackPictureBox_MouseMove);
            this.BackPictureBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.BackPictureBox_MouseWheel);
            // 
            // TestScanButton
            // 
            this.TestScanButton.Location = new System.Drawing.Point(399, 320);
            this.TestScanButton.Name = "TestScanButton";
            this.TestScanButton.Size = new System.Drawing.Size(75, 23);
            this.TestScanButton.TabIndex = 0;
            this.TestScanButton.Text = "Test Scan";
            this.TestScanButton.UseVisualStyleBackColor = true;
            this.TestScanButton.Click += new System.EventHandler(this.TestScanButton_Click);
            // 
            // SpeedTab
            // 
            this.SpeedTab.Controls.Add(this.groupBox3);
            this.SpeedTab.Location = new System.Drawing.Point(4, 22);
            this.SpeedTab.Name = "SpeedTab";
            this.SpeedTab.Padding = new System.Windows.Forms.Padding(3);
            this.SpeedTab.Size = new System.Drawing.Size(482, 362);
            this.SpeedTab.TabIndex = 1;
            this.SpeedTab.Text = "USB Speed";
            this.SpeedTab.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Laufzeit);
            this.groupBox3.Controls.Add(this.SizeLabel);
            this.groupBox3.Controls.Add(this.FileSelectButton);
            this.groupBox3.Controls.Add(this.WriteFileName);
            this.groupBox3.Controls.Add(this.WriteFileBox);
            this.groupBox3.Controls.Add(this.AverageSpeedBox);
            this.groupBox3.Controls.Add(this.SpeedTextBox);
            this.groupBox3.Controls.Add(this.SpeedButton);
            this.groupBox3.Location = new System.Drawing.Point(8, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(466, 333);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "USB Speed Check";
            this.groupBox3.Leave += new System.EventHandler(this.groupBox3_Leave);
            // 
            // Laufzeit
            // 
            this.Laufzeit.AutoSize = true;
            this.Laufzeit.Location = new System.Drawing.Point(41, 302);
            this.Laufzeit.Name = "Laufzeit";
            this.Laufzeit.Size = new System.Drawing.Size(49, 13);
            this.Laufzeit.TabIndex = 8;
            this.Laufzeit.Text = "00:00:00";
            // 
            // SizeLabel
            // 
            this.SizeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SizeLabel.Location = new System.Drawing.Point(218, 37);
            this.SizeLabel.Name = "SizeLabel";
            this.SizeLabel.Size = new System.Drawing.Size(173, 16);
            this.SizeLabel.TabIndex = 7;
            this.SizeLabel.Text = "( 0 MB )";
            this.SizeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.SizeLabel.Click += new System.EventHandler(this.label14_Click);
            // 
            // FileSelectButton
            // 
            this.FileSelectButton.Location = new System.Drawing.Point(397, 59);
            this.FileSelectButton.Name = "FileSelectButton";
            this.FileSelectButton.Size = new System.Drawing.Size(25, 20);
            this.FileSelectButton.TabIndex = 6;
            this.FileSelectButton.Text = "...";
            this.FileSelectButton.UseVisualStyleBackColor = true;
            this.FileSelectButton.Click += new System.EventHandler(this.button2_Click);
            // 
            // WriteFileName
            // 
            this.WriteFileName.Location = new System.Drawing.Point(44, 59);
            this.WriteFileName.Name = "WriteFileName";
            this.WriteFileName.Size = new System.Drawing.Size(347, 20);
            this.WriteFileName.TabIndex = 5;
            // 
            // WriteFileBox
            // 
            this.WriteFileBox.AutoSize = true;
            this.WriteFileBox.Location = new System.Drawing.Point(44, 36);
            this.WriteFileBox.Name = "WriteFileBox";
            this.WriteFileBox.Size = new System.Drawing.Size(133, 17);
            this.WriteFileBox.TabIndex = 4;
            this.WriteFileBox.Text = "Continuously Write File";
            this.WriteFileBox.UseVisualStyleBackColor = true;
            // 
            // AverageSpeedBox
            // 
            this.AverageSpeedBox.Font = new System.Drawing.Font("Courier New", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AverageSpeedBox.Location = new System.Drawing.Point(44, 216);
            this.AverageSpeedBox.Name = "AverageSpeedBox";
            this.AverageSpeedBox.ReadOnly = true;
            this.AverageSpeedBox.Size = new System.Drawing.Size(378, 30);
            this.AverageSpeedBox.TabIndex = 3;
            this.AverageSpeedBox.Text = "Average: 0 MB/s";
            this.AverageSpeedBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SpeedTextBox
            // 
            this.SpeedTextBox.Font = new System.Drawing.Font("Courier New", 35.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SpeedTextBox.Location = new System.Drawing.Point(44, 126);
            this.SpeedTextBox.Name = "SpeedTextBox";
            this.SpeedTextBox.ReadOnly = true;
            this.SpeedTextBox.Size = new System.Drawing.Size(378, 61);
            this.SpeedTextBox.TabIndex = 2;
            this.SpeedTextBox.Text = "0 MB/s";
            this.SpeedTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // SpeedButton
            // 
            this.SpeedButton.Location = new System.Drawing.Point(196, 292);
            this.SpeedButton.Name = "SpeedButton";
            this.SpeedButton.Size = new System.Drawing.Size(75, 23);
            this.SpeedButton.TabIndex = 1;
            this.SpeedButton.Text = "Start";
            this.SpeedButton.UseVisualStyleBackColor = true;
            this.SpeedButton.Click += new System.EventHandler(this.SpeedButtonClick);
            // 
            // SensorTab
            // 
            this.SensorTab.Controls.Add(this.StapleGroupBox);
            this.SensorTab.Controls.Add(this.groupBox7);
            this.SensorTab.Controls.Add(this.SensorButton);
            this.SensorTab.Controls.Add(this.groupBox5);
            this.SensorTab.Controls.Add(this.groupBox6);
            this.SensorTab.Location = new System.Drawing.Point(4, 22);
            this.SensorTab.Name = "SensorTab";
            this.SensorTab.Padding = new System.Windows.Forms.Padding(3);
            this.SensorTab.Size = new System.Drawing.Size(482, 362);
            this.SensorTab.TabIndex = 5;
            this.SensorTab.Text = "Sensors";
            this.SensorTab.UseVisualStyleBackColor = true;
            // 
            // StapleGroupBox
            // 
            this.StapleGroupBox.Controls.Add(this.Staple4panel);
            this.StapleGroupBox.Controls.Add(this.Staple2panel);
            this.StapleGroupBox.Controls.Add(this.Staple4Box);
            this.StapleGroupBox.Controls.Add(this.Staple2Box);
            this.StapleGroupBox.Controls.Add(this.Staple3panel);
            this.StapleGroupBox.Controls.Add(this.Staple3Box);
            this.StapleGroupBox.Controls.Add(this.Staple1panel);
            this.StapleGroupBox.Controls.Add(this.Staple1Box);
            this.StapleGroupBox.Location = new System.Drawing.Point(8, 294);
            this.StapleGroupBox.Name = "StapleGroupBox";
            this.StapleGroupBox.Size = new System.Drawing.Size(336, 47);
            this.StapleGroupBox.TabIndex = 34;
            this.StapleGroupBox.TabStop = false;
            this.StapleGroupBox.Text = "Staple Detection";
            // 
            // Staple4panel
            // 
            this.Staple4panel.BackColor = System.Drawing.Color.DarkGray;
            this.Staple4panel.Location = new System.Drawing.Point(267, 19);
            this.Staple4panel.Name = "Staple4panel";
            this.Staple4panel.Size = new System.Drawing.Size(18, 18);
            this.Staple4panel.TabIndex = 34;
            // 
            // Staple2panel
            // 
            this.Staple2panel.BackColor = System.Drawing.Color.DarkGray;
            this.Staple2panel.Location = new System.Drawing.Point(95, 19);
            this.Staple2panel.Name = "Staple2panel";
            this.Staple2panel.Size = new System.Drawing.Size(18, 18);
            this.Staple2panel.TabIndex = 30;
            // 
            // Staple4Box
            // 
            this.Staple4Box.Location = new System.Drawing.Point(293, 18);
            this.Staple4Box.Name = "Staple4Box";
            this.Staple4Box.ReadOnly = true;
            this.Staple4Box.Size = new System.Drawing.Size(35, 20);
            this.Staple4Box.TabIndex = 33;
            this.Staple4Box.Text = "0";
            this.Staple4Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.Staple4Box, resources.GetString("Staple4Box.ToolTip"));
            // 
            // Staple2Box
            // 
            this.Staple2Box.Location = new System.Drawing.Point(121, 18);
            this.Staple2Box.Name = "Staple2Box";
            this.Staple2Box.ReadOnly = true;
            this.Staple2Box.Size = new System.Drawing.Size(35, 20);
            this.Staple2Box.TabIndex = 29;
            this.Staple2Box.Text = "0";
            this.Staple2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.Staple2Box, resources.GetString("Staple2Box.ToolTip"));
            // 
            // Staple3panel
            // 
            this.Staple3panel.BackColor = System.Drawing.Color.DarkGray;
            this.Staple3panel.Location = new System.Drawing.Point(181, 19);
            this.Staple3panel.Name = "Staple3panel";
            this.Staple3panel.Size = new System.Drawing.Size(18, 18);
            this.Staple3panel.TabIndex = 32;
            // 
            // Staple3Box
            // 
            this.Staple3Box.Location = new System.Drawing.Point(207, 18);
            this.Staple3Box.Name = "Staple3Box";
            this.Staple3Box.ReadOnly = true;
            this.Staple3Box.Size = new System.Drawing.Size(35, 20);
            this.Staple3Box.TabIndex = 31;
            this.Staple3Box.Text = "0";
            this.Staple3Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.Staple3Box, resources.GetString("Staple3Box.ToolTip"));
            // 
            // Staple1panel
            // 
            this.Staple1panel.BackColor = System.Drawing.Color.DarkGray;
            this.Staple1panel.Location = new System.Drawing.Point(9, 19);
            this.Staple1panel.Name = "Staple1panel";
            this.Staple1panel.Size = new System.Drawing.Size(18, 18);
            this.Staple1panel.TabIndex = 28;
            // 
            // Staple1Box
            // 
            this.Staple1Box.Location = new System.Drawing.Point(35, 18);
            this.Staple1Box.Name = "Staple1Box";
            this.Staple1Box.ReadOnly = true;
            this.Staple1Box.Size = new System.Drawing.Size(35, 20);
            this.Staple1Box.TabIndex = 27;
            this.Staple1Box.Text = "0";
            this.Staple1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.Staple1Box, resources.GetString("Staple1Box.ToolTip"));
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.USonlabel);
            this.groupBox7.Controls.Add(this.USofflabel);
            this.groupBox7.Controls.Add(this.usrightlabel);
            this.groupBox7.Controls.Add(this.USmidlabel);
            this.groupBox7.Controls.Add(this.USleftlabel);
            this.groupBox7.Controls.Add(this.label34);
            this.groupBox7.Controls.Add(this.PatchLeftLabel);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.PatchLeft);
            this.groupBox7.Controls.Add(this.US1off);
            this.groupBox7.Controls.Add(this.LEDlabel);
            this.groupBox7.Controls.Add(this.LEDbox);
            this.groupBox7.Controls.Add(this.PatchMiddle);
            this.groupBox7.Controls.Add(this.US1on);
            this.groupBox7.Controls.Add(this.US12off);
            this.groupBox7.Controls.Add(this.US12on);
            this.groupBox7.Controls.Add(this.US2off);
            this.groupBox7.Controls.Add(this.US2on);
            this.groupBox7.Controls.Add(this.US23off);
            this.groupBox7.Controls.Add(this.US23on);
            this.groupBox7.Controls.Add(this.US3off);
            this.groupBox7.Controls.Add(this.US3on);
            this.groupBox7.Controls.Add(this.USlabel);
            this.groupBox7.Location = new System.Drawing.Point(352, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(122, 282);
            this.groupBox7.TabIndex = 33;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Analog Values";
            // 
            // USonlabel
            // 
            this.USonlabel.AutoSize = true;
            this.USonlabel.Location = new System.Drawing.Point(89, 165);
            this.USonlabel.Name = "USonlabel";
            this.USonlabel.Size = new System.Drawing.Size(19, 13);
            this.USonlabel.TabIndex = 48;
            this.USonlabel.Text = "on";
            this.USonlabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // USofflabel
            // 
            this.USofflabel.AutoSize = true;
            this.USofflabel.Location = new System.Drawing.Point(48, 165);
            this.USofflabel.Name = "USofflabel";
            this.USofflabel.Size = new System.Drawing.Size(19, 13);
            this.USofflabel.TabIndex = 47;
            this.USofflabel.Text = "off";
            this.USofflabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // usrightlabel
            // 
            this.usrightlabel.AutoSize = true;
            this.usrightlabel.Location = new System.Drawing.Point(6, 145);
            this.usrightlabel.Name = "usrightlabel";
            this.usrightlabel.Size = new System.Drawing.Size(32, 13);
            this.usrightlabel.TabIndex = 46;
            this.usrightlabel.Text = "Right";
            // 
            // USmidlabel
            // 
            this.USmidlabel.AutoSize = true;
            this.USmidlabel.Location = new System.Drawing.Point(6, 95);
            this.USmidlabel.Name = "USmidlabel";
            this.USmidlabel.Size = new System.Drawing.Size(27, 13);
            this.USmidlabel.TabIndex = 45;
            this.USmidlabel.Text = "Mid.";
            // 
            // USleftlabel
            // 
            this.USleftlabel.AutoSize = true;
            this.USleftlabel.Location = new System.Drawing.Point(6, 41);
            this.USleftlabel.Name = "USleftlabel";
            this.USleftlabel.Size = new System.Drawing.Size(25, 13);
            this.USleftlabel.TabIndex = 44;
            this.USleftlabel.Text = "Left";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(6, 222);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(81, 15);
            this.label34.TabIndex = 43;
            this.label34.Text = "Patch-Code";
            // 
            // PatchLeftLabel
            // 
            this.PatchLeftLabel.AutoSize = true;
            this.PatchLeftLabel.Enabled = false;
            this.PatchLeftLabel.Location = new System.Drawing.Point(45, 260);
            this.PatchLeftLabel.Name = "PatchLeftLabel";
            this.PatchLeftLabel.Size = new System.Drawing.Size(25, 13);
            this.PatchLeftLabel.TabIndex = 25;
            this.PatchLeftLabel.Text = "Left";
            this.PatchLeftLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(79, 260);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 13);
            this.label26.TabIndex = 25;
            this.label26.Text = "Middle";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PatchLeft
            // 
            this.PatchLeft.Enabled = false;
            this.PatchLeft.Location = new System.Drawing.Point(40, 239);
            this.PatchLeft.Name = "PatchLeft";
            this.PatchLeft.ReadOnly = true;
            this.PatchLeft.Size = new System.Drawing.Size(35, 20);
            this.PatchLeft.TabIndex = 26;
            this.PatchLeft.Text = "0";
            this.PatchLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.PatchLeft, "Should be below 60 on white bars\r\nShould be above 150 on black bars");
            // 
            // US1off
            // 
            this.US1off.Location = new System.Drawing.Point(40, 142);
            this.US1off.Name = "US1off";
            this.US1off.ReadOnly = true;
            this.US1off.Size = new System.Drawing.Size(35, 20);
            this.US1off.TabIndex = 42;
            this.US1off.Text = "0,00";
            this.US1off.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US1off, "Voltage without ultrasonic\r\nShould be about 1,1V - 1,5V");
            // 
            // LEDlabel
            // 
            this.LEDlabel.AutoSize = true;
            this.LEDlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LEDlabel.Location = new System.Drawing.Point(6, 178);
            this.LEDlabel.Name = "LEDlabel";
            this.LEDlabel.Size = new System.Drawing.Size(108, 15);
            this.LEDlabel.TabIndex = 31;
            this.LEDlabel.Text = "Light barrier (V)";
            // 
            // LEDbox
            // 
            this.LEDbox.Location = new System.Drawing.Point(40, 196);
            this.LEDbox.Name = "LEDbox";
            this.LEDbox.ReadOnly = true;
            this.LEDbox.Size = new System.Drawing.Size(35, 20);
            this.LEDbox.TabIndex = 32;
            this.LEDbox.Text = "0,00";
            this.LEDbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.LEDbox, "Voltage at LED light barrier (Feeder 2)\r\nShould be above 4V without paper\r\nShoul" +
        "d be near 0V with paper");
            // 
            // PatchMiddle
            // 
            this.PatchMiddle.Location = new System.Drawing.Point(81, 239);
            this.PatchMiddle.Name = "PatchMiddle";
            this.PatchMiddle.ReadOnly = true;
            this.PatchMiddle.Size = new System.Drawing.Size(35, 20);
            this.PatchMiddle.TabIndex = 24;
            this.PatchMiddle.Text = "0";
            this.PatchMiddle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.PatchMiddle, "Should be below 60 on white bars\r\nShould be above 150 on black bars\r\n");
            // 
            // US1on
            // 
            this.US1on.Location = new System.Drawing.Point(81, 142);
            this.US1on.Name = "US1on";
            this.US1on.ReadOnly = true;
            this.US1on.Size = new System.Drawing.Size(35, 20);
            this.US1on.TabIndex = 41;
            this.US1on.Text = "0,00";
            this.US1on.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US1on, "Voltage with ultrasonic\r\nShould be above 4V without paper\r\nShould be below 3,5V w" +
        "ith paper\r\nShould be near \"Off-Voltage\" with double paper\r\n");
            // 
            // US12off
            // 
            this.US12off.Location = new System.Drawing.Point(40, 116);
            this.US12off.Name = "US12off";
            this.US12off.ReadOnly = true;
            this.US12off.Size = new System.Drawing.Size(35, 20);
            this.US12off.TabIndex = 40;
            this.US12off.Text = "0,00";
            this.US12off.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US12off, "Voltage without ultrasonic\r\nShould be about 1,1V - 1,5V");
            // 
            // US12on
            // 
            this.US12on.Location = new System.Drawing.Point(81, 116);
            this.US12on.Name = "US12on";
            this.US12on.ReadOnly = true;
            this.US12on.Size = new System.Drawing.Size(35, 20);
            this.US12on.TabIndex = 39;
            this.US12on.Text = "0,00";
            this.US12on.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US12on, "Voltage with ultrasonic\r\nShould be above 4V without paper\r\nShould be below 3,5V w" +
        "ith paper\r\nShould be near \"Off-Voltage\" with double paper\r\n");
            // 
            // US2off
            // 
            this.US2off.Location = new System.Drawing.Point(40, 90);
            this.US2off.Name = "US2off";
            this.US2off.ReadOnly = true;
            this.US2off.Size = new System.Drawing.Size(35, 20);
            this.US2off.TabIndex = 38;
            this.US2off.Text = "0,00";
            this.US2off.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US2off, "Voltage without ultrasonic\r\nShould be about 1,1V - 1,5V");
            // 
            // US2on
            // 
            this.US2on.Location = new System.Drawing.Point(81, 90);
            this.US2on.Name = "US2on";
            this.US2on.ReadOnly = true;
            this.US2on.Size = new System.Drawing.Size(35, 20);
            this.US2on.TabIndex = 37;
            this.US2on.Text = "0,00";
            this.US2on.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US2on, "Voltage with ultrasonic\r\nShould be above 4V without paper\r\nShould be below 3,5V w" +
        "ith paper\r\nShould be near \"Off-Voltage\" with double paper\r\n");
            // 
            // US23off
            // 
            this.US23off.Location = new System.Drawing.Point(40, 64);
            this.US23off.Name = "US23off";
            this.US23off.ReadOnly = true;
            this.US23off.Size = new System.Drawing.Size(35, 20);
            this.US23off.TabIndex = 36;
            this.US23off.Text = "0,00";
            this.US23off.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US23off, "Voltage without ultrasonic\r\nShould be about 1,1V - 1,5V");
            // 
            // US23on
            // 
            this.US23on.Location = new System.Drawing.Point(81, 64);
            this.US23on.Name = "US23on";
            this.US23on.ReadOnly = true;
            this.US23on.Size = new System.Drawing.Size(35, 20);
            this.US23on.TabIndex = 35;
            this.US23on.Text = "0,00";
            this.US23on.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US23on, "Voltage with ultrasonic\r\nShould be above 4V without paper\r\nShould be below 3,5V w" +
        "ith paper\r\nShould be near \"Off-Voltage\" with double paper\r\n");
            // 
            // US3off
            // 
            this.US3off.Location = new System.Drawing.Point(40, 38);
            this.US3off.Name = "US3off";
            this.US3off.ReadOnly = true;
            this.US3off.Size = new System.Drawing.Size(35, 20);
            this.US3off.TabIndex = 34;
            this.US3off.Text = "0,00";
            this.US3off.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US3off, "Voltage without ultrasonic\r\nShould be about 1,1V - 1,5V");
            // 
            // US3on
            // 
            this.US3on.Location = new System.Drawing.Point(81, 38);
            this.US3on.Name = "US3on";
            this.US3on.ReadOnly = true;
            this.US3on.Size = new System.Drawing.Size(35, 20);
            this.US3on.TabIndex = 33;
            this.US3on.Text = "0,00";
            this.US3on.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MyToolTip.SetToolTip(this.US3on, "Voltage with ultrasonic\r\nShould be above 4V without paper\r\nShould be below 3,5V w" +
        "ith paper\r\nShould be near \"Off-Voltage\" with double paper");
            // 
            // USlabel
            // 
            this.USlabel.AutoSize = true;
            this.USlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.USlabel.Location = new System.Drawing.Point(6, 20);
            this.USlabel.Name = "USlabel";
            this.USlabel.Size = new System.Drawing.Size(94, 15);
            this.USlabel.TabIndex = 2;
            this.USlabel.Text = "Ultrasonic (V)";
            // 
            // SensorButton
            // 
            this.SensorButton.Location = new System.Drawing.Point(377, 307);
            this.SensorButton.Name = "SensorButton";
            this.SensorButton.Size = new System.Drawing.Size(75, 23);
            this.SensorButton.TabIndex = 5;
            this.SensorButton.Text = "Start";
            this.SensorButton.UseVisualStyleBackColor = true;
            this.SensorButton.Click += new System.EventHandler(this.SensorButton_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.PAPERpanel);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.CASEBACKpanel);
            this.groupBox5.Controls.Add(this.CASEFRONTpanel);
            this.groupBox5.Controls.Add(this.S34panel);
            this.groupBox5.Controls.Add(this.S33panel);
            this.groupBox5.Controls.Add(this.S32panel);
            this.groupBox5.Controls.Add(this.S31panel);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.S26panel);
            this.groupBox5.Controls.Add(this.S16panel);
            this.groupBox5.Controls.Add(this.S25panel);
            this.groupBox5.Controls.Add(this.S15panel);
            this.groupBox5.Controls.Add(this.S24panel);
            this.groupBox5.Controls.Add(this.S14panel);
            this.groupBox5.Controls.Add(this.S23panel);
            this.groupBox5.Controls.Add(this.S13panel);
            this.groupBox5.Controls.Add(this.S22panel);
            this.groupBox5.Controls.Add(this.S12panel);
            this.groupBox5.Controls.Add(this.S21panel);
            this.groupBox5.Controls.Add(this.S11panel);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Location = new System.Drawing.Point(176, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(170, 282);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Scanner";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(123, 191);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(45, 15);
            this.label32.TabIndex = 28;
            this.label32.Text = "Paper";
            // 
            // PAPERpanel
            // 
            this.PAPERpanel.BackColor = System.Drawing.Color.DarkGray;
            this.PAPERpanel.Location = new System.Drawing.Point(136, 209);
            this.PAPERpanel.Name = "PAPERpanel";
            this.PAPERpanel.Size = new System.Drawing.Size(18, 18);
            this.PAPERpanel.TabIndex = 27;
            this.MyToolTip.SetToolTip(this.PAPERpanel, "Page sensor covered or\r\nfeeder in hand-feed mode");
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(59, 230);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 13);
            this.label24.TabIndex = 23;
            this.label24.Text = "Back";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(9, 191);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(108, 15);
            this.label23.TabIndex = 16;
            this.label23.Text = "Interlock Switch";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(13, 230);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 22;
            this.label25.Text = "Front";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(9, 134);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 15);
            this.label22.TabIndex = 15;
            this.label22.Text = "Sensor3";
            // 
            // CASEBACKpanel
            // 
            this.CASEBACKpanel.BackColor = System.Drawing.Color.DarkGray;
            this.CASEBACKpanel.Location = new System.Drawing.Point(62, 209);
            this.CASEBACKpanel.Name = "CASEBACKpanel";
            this.CASEBACKpanel.Size = new System.Drawing.Size(18, 18);
            this.CASEBACKpanel.TabIndex = 21;
            this.MyToolTip.SetToolTip(this.CASEBACKpanel, "This is the rear cover");
            // 
            // CASEFRONTpanel
            // 
            this.CASEFRONTpanel.BackColor = System.Drawing.Color.DarkGray;
            this.CASEFRONTpanel.Location = new System.Drawing.Point(16, 209);
            this.CASEFRONTpanel.Name = "CASEFRONTpanel";
            this.CASEFRONTpanel.Size = new System.Drawing.Size(18, 18);
            this.CASEFRONTpanel.TabIndex = 20;
            this.MyToolTip.SetToolTip(this.CASEFRONTpanel, "This is the feeder switch");
            // 
            // S34panel
            // 
            this.S34panel.BackColor = System.Drawing.Color.DarkGray;
            this.S34panel.Location = new System.Drawing.Point(87, 152);
            this.S34panel.Name = "S34panel";
            this.S34panel.Size = new System.Drawing.Size(18, 18);
            this.S34panel.TabIndex = 14;
            // 
            // S33panel
            // 
            this.S33panel.BackColor = System.Drawing.Color.DarkGray;
            this.S33panel.Location = new System.Drawing.Point(62, 152);
            this.S33panel.Name = "S33panel";
            this.S33panel.Size = new System.Drawing.Size(18, 18);
            this.S33panel.TabIndex = 13;
            // 
            // S32panel
            // 
            this.S32panel.BackColor = System.Drawing.Color.DarkGray;
            this.S32panel.Location = new System.Drawing.Point(37, 152);
            this.S32panel.Name = "S32panel";
            this.S32panel.Size = new System.Drawing.Size(18, 18);
            this.S32panel.TabIndex = 12;
            // 
            // S31panel
            // 
            this.S31panel.BackColor = System.Drawing.Color.DarkGray;
            this.S31panel.Location = new System.Drawing.Point(12, 152);
            this.S31panel.Name = "S31panel";
            this.S31panel.Size = new System.Drawing.Size(18, 18);
            this.S31panel.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(9, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 15);
            this.label21.TabIndex = 10;
            this.label21.Text = "Sensor2";
            // 
            // S26panel
            // 
            this.S26panel.BackColor = System.Drawing.Color.DarkGray;
            this.S26panel.Location = new System.Drawing.Point(137, 95);
            this.S26panel.Name = "S26panel";
            this.S26panel.Size = new System.Drawing.Size(18, 18);
            this.S26panel.TabIndex = 6;
            // 
            // S16panel
            // 
            this.S16panel.BackColor = System.Drawing.Color.DarkGray;
            this.S16panel.Location = new System.Drawing.Point(137, 38);
            this.S16panel.Name = "S16panel";
            this.S16panel.Size = new System.Drawing.Size(18, 18);
            this.S16panel.TabIndex = 3;
            // 
            // S25panel
            // 
            this.S25panel.BackColor = System.Drawing.Color.DarkGray;
            this.S25panel.Location = new System.Drawing.Point(112, 95);
            this.S25panel.Name = "S25panel";
            this.S25panel.Size = new System.Drawing.Size(18, 18);
            this.S25panel.TabIndex = 8;
            // 
            // S15panel
            // 
            this.S15panel.BackColor = System.Drawing.Color.DarkGray;
            this.S15panel.Location = new System.Drawing.Point(112, 38);
            this.S15panel.Name = "S15panel";
            this.S15panel.Size = new System.Drawing.Size(18, 18);
            this.S15panel.TabIndex = 3;
            // 
            // S24panel
            // 
            this.S24panel.BackColor = System.Drawing.Color.DarkGray;
            this.S24panel.Location = new System.Drawing.Point(87, 95);
            this.S24panel.Name = "S24panel";
            this.S24panel.Size = new System.Drawing.Size(18, 18);
            this.S24panel.TabIndex = 9;
            // 
            // S14panel
            // 
            this.S14panel.BackColor = System.Drawing.Color.DarkGray;
            this.S14panel.Location = new System.Drawing.Point(87, 38);
            this.S14panel.Name = "S14panel";
            this.S14panel.Size = new System.Drawing.Size(18, 18);
            this.S14panel.TabIndex = 3;
            // 
            // S23panel
            // 
            this.S23panel.BackColor = System.Drawing.Color.DarkGray;
            this.S23panel.Location = new System.Drawing.Point(62, 95);
            this.S23panel.Name = "S23panel";
            this.S23panel.Size = new System.Drawing.Size(18, 18);
            this.S23panel.TabIndex = 7;
            // 
            // S13panel
            // 
            this.S13panel.BackColor = System.Drawing.Color.DarkGray;
            this.S13panel.Location = new System.Drawing.Point(62, 38);
            this.S13panel.Name = "S13panel";
            this.S13panel.Size = new System.Drawing.Size(18, 18);
            this.S13panel.TabIndex = 3;
            // 
            // S22panel
            // 
            this.S22panel.BackColor = System.Drawing.Color.DarkGray;
            this.S22panel.Location = new System.Drawing.Point(37, 95);
            this.S22panel.Name = "S22panel";
            this.S22panel.Size = new System.Drawing.Size(18, 18);
            this.S22panel.TabIndex = 5;
            // 
            // S12panel
            // 
            this.S12panel.BackColor = System.Drawing.Color.DarkGray;
            this.S12panel.Location = new System.Drawing.Point(37, 38);
            this.S12panel.Name = "S12panel";
            this.S12panel.Size = new System.Drawing.Size(18, 18);
            this.S12panel.TabIndex = 3;
            // 
            // S21panel
            // 
            this.S21panel.BackColor = System.Drawing.Color.DarkGray;
            this.S21panel.Location = new System.Drawing.Point(12, 95);
            this.S21panel.Name = "S21panel";
            this.S21panel.Size = new System.Drawing.Size(18, 18);
            this.S21panel.TabIndex = 4;
            // 
            // S11panel
            // 
            this.S11panel.BackColor = System.Drawing.Color.DarkGray;
            this.S11panel.Location = new System.Drawing.Point(12, 38);
            this.S11panel.Name = "S11panel";
            this.S11panel.Size = new System.Drawing.Size(18, 18);
            this.S11panel.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(6, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 15);
            this.label20.TabIndex = 1;
            this.label20.Text = "Sensor1";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.SEPAlabel);
            this.groupBox6.Controls.Add(this.SEPApanel);
            this.groupBox6.Controls.Add(this.ROLLERlabel);
            this.groupBox6.Controls.Add(this.STOPlabel);
            this.groupBox6.Controls.Add(this.ROLLERpanel);
            this.groupBox6.Controls.Add(this.STOPpanel);
            this.groupBox6.Controls.Add(this.SWITCHESlabel);
            this.groupBox6.Controls.Add(this.PAPER2Label);
            this.groupBox6.Controls.Add(this.PAPER2panel);
            this.groupBox6.Controls.Add(this.US23panel);
            this.groupBox6.Controls.Add(this.US12panel);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.PAPERSCNpanel);
            this.groupBox6.Controls.Add(this.PAPER1panel);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.MOVINGpanel);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label14);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.LOWERpanel);
            this.groupBox6.Controls.Add(this.UPPERpanel);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.US1panel);
            this.groupBox6.Controls.Add(this.US2panel);
            this.groupBox6.Controls.Add(this.US3panel);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Location = new System.Drawing.Point(8, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(161, 282);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Feeder";
            // 
            // SEPAlabel
            // 
            this.SEPAlabel.AutoSize = true;
            this.SEPAlabel.Location = new System.Drawing.Point(51, 230);
            this.SEPAlabel.Name = "SEPAlabel";
            this.SEPAlabel.Size = new System.Drawing.Size(58, 13);
            this.SEPAlabel.TabIndex = 30;
            this.SEPAlabel.Text = "Separation";
            this.SEPAlabel.Visible = false;
            // 
            // SEPApanel
            // 
            this.SEPApanel.BackColor = System.Drawing.Color.DarkGray;
            this.SEPApanel.Location = new System.Drawing.Point(69, 209);
            this.SEPApanel.Name = "SEPApanel";
            this.SEPApanel.Size = new System.Drawing.Size(18, 18);
            this.SEPApanel.TabIndex = 29;
            this.SEPApanel.Visible = false;
            // 
            // ROLLERlabel
            // 
            this.ROLLERlabel.AutoSize = true;
            this.ROLLERlabel.Location = new System.Drawing.Point(122, 230);
            this.ROLLERlabel.Name = "ROLLERlabel";
            this.ROLLERlabel.Size = new System.Drawing.Size(34, 13);
            this.ROLLERlabel.TabIndex = 28;
            this.ROLLERlabel.Text = "Roller";
            // 
            // STOPlabel
            // 
            this.STOPlabel.AutoSize = true;
            this.STOPlabel.Location = new System.Drawing.Point(6, 230);
            this.STOPlabel.Name = "STOPlabel";
            this.STOPlabel.Size = new System.Drawing.Size(29, 13);
            this.STOPlabel.TabIndex = 27;
            this.STOPlabel.Text = "Stop";
            // 
            // ROLLERpanel
            // 
            this.ROLLERpanel.BackColor = System.Drawing.Color.DarkGray;
            this.ROLLERpanel.Location = new System.Drawing.Point(129, 209);
            this.ROLLERpanel.Name = "ROLLERpanel";
            this.ROLLERpanel.Size = new System.Drawing.Size(18, 18);
            this.ROLLERpanel.TabIndex = 26;
            // 
            // STOPpanel
            // 
            this.STOPpanel.BackColor = System.Drawing.Color.DarkGray;
            this.STOPpanel.Location = new System.Drawing.Point(9, 209);
            this.STOPpanel.Name = "STOPpanel";
            this.STOPpanel.Size = new System.Drawing.Size(18, 18);
            this.STOPpanel.TabIndex = 25;
            // 
            // SWITCHESlabel
            // 
            this.SWITCHESlabel.AutoSize = true;
            this.SWITCHESlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCHESlabel.Location = new System.Drawing.Point(6, 191);
            this.SWITCHESlabel.Name = "SWITCHESlabel";
            this.SWITCHESlabel.Size = new System.Drawing.Size(64, 15);
            this.SWITCHESlabel.TabIndex = 24;
            this.SWITCHESlabel.Text = "Switches";
            // 
            // PAPER2Label
            // 
            this.PAPER2Label.AutoSize = true;
            this.PAPER2Label.Location = new System.Drawing.Point(54, 173);
            this.PAPER2Label.Name = "PAPER2Label";
            this.PAPER2Label.Size = new System.Drawing.Size(49, 13);
            this.PAPER2Label.TabIndex = 23;
            this.PAPER2Label.Text = "Feeder 2";
            this.PAPER2Label.Visible = false;
            // 
            // PAPER2panel
            // 
            this.PAPER2panel.BackColor = System.Drawing.Color.DarkGray;
            this.PAPER2panel.Location = new System.Drawing.Point(69, 152);
            this.PAPER2panel.Name = "PAPER2panel";
            this.PAPER2panel.Size = new System.Drawing.Size(18, 18);
            this.PAPER2panel.TabIndex = 22;
            this.MyToolTip.SetToolTip(this.PAPER2panel, "Page detected by LED light barrier");
            this.PAPER2panel.Visible = false;
            // 
            // US23panel
            // 
            this.US23panel.BackColor = System.Drawing.Color.DarkGray;
            this.US23panel.Location = new System.Drawing.Point(39, 38);
            this.US23panel.Name = "US23panel";
            this.US23panel.Size = new System.Drawing.Size(18, 18);
            this.US23panel.TabIndex = 21;
            this.MyToolTip.SetToolTip(this.US23panel, "Green: Sensor free\r\nYellow: Page detected\r\nOrange: Doublefeed detected (probably)" +
        "\r\nRed: Doublefeed detected (sure)\r\n");
            this.US23panel.Visible = false;
            // 
            // US12panel
            // 
            this.US12panel.BackColor = System.Drawing.Color.DarkGray;
            this.US12panel.Location = new System.Drawing.Point(99, 38);
            this.US12panel.Name = "US12panel";
            this.US12panel.Size = new System.Drawing.Size(18, 18);
            this.US12panel.TabIndex = 20;
            this.MyToolTip.SetToolTip(this.US12panel, "Green: Sensor free\r\nYellow: Page detected\r\nOrange: Doublefeed detected (probably)" +
        "\r\nRed: Doublefeed detected (sure)\r\n");
            this.US12panel.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(115, 173);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "Scanner";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 173);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 13);
            this.label19.TabIndex = 18;
            this.label19.Text = "Feeder 1";
            // 
            // PAPERSCNpanel
            // 
            this.PAPERSCNpanel.BackColor = System.Drawing.Color.DarkGray;
            this.PAPERSCNpanel.Location = new System.Drawing.Point(129, 152);
            this.PAPERSCNpanel.Name = "PAPERSCNpanel";
            this.PAPERSCNpanel.Size = new System.Drawing.Size(18, 18);
            this.PAPERSCNpanel.TabIndex = 17;
            this.MyToolTip.SetToolTip(this.PAPERSCNpanel, "Page detected by first sensor row inside the scanner");
            // 
            // PAPER1panel
            // 
            this.PAPER1panel.BackColor = System.Drawing.Color.DarkGray;
            this.PAPER1panel.Location = new System.Drawing.Point(9, 152);
            this.PAPER1panel.Name = "PAPER1panel";
            this.PAPER1panel.Size = new System.Drawing.Size(18, 18);
            this.PAPER1panel.TabIndex = 16;
            this.MyToolTip.SetToolTip(this.PAPER1panel, "Page sensor covered");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(117, 116);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.TabIndex = 15;
            this.label18.Text = "Moving";
            // 
            // MOVINGpanel
            // 
            this.MOVINGpanel.BackColor = System.Drawing.Color.DarkGray;
            this.MOVINGpanel.Location = new System.Drawing.Point(129, 95);
            this.MOVINGpanel.Name = "MOVINGpanel";
            this.MOVINGpanel.Size = new System.Drawing.Size(18, 18);
            this.MOVINGpanel.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(6, 134);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 15);
            this.label16.TabIndex = 11;
            this.label16.Text = "Paper";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(60, 116);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Lower";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 116);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(36, 13);
            this.label15.TabIndex = 9;
            this.label15.Text = "Upper";
            // 
            // LOWERpanel
            // 
            this.LOWERpanel.BackColor = System.Drawing.Color.DarkGray;
            this.LOWERpanel.Location = new System.Drawing.Point(69, 95);
            this.LOWERpanel.Name = "LOWERpanel";
            this.LOWERpanel.Size = new System.Drawing.Size(18, 18);
            this.LOWERpanel.TabIndex = 8;
            // 
            // UPPERpanel
            // 
            this.UPPERpanel.BackColor = System.Drawing.Color.DarkGray;
            this.UPPERpanel.Location = new System.Drawing.Point(9, 95);
            this.UPPERpanel.Name = "UPPERpanel";
            this.UPPERpanel.Size = new System.Drawing.Size(18, 18);
            this.UPPERpanel.TabIndex = 7;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(6, 77);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 15);
            this.label27.TabIndex = 6;
            this.label27.Text = "Lift Table";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(122, 59);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = "Right";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(59, 59);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 13);
            this.label29.TabIndex = 4;
            this.label29.Text = "Middle";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 13);
            this.label30.TabIndex = 3;
            this.label30.Text = "Left";
            // 
            // US1panel
            // 
            this.US1panel.BackColor = System.Drawing.Color.DarkGray;
            this.US1panel.Location = new System.Drawing.Point(129, 38);
            this.US1panel.Name = "US1panel";
            this.US1panel.Size = new System.Drawing.Size(18, 18);
            this.US1panel.TabIndex = 2;
            this.MyToolTip.SetToolTip(this.US1panel, "Green: Sensor free\r\nYellow: Page detected\r\nOrange: Doublefeed detected (probably" +
        ")\r\nRed: Doublefeed detected (sure)\r\n");
            // 
            // US2panel
            // 
            this.US2panel.BackColor = System.Drawing.Color.DarkGray;
            this.US2panel.Location = new System.Drawing.Point(69, 38);
            this.US2panel.Name = "US2panel";
            this.US2panel.Size = new System.Drawing.Size(18, 18);
            this.US2panel.TabIndex = 2;
            this.MyToolTip.SetToolTip(this.US2panel, "Green: Sensor free\r\nYellow: Page detected\r\nOrange: Doublefeed detected (probably" +
        ")\r\nRed: Doublefeed detected (sure)\r\n");
            // 
            // US3panel
            // 
            this.US3panel.BackColor = System.Drawing.Color.DarkGray;
            this.US3panel.Location = new System.Drawing.Point(9, 38);
            this.US3panel.Name = "US3panel";
            this.US3panel.Size = new System.Drawing.Size(18, 18);
            this.US3panel.TabIndex = 1;
            this.MyToolTip.SetToolTip(this.US3panel, "Green: Sensor free\r\nYellow: Page detected\r\nOrange: Doublefeed detected (probabl" +
        "y)\r\nRed: Doublefeed detected (sure)");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(6, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(72, 15);
            this.label31.TabIndex = 0;
            this.label31.Text = "Ultrasonic";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConnectedLabel,
            this.BootProgressBar,
            this.ResetScannerButton});
            this.statusStrip1.Location = new System.Drawing.Point(0, 366);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(490, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ConnectedLabel
            // 
            this.ConnectedLabel.ActiveLinkColor = System.Drawing.Color.LightCoral;
            this.ConnectedLabel.AutoSize = false;
            this.ConnectedLabel.Name = "ConnectedLabel";
            this.ConnectedLabel.Size = new System.Drawing.Size(100, 17);
            this.ConnectedLabel.Text = "not connected";
            // 
            // BootProgressBar
            // 
            this.BootProgressBar.Name = "BootProgressBar";
            this.BootProgressBar.Size = new System.Drawing.Size(280, 16);
            this.BootProgressBar.Visible = false;
            // 
            // ResetScannerButton
            // 
            this.ResetScannerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ResetScannerButton.DropDownButtonWidth = 0;
            this.ResetScannerButton.Image = ((System.Drawing.Image)(resources.GetObject("ResetScannerButton.Image")));
            this.ResetScannerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ResetScannerButton.Name = "ResetScannerButton";
            this.ResetScannerButton.Size = new System.Drawing.Size(85, 20);
            this.ResetScannerButton.Text = "Reset Scanner";
            this.ResetScannerButton.Visible = false;
            this.ResetScannerButton.ButtonClick += new System.EventHandler(this.ResetScannerButton_ButtonClick);
            // 
            // SpeedTimer
            // 
            this.SpeedTimer.Tick += new System.EventHandler(this.SpeedTimer_Tick);
            // 
            // FileTimer
            // 
            this.FileTimer.Tick += new System.EventHandler(this.FileTimer_Tick);
            // 
            // SaveSettingsDialog
            // 
            this.SaveSettingsDialog.DefaultExt = "xse";
            this.SaveSettingsDialog.Filter = "LANDELIX Settings Files (*.xse)|*.xse|All Files (*.*)|*.*";
            // 
            // LoadSettingsDialog
            // 
            this.LoadSettingsDialog.DefaultExt = "xse";
            this.LoadSettingsDialog.Filter = "LANDELIX Settings Files (*.xse)|*.xse|All Files (*.*)|*.*";
            // 
            // SensorTimer
            // 
            this.SensorTimer.Interval = 200;
            this.SensorTimer.Tick += new System.EventHandler(this.SensorTimer_Tick);
            // 
            // Form1
            // 
            this.AcceptButton = this.ScanButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 388);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MainTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Landelix 3 Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MainTabControl.ResumeLayout(false);
            this.PageTab.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.OptionsTab.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.AllSettings.ResumeLayout(false);
            this.SettingsTabControl.ResumeLayout(false);
            this.ID_Board_Tab1.ResumeLayout(false);
            this.ID_Board_Tab1.PerformLayout();
            this.E_Box_Tab.ResumeLayout(false);
            this.Display_Tab.ResumeLayout(false);
            this.TestScanTab.ResumeLayout(false);
            this.TestScanTab.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrontPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackPictureBox)).EndInit();
            this.SpeedTab.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.SensorTab.ResumeLayout(false);
            this.StapleGroupBox.ResumeLayout(false);
            this.StapleGroupBox.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Changing its tab stops the speed test or the sensor polling when their page is left.
        /// </summary>
        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage PageTab;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button RestartButton;
        private System.Windows.Forms.Button SetValuesButton;
        private System.Windows.Forms.Button ScanButton;
        private System.Windows.Forms.Label PercentLabel;
        private System.Windows.Forms.Label AnalysisLAbel;
        /// <summary>
        /// Shows AutoCal.Percent, which only takes the values 0, 33, 66 and 100.
        /// </summary>
        private System.Windows.Forms.ProgressBar AnalysisBar;
        private System.Windows.Forms.RadioButton radioLETTER;
        /// <summary>
        /// When checked, FindBorder expects a 210 x 297 mm sheet, otherwise 215.9 x 279.4 mm; this
        /// sets both the width check and the length used for the speed value.
        /// </summary>
        private System.Windows.Forms.RadioButton radioA4;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button WriteButton;
        private System.Windows.Forms.Button ReadButton;
        private System.Windows.Forms.Label EndorserLabel;
        private System.Windows.Forms.TextBox EndorserBox;
        private System.Windows.Forms.Label ImprinterLabel;
        private System.Windows.Forms.TextBox ImprinterBox;
        private System.Windows.Forms.Label SpeedLabel;
        /// <summary>
        /// Shows calibration value 4, stored in tenths of a percent.
        /// </summary>
        private System.Windows.Forms.TextBox SpeedBox;
        private System.Windows.Forms.Label BackYLabel;
        private System.Windows.Forms.TextBox BackYBox;
        private System.Windows.Forms.Label BackXLabel;
        private System.Windows.Forms.TextBox BackXBox;
        private System.Windows.Forms.Label FrontYLabel;
        private System.Windows.Forms.TextBox FrontYBox;
        private System.Windows.Forms.Label FrontXLabel;
        private System.Windows.Forms.TextBox FrontXBox;
        private System.Windows.Forms.TabPage OptionsTab;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button ClearCounterButton;
        private System.Windows.Forms.Button ClearTempButton;
        /// <summary>
        /// Shows the option id as eight digits, a dash and a check digit worked out in
        /// ReadOptionButton_Click.
        /// </summary>
        private System.Windows.Forms.TextBox tOptionID;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lLScans;
        private System.Windows.Forms.Label lOTime;
        private System.Windows.Forms.Label lRScans;
        private System.Windows.Forms.Label lRDays;
        private System.Windows.Forms.Button ReadOptionButton;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Rebuilt from scratch on every option read, one row per option entry.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PermannetColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn TemporaryColumn;
        private System.Windows.Forms.Button SetCodeButton;
        /// <summary>
        /// Rewritten on every change into dash-separated groups of five upper-case letters or
        /// digits.
        /// </summary>
        private System.Windows.Forms.TextBox SetCodeText;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage AllSettings;
        /// <summary>
        /// Its SelectedIndex picks the store for every save and load button on the Settings page,
        /// as the index into StoreNames, StoreRequests and StoreProgress.
        /// </summary>
        private System.Windows.Forms.TabControl SettingsTabControl;
        private System.Windows.Forms.TabPage ID_Board_Tab1;
        /// <summary>
        /// When checked, loading an ID-Board file also overwrites the first IdentityLength bytes
        /// with those from the file.
        /// </summary>
        private System.Windows.Forms.CheckBox CloneBox;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button SaveSettingsButton;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private System.Windows.Forms.TabPage E_Box_Tab;
        /// <summary>
        /// Maximum 288 doubles as the E-Box store's block count: 288 x 64 = 18432 bytes.
        /// </summary>
        private System.Windows.Forms.ProgressBar EBoxProgress;
        private System.Windows.Forms.Button IccGammaLoadButton;
        private System.Windows.Forms.Button IccGammaSaveButton;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private System.Windows.Forms.TabPage Display_Tab;
        /// <summary>
        /// Keeps the ProgressBar default Maximum of 100, so the Display store is 100 x 64 = 6400
        /// bytes.
        /// </summary>
        private System.Windows.Forms.ProgressBar DisplayProgress;
        private System.Windows.Forms.Button LoadDisplaySettingsButton;
        private System.Windows.Forms.Button SaveDisplaySettingsButton;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.TabPage TestScanTab;
        /// <summary>
        /// When empty, test scans are shown but not saved.
        /// </summary>
        private System.Windows.Forms.TextBox PathTextBox;
        private System.Windows.Forms.Button PathButton;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox FrontPictureBox;
        private System.Windows.Forms.PictureBox BackPictureBox;
        private System.Windows.Forms.Button TestScanButton;
        private System.Windows.Forms.TabPage SpeedTab;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Shows the speed test's elapsed time as hh:mm:ss.
        /// </summary>
        private System.Windows.Forms.Label Laufzeit;
        /// <summary>
        /// Shows the written file's size in whole MB of 1048576 bytes.
        /// </summary>
        private System.Windows.Forms.Label SizeLabel;
        private System.Windows.Forms.Button FileSelectButton;
        private System.Windows.Forms.TextBox WriteFileName;
        /// <summary>
        /// When checked, the speed worker writes every block it receives to the file named in
        /// WriteFileName.
        /// </summary>
        private System.Windows.Forms.CheckBox WriteFileBox;
        private System.Windows.Forms.TextBox AverageSpeedBox;
        private System.Windows.Forms.TextBox SpeedTextBox;
        private System.Windows.Forms.Button SpeedButton;
        private System.Windows.Forms.TabPage SensorTab;
        private System.Windows.Forms.GroupBox StapleGroupBox;
        private System.Windows.Forms.Panel Staple4panel;
        private System.Windows.Forms.Panel Staple2panel;
        private System.Windows.Forms.TextBox Staple4Box;
        private System.Windows.Forms.TextBox Staple2Box;
        private System.Windows.Forms.Panel Staple3panel;
        private System.Windows.Forms.TextBox Staple3Box;
        private System.Windows.Forms.Panel Staple1panel;
        private System.Windows.Forms.TextBox Staple1Box;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label USonlabel;
        private System.Windows.Forms.Label USofflabel;
        private System.Windows.Forms.Label usrightlabel;
        private System.Windows.Forms.Label USmidlabel;
        private System.Windows.Forms.Label USleftlabel;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label PatchLeftLabel;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox PatchLeft;
        private System.Windows.Forms.TextBox US1off;
        private System.Windows.Forms.Label LEDlabel;
        private System.Windows.Forms.TextBox LEDbox;
        private System.Windows.Forms.TextBox PatchMiddle;
        private System.Windows.Forms.TextBox US1on;
        private System.Windows.Forms.TextBox US12off;
        private System.Windows.Forms.TextBox US12on;
        private System.Windows.Forms.TextBox US2off;
        private System.Windows.Forms.TextBox US2on;
        private System.Windows.Forms.TextBox US23off;
        private System.Windows.Forms.TextBox US23on;
        private System.Windows.Forms.TextBox US3off;
        private System.Windows.Forms.TextBox US3on;
        private System.Windows.Forms.Label USlabel;
        private System.Windows.Forms.Button SensorButton;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Panel PAPERpanel;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel CASEBACKpanel;
        private System.Windows.Forms.Panel CASEFRONTpanel;
        private System.Windows.Forms.Panel S34panel;
        private System.Windows.Forms.Panel S33panel;
        private System.Windows.Forms.Panel S32panel;
        private System.Windows.Forms.Panel S31panel;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel S26panel;
        private System.Windows.Forms.Panel S16panel;
        private System.Windows.Forms.Panel S25panel;
        private System.Windows.Forms.Panel S15panel;
        private System.Windows.Forms.Panel S24panel;
        private System.Windows.Forms.Panel S14panel;
        private System.Windows.Forms.Panel S23panel;
        private System.Windows.Forms.Panel S13panel;
        private System.Windows.Forms.Panel S22panel;
        private System.Windows.Forms.Panel S12panel;
        private System.Windows.Forms.Panel S21panel;
        private System.Windows.Forms.Panel S11panel;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label SEPAlabel;
        private System.Windows.Forms.Panel SEPApanel;
        private System.Windows.Forms.Label ROLLERlabel;
        private System.Windows.Forms.Label STOPlabel;
        private System.Windows.Forms.Panel ROLLERpanel;
        private System.Windows.Forms.Panel STOPpanel;
        private System.Windows.Forms.Label SWITCHESlabel;
        private System.Windows.Forms.Label PAPER2Label;
        private System.Windows.Forms.Panel PAPER2panel;
        private System.Windows.Forms.Panel US23panel;
        private System.Windows.Forms.Panel US12panel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel PAPERSCNpanel;
        private System.Windows.Forms.Panel PAPER1panel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel MOVINGpanel;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel LOWERpanel;
        private System.Windows.Forms.Panel UPPERpanel;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel US1panel;
        private System.Windows.Forms.Panel US2panel;
        private System.Windows.Forms.Panel US3panel;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Set by FindScanner to connected or not connected.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel ConnectedLabel;
        private System.Windows.Forms.ToolStripProgressBar BootProgressBar;
        /// <summary>
        /// Visible only while FindScanner has a device.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton ResetScannerButton;
        /// <summary>
        /// Runs at the Timer default of 100 ms while the speed test runs and shows the current and
        /// the average rate.
        /// </summary>
        private System.Windows.Forms.Timer SpeedTimer;
        private System.Windows.Forms.SaveFileDialog WriteFileDialog;
        /// <summary>
        /// Also at the default interval; enabled only while the speed test writes a file.
        /// </summary>
        private System.Windows.Forms.Timer FileTimer;
        private System.Windows.Forms.SaveFileDialog SaveSettingsDialog;
        private System.Windows.Forms.OpenFileDialog LoadSettingsDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserTestScan;
        /// <summary>
        /// Stopped at the start of each tick and restarted at its end, so a slow request never has
        /// a second tick queued behind it.
        /// </summary>
        private System.Windows.Forms.Timer SensorTimer;
        private System.Windows.Forms.ToolTip MyToolTip;

        /// <summary>
        /// Together with the product ID, the pair FindScanner looks up in the device list; other
        /// devices on the driver are ignored.
        /// </summary>
        private const int ScannerVendorID = 0x04B4;
        private const int ScannerProductID = 0x1004;

        // the scanner's vendor requests; the direction tells a read from a write
        private const byte ReqCalibration = 0x10;
        /// <summary>
        /// Sent with no data; wValue carries the EScanMode, after which both sides arrive on the
        /// bulk-in endpoint.
        /// </summary>
        private const byte ReqScan = 0x20;
        /// <summary>
        /// Read of the OptionBlockSize-byte block decoded in ReadOptionButton_Click.
        /// </summary>
        private const byte ReqOptions = 0x30;
        /// <summary>
        /// Used both ways: writing sends the 25 code characters, reading returns one byte that is
        /// nonzero when the code was accepted.
        /// </summary>
        private const byte ReqOptionCode = 0x31;
        private const byte ReqClearTemp = 0x32;
        private const byte ReqClearCounter = 0x33;
        /// <summary>
        /// This and the next two requests are the three settings stores listed in StoreRequests;
        /// wIndex carries the number of the 64-byte block.
        /// </summary>
        private const byte ReqIdBoard = 0x40;
        private const byte ReqIccGamma = 0x41;
        private const byte ReqDisplay = 0x42;
        /// <summary>
        /// wValue 1 starts the bulk stream, 0 stops it.
        /// </summary>
        private const byte ReqSpeedTest = 0x50;
        /// <summary>
        /// Read of the 64-byte block decoded in SensorTimer_Tick.
        /// </summary>
        private const byte ReqSensors = 0x60;

        /// <summary>
        /// Width, height and resolution as three 32-bit integers ahead of the pixels.
        /// </summary>
        private const int ImageHeader = 12;
        /// <summary>
        /// A grey value strictly above this counts as sheet and one at or below as background, in
        /// both FindBorder and TopEdge.
        /// </summary>
        private const byte SheetLevel = 128;
        /// <summary>
        /// Distance in mm from the image top at which the sheet's top edge should lie; the Y offset
        /// is measured against it.
        /// </summary>
        private const double SheetTop = 10;
        /// <summary>
        /// Largest slope of the top edge: 0.01 lets the edge rise or fall one pixel per 100 pixels
        /// across.
        /// </summary>
        private const double MaxSkew = 0.01;
        /// <summary>
        /// How far in mm the measured width may differ from the chosen paper's width.
        /// </summary>
        private const double SizeTolerance = 2;
        /// <summary>
        /// Largest allowed distance of one scan from the averages, in the same tenths as the
        /// values, so 10 is 1 mm or 1 %.
        /// </summary>
        private const double MaxVarianz = 10;
        /// <summary>
        /// Each bulk read of the speed test asks for 64 KiB.
        /// </summary>
        private const int SpeedBlockSize = 65536;
        /// <summary>
        /// 2^20 bytes; all rates and sizes are shown in these units.
        /// </summary>
        private const double MegaByte = 1048576;
        /// <summary>
        /// A staple value below this shows green, at or above it red.
        /// </summary>
        private const int StapleThreshold = 100;
        /// <summary>
        /// 174 bytes: 22 bytes of id, counters and flags, then up to eight option entries of 19
        /// bytes each.
        /// </summary>
        private const int OptionBlockSize = 22 + 8 * 19;
        /// <summary>
        /// Every store transfer moves exactly this many bytes, and StoreSize counts stores in these
        /// blocks.
        /// </summary>
        private const int StoreBlockSize = 64;
        /// <summary>
        /// The ID-Board store is 4 blocks, 256 bytes.
        /// </summary>
        private const int IdBoardBlocks = 4;
        /// <summary>
        /// These first bytes of the ID-Board store are kept from the connected scanner when a file
        /// is loaded without CloneBox.
        /// </summary>
        private const int IdentityLength = 12;

        /// <summary>
        /// Looked up with (int)EBorderResult in ScanButton_Click, and only for failing results; {0}
        /// becomes front or back.
        /// </summary>
        private static readonly string[] BorderMessages =
        {
            "",
            "No sheet was found on the {0} side.",
            "The sheet lies skewed on the {0} side: put it straight into the feeder.",
            "The sheet's size on the {0} side doesn't match the size chosen."
        };
        /// <summary>
        /// Parallel to StoreRequests and to the settings pages. The name is written into each file
        /// and compared on load, so a file from one store is refused by another.
        /// </summary>
        private static readonly string[] StoreNames = { "ID-Board", "E-Box", "Display" };
        private static readonly byte[] StoreRequests = { ReqIdBoard, ReqIccGamma, ReqDisplay };
        /// <summary>
        /// Indexed by an ultrasonic state byte: 0 free, 1 page, 2 probable double feed, 3 certain
        /// double feed, matching the panels' tooltips.
        /// </summary>
        private static readonly Color[] UltrasonicColors = { Color.LimeGreen, Color.Yellow, Color.Orange, Color.Red };

        /// <summary>
        /// Device list of the CyUSB driver; its attach and removal events rerun FindScanner, and it
        /// is disposed when the form closes.
        /// </summary>
        private USBDeviceList UsbDevices;
        /// <summary>
        /// Null while no matching device is present; read by VendorRequest and BulkRead, the latter
        /// also on the speed thread.
        /// </summary>
        private CyUSBDevice Scanner;
        /// <summary>
        /// Steps BootProgressBar while the scanner restarts after a reset.
        /// </summary>
        private System.Windows.Forms.Timer BootTimer;
        private TextBox[] CalibrationBoxes;
        private Panel[] SensorPanels;
        private Panel[] UltrasonicPanels;
        private TextBox[] AnalogBoxes;
        private ProgressBar[] StoreProgress;
        /// <summary>
        /// Carries the auto-calibration state across clicks; ScanButton_Click only assigns a new
        /// one once a scan has been fully measured.
        /// </summary>
        private TAutoCal AutoCal = new TAutoCal();
        /// <summary>
        /// Each view holds an image, zoom, position and the picture box it draws in.
        /// </summary>
        private ViewSection FrontView;
        private ViewSection BackView;
        /// <summary>
        /// Set by MouseDown in either picture box, so each drag starts from where the button was
        /// pressed.
        /// </summary>
        private Point DragPoint;
        /// <summary>
        /// Non-null exactly while the speed test runs; SpeedButtonClick uses this to toggle between
        /// start and stop.
        /// </summary>
        private Thread SpeedThread;
        /// <summary>
        /// Volatile so that the worker sees the stop flag that StopSpeedTest clears on the UI
        /// thread.
        /// </summary>
        private volatile bool SpeedRunning;
        /// <summary>
        /// Added to by the worker with Interlocked.Add and read with Interlocked.Read, so the
        /// 64-bit count is never seen half written.
        /// </summary>
        private long SpeedBytes;
        /// <summary>
        /// The byte count and time at the previous tick, so the current rate covers only the last
        /// interval.
        /// </summary>
        private long SpeedLastBytes;
        private double SpeedLastSeconds;
        /// <summary>
        /// Started with the test; its elapsed time drives both rates and the elapsed-time label.
        /// </summary>
        private System.Diagnostics.Stopwatch SpeedWatch;
        /// <summary>
        /// Null unless a file is written; only the worker writes to it, and it is closed only after
        /// the worker has been joined.
        /// </summary>
        private FileStream SpeedFile;

        /// <summary>
        /// An .xse file: one of the scanner's settings stores, written and read with XmlSerializer.
        /// </summary>
        public class SettingsFile
        {
            /// <summary>
            /// One of StoreNames; LoadSettings refuses a file whose name differs from the page
            /// shown.
            /// </summary>
            public string Store;
            /// <summary>
            /// XmlSerializer writes the byte array as base64; LoadSettings requires its length to
            /// equal StoreSize.
            /// </summary>
            public byte[] Data;
        }

        /// <summary>
        /// Opens the device list once, hooks attach and removal, then looks for a scanner that is
        /// already plugged in.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // DEVICES_CYUSB limits the list to devices bound to the CyUSB driver.
            this.UsbDevices = new USBDeviceList(CyConst.DEVICES_CYUSB);
            this.UsbDevices.DeviceAttached += this.UsbDevices_Changed;
            this.UsbDevices.DeviceRemoved += this.UsbDevices_Changed;
            this.FindScanner();
        }

        /// <summary>
        /// Any attach or removal reruns the full lookup rather than inspecting which device
        /// changed, so unrelated devices just repeat the same search.
        /// </summary>
        private void UsbDevices_Changed(object sender, EventArgs e)
        {
            this.FindScanner();
        }

        private void FindScanner()
        {
            // Looks the device up by vendor and product ID; the code treats a null result as not
            // connected, and as leaves Scanner null if the entry is not a CyUSBDevice.
            this.Scanner = this.UsbDevices[ScannerVendorID, ScannerProductID] as CyUSBDevice;
            this.ConnectedLabel.Text = this.Scanner == null ? "not connected" : "connected";
            this.ResetScannerButton.Visible = this.Scanner != null;
            // The scanner appearing again ends the wait after a reset, so the boot bar stops and
            // hides.
            if (this.Scanner != null)
            {
                this.BootTimer.Stop();
                this.BootProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Shows the warning itself, so callers only have to return on false.
        /// </summary>
        private bool ScannerConnected()
        {
            if (this.Scanner == null)
            {
                MessageBox.Show("No scanner is connected.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return this.Scanner != null;
        }

        /// <summary>
        /// Sends one vendor request over the scanner's control endpoint; Buffer holds the data that goes to
        /// the scanner, or takes the data that comes from it. Says so in a message where it fails.
        /// </summary>
        private bool VendorRequest(byte ReqCode, bool ToDevice, byte[] Buffer, ushort Value = 0, ushort Index = 0)
        {
            // The connection is checked first, so a missing scanner gives one warning instead of a
            // failed transfer.
            if (!this.ScannerConnected())
            {
                return false;
            }
            // The control endpoint is shared by every request, so every field is set on each call
            // instead of relying on what the last request left.
            CyControlEndPoint Ept = this.Scanner.ControlEndPt;
            Ept.Target = CyConst.TGT_DEVICE;
            Ept.ReqType = CyConst.REQ_VENDOR;
            // The same request code reads or writes; only this direction tells them apart.
            Ept.Direction = ToDevice ? CyConst.DIR_TO_DEVICE : CyConst.DIR_FROM_DEVICE;
            Ept.ReqCode = ReqCode;
            Ept.Value = Value;
            // Value and Index become wValue and wIndex of the setup packet: store transfers pass
            // the block number as Index, scans and the speed test pass their mode or start flag as
            // Value.
            Ept.Index = Index;
            // Len goes in as the bytes to move and comes back as the bytes moved. A short transfer
            // counts as a failure even when XferData returns true, so callers may parse the whole
            // buffer; a 14-byte calibration read that yields 12 bytes fails.
            int Len = Buffer.Length;
            if (Ept.XferData(ref Buffer, ref Len) && Len == Buffer.Length)
            {
                return true;
            }
            MessageBox.Show("The scanner didn't answer the request.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Fills Buffer from Offset on with what the scanner's bulk-in endpoint delivers; false where it
        /// delivers less.
        /// </summary>
        private bool BulkRead(byte[] Buffer, int Offset)
        {
            // The field is read once, so the loop keeps one device even if FindScanner changes the
            // field meanwhile, which matters for the speed worker running off the UI thread.
            CyUSBDevice Device = this.Scanner;
            while (Device != null && Offset < Buffer.Length)
            {
                // Asks each time for exactly the rest, because one transfer may deliver less: with
                // 1000 bytes wanted and 600 delivered, the next pass asks for 400.
                byte[] Part = new byte[Buffer.Length - Offset];
                int Len = Part.Length;
                // Zero bytes counts as a failure, since the loop would otherwise never end.
                if (!Device.BulkInEndPt.XferData(ref Part, ref Len) || Len == 0)
                {
                    return false;
                }
                Array.Copy(Part, 0, Buffer, Offset, Len);
                Offset += Len;
            }
            // True once Buffer is full; false when no scanner was present at all.
            return Device != null;
        }

        /// <summary>
        /// Scans the sheet in the feeder and returns its front and back image, each a header of width, height
        /// and resolution (dpi), 32 bits each, then 8-bit grey pixels row by row; null where the scan failed.
        /// </summary>
        private byte[][] Scan(EScanMode Mode)
        {
            // The scan request carries no data; the mode goes into wValue.
            if (!this.VendorRequest(ReqScan, true, new byte[0], (ushort)Mode))
            {
                return null;
            }
            byte[][] Sides = new byte[2][];
            // Front first, then back, each as a header followed by its pixels.
            for (int Side = 0; Side < 2; Side++)
            {
                byte[] Header = new byte[ImageHeader];
                // The header is read first because its width and height fix the pixel count: 2480
                // x 3508 gives 8,699,840 bytes plus the 12-byte header. The resolution field plays
                // no part in the size.
                if (this.BulkRead(Header, 0))
                {
                    Sides[Side] = new byte[ImageHeader + BitConverter.ToInt32(Header, 0) * BitConverter.ToInt32(Header, 4)];
                    Header.CopyTo(Sides[Side], 0);
                }
                // Also covers a failed header read, since Sides[Side] then stays null; any failure
                // drops both sides, so a front is never returned without its back.
                if (Sides[Side] == null || !this.BulkRead(Sides[Side], ImageHeader))
                {
                    MessageBox.Show("The scanner didn't deliver the scan.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            return Sides;
        }

        /// <summary>
        /// Stops both users of the device, the speed thread and the sensor polling, before
        /// resetting, then shows the boot bar until FindScanner sees the device again. The button
        /// is only visible with a scanner present.
        /// </summary>
        private void ResetScannerButton_ButtonClick(object sender, EventArgs e)
        {
            this.StopSpeedTest();
            this.StopSensors();
            this.BootProgressBar.Value = 0;
            this.BootProgressBar.Visible = true;
            this.BootTimer.Start();
            this.Scanner.Reset();
        }

        /// <summary>
        /// The worker and timers are stopped before the device list under them is disposed.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.StopSpeedTest();
            this.StopSensors();
            this.BootTimer.Stop();
            this.UsbDevices.Dispose();
        }

        /// <summary>
        /// Leaving a tab stops its activity; StopSpeedTest returns at once when no test runs.
        /// </summary>
        private void MainTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.MainTabControl.SelectedTab != this.SpeedTab)
            {
                this.StopSpeedTest();
            }
            if (this.MainTabControl.SelectedTab != this.SensorTab)
            {
                this.StopSensors();
            }
        }

        /// <summary>
        /// The seven calibration values in tenths: front X, front Y, back X, back Y (mm), speed (%), imprinter
        /// and endorser (mm); null where the scanner didn't answer.
        /// </summary>
        private short[] ReadCalibration()
        {
            // Seven values of two bytes each.
            byte[] Buffer = new byte[14];
            if (!this.VendorRequest(ReqCalibration, false, Buffer))
            {
                return null;
            }
            short[] Values = new short[7];
            for (int i = 0; i < 7; i++)
            {
                // Value i sits at byte 2i and is in tenths: 25 stands for 2.5.
                Values[i] = BitConverter.ToInt16(Buffer, 2 * i);
            }
            return Values;
        }

        /// <summary>
        /// Tenths are shown with one decimal in the current culture: -13 becomes -1.3.
        /// </summary>
        private void ShowCalibration(short[] Values)
        {
            for (int i = 0; i < 7; i++)
            {
                this.CalibrationBoxes[i].Text = (Values[i] / 10.0).ToString("0.0");
            }
        }

        /// <summary>
        /// Packs the values in the same layout ReadCalibration reads, and shows them only after the
        /// write succeeded, so the boxes match what the scanner holds.
        /// </summary>
        private bool WriteCalibration(short[] Values)
        {
            byte[] Buffer = new byte[14];
            for (int i = 0; i < 7; i++)
            {
                BitConverter.GetBytes(Values[i]).CopyTo(Buffer, 2 * i);
            }
            if (!this.VendorRequest(ReqCalibration, true, Buffer))
            {
                return false;
            }
            this.ShowCalibration(Values);
            return true;
        }

        private void ReadButton_Click(object sender, EventArgs e)
        {
            short[] Values = this.ReadCalibration();
            if (Values != null)
            {
                this.ShowCalibration(Values);
            }
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            short[] Values = new short[7];
            for (int i = 0; i < 7; i++)
            {
                double Value;
                // Values beyond 3276.7 in magnitude are refused so that ten times the value fits a
                // short.
                if (!double.TryParse(this.CalibrationBoxes[i].Text, out Value) || Math.Abs(Value) > short.MaxValue / 10.0)
                {
                    // Finds the label by the naming pattern of the boxes: FrontXBox becomes
                    // FrontXLabel.
                    string Field = this.groupBox1.Controls[this.CalibrationBoxes[i].Name.Replace("Box", "Label")].Text;
                    MessageBox.Show(Field + " must be a number.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Math.Round rounds halves to even: 0.25 gives 2 tenths, 0.75 gives 8.
                Values[i] = (short)Math.Round(Value * 10);
            }
            // VendorRequest shows any failure itself.
            this.WriteCalibration(Values);
        }

        /// <summary>
        /// Finds the sheet's edges against the dark background of one side's image. X and Y are the sheet's
        /// offsets from where it should lie (horizontally in the middle, its top edge SheetTop mm down) in
        /// tenths of mm, Speed how much longer than its nominal length it came out, in tenths of %.
        /// </summary>
        private EBorderResult FindBorder(byte[] Image, out int X, out int Y, out int Speed)
        {
            // PixelsPerMm comes from the dpi in the header: 300 dpi gives 11.81 pixels per mm.
            int Width = BitConverter.ToInt32(Image, 0), Height = BitConverter.ToInt32(Image, 4);
            double PixelsPerMm = BitConverter.ToInt32(Image, 8) / 25.4;
            // Starting values mean nothing found: Left past the last column, the others -1, so
            // Right still below zero after the pass means no bright pixel at all.
            int Left = Width, Right = -1, Top = -1, Bottom = -1;
            // One full pass finds the bounding box of all bright pixels; a lone bright speck
            // outside the sheet widens it, which the size check then catches.
            for (int Row = 0; Row < Height; Row++)
            {
                for (int Col = 0; Col < Width; Col++)
                {
                    if (Image[ImageHeader + Row * Width + Col] > SheetLevel)
                    {
                        Left = Math.Min(Left, Col);
                        Right = Math.Max(Right, Col);
                        // The first bright row fixes Top; Bottom follows every later bright row.
                        Top = Top < 0 ? Row : Top;
                        Bottom = Row;
                    }
                }
            }
            X = Y = Speed = 0;
            if (Right < 0)
            {
                return EBorderResult.BorderNotFound;
            }
            // The skew test compares the top edge at the quarter and three-quarter points, about 2
            // x Quarter columns apart. With Right - Left = 2479, Quarter is 619 and the edges may
            // differ by 0.01 x 1238 = 12.38 rows.
            int Quarter = (Right - Left) / 4;
            if (Math.Abs(this.TopEdge(Image, Left + Quarter) - this.TopEdge(Image, Right - Quarter)) > MaxSkew * 2 * Quarter)
            {
                return EBorderResult.BorderSkewed;
            }
            // Nominal sheet: A4 210 x 297 mm, otherwise letter 215.9 x 279.4 mm.
            double SheetWidth = this.radioA4.Checked ? 210 : 215.9, SheetLength = this.radioA4.Checked ? 297 : 279.4;
            // At 300 dpi a sheet 2480 pixels wide measures 209.97 mm, within 2 mm of 210.
            if (Math.Abs((Right + 1 - Left) / PixelsPerMm - SheetWidth) > SizeTolerance)
            {
                return EBorderResult.BorderWrongSize;
            }
            // Offset of the sheet's centre from the image's centre: Width 2550, Left 20, Right
            // 2499 gives (2520 - 2550) / 2 = -15 pixels = -1.27 mm, stored as -13.
            X = (int)Math.Round(((Left + Right + 1 - Width) / 2.0 / PixelsPerMm) * 10);
            // Top at row 130 is 11.01 mm, 1.01 mm below SheetTop, stored as 10.
            Y = (int)Math.Round((Top / PixelsPerMm - SheetTop) * 10);
            // A sheet 3520 rows long measures 298.03 mm; 298.03 / 297 - 1 = 0.0035, stored as 3
            // tenths of a percent. Positive means the sheet came out longer than nominal.
            Speed = (int)Math.Round(((Bottom + 1 - Top) / PixelsPerMm / SheetLength - 1) * 1000);
            return EBorderResult.BorderOK;
        }

        /// <summary>
        /// Walks down the column to its first bright pixel; FindBorder only passes columns between
        /// Left and Right.
        /// </summary>
        private int TopEdge(byte[] Image, int Col)
        {
            int Width = BitConverter.ToInt32(Image, 0), Row = 0;
            while (Image[ImageHeader + Row * Width + Col] <= SheetLevel)
            {
                Row++;
            }
            return Row;
        }

        /// <summary>
        /// Averages the three scans in Cal and finds the one farthest from the averages. Where that one lies
        /// past MaxVarianz (tenths of mm and %), the last scan takes its slot, ScanCount goes back to two and
        /// the result is false.
        /// </summary>
        private static bool AnalyseScans(TAutoCal Cal)
        {
            // Averages per side, rounded to whole tenths.
            for (int Side = 0; Side < 2; Side++)
            {
                Cal.AverageX[Side] = (int)Math.Round((Cal.XValue[Side, 0] + Cal.XValue[Side, 1] + Cal.XValue[Side, 2]) / 3.0);
                Cal.AverageY[Side] = (int)Math.Round((Cal.YValue[Side, 0] + Cal.YValue[Side, 1] + Cal.YValue[Side, 2]) / 3.0);
            }
            Cal.AverageCSpeed = (int)Math.Round((Cal.CSpeedValue[0] + Cal.CSpeedValue[1] + Cal.CSpeedValue[2]) / 3.0);
            // Starts at scan 0, so the first pass compares that scan with itself.
            Cal.MaxVarianzIndex = 0;
            for (int i = 0; i < 3; i++)
            {
                // The distance is Euclidean over five values, the speed plus X and Y of both
                // sides: deviations of 3, 4, 0, 0 and 0 give 5, which is within MaxVarianz.
                double Sum = Math.Pow(Cal.CSpeedValue[i] - Cal.AverageCSpeed, 2);
                for (int Side = 0; Side < 2; Side++)
                {
                    Sum += Math.Pow(Cal.XValue[Side, i] - Cal.AverageX[Side], 2) + Math.Pow(Cal.YValue[Side, i] - Cal.AverageY[Side], 2);
                }
                Cal.Varianz[i] = Math.Sqrt(Sum);
                // Strictly greater, so on a tie the earlier scan stays the one picked.
                if (Cal.Varianz[i] > Cal.Varianz[Cal.MaxVarianzIndex])
                {
                    Cal.MaxVarianzIndex = i;
                }
            }
            if (Cal.Varianz[Cal.MaxVarianzIndex] <= MaxVarianz)
            {
                return true;
            }
            // Copying scan 3 over the outlier and setting the count to two makes the next scan
            // fill slot 2; when scan 3 is itself the outlier it is copied onto itself.
            for (int Side = 0; Side < 2; Side++)
            {
                Cal.XValue[Side, Cal.MaxVarianzIndex] = Cal.XValue[Side, 2];
                Cal.YValue[Side, Cal.MaxVarianzIndex] = Cal.YValue[Side, 2];
            }
            Cal.CSpeedValue[Cal.MaxVarianzIndex] = Cal.CSpeedValue[2];
            // Percent then becomes 66, so Set new values stays disabled until another scan passes.
            Cal.ScanCount = 2;
            return false;
        }

        /// <summary>
        /// Set new values is enabled only at 100 %, after three scans that passed AnalyseScans.
        /// </summary>
        private void ShowAutoCal()
        {
            this.AnalysisBar.Value = this.AutoCal.Percent;
            this.PercentLabel.Text = this.AutoCal.Percent + " %";
            this.SetValuesButton.Enabled = this.AutoCal.Percent == 100;
        }

        private void ScanButton_Click(object sender, EventArgs e)
        {
            // After a complete round, the next scan starts a new round and drops the old averages.
            if (this.AutoCal.ScanCount == 3)
            {
                this.RestartButton_Click(sender, e);
            }
            // EScanMode.CalbrationScan is spelt as declared.
            byte[][] Sides = this.Scan(EScanMode.CalbrationScan);
            if (Sides == null)
            {
                return;
            }
            TAutoCal Cal = new TAutoCal();
            // Cal is filled from AutoCal through DoCopy and assigned back to AutoCal only at the
            // end, after both sides have been measured.
            this.AutoCal.DoCopy(ref Cal);
            // The slot is the count of scans so far, so the first scan goes into slot 0.
            int Slot = Cal.ScanCount, Speed = 0;
            for (int Side = 0; Side < 2; Side++)
            {
                int SideSpeed;
                // X and Y go straight into the slot; the speeds of both sides are summed.
                EBorderResult Result = this.FindBorder(Sides[Side], out Cal.XValue[Side, Slot], out Cal.YValue[Side, Slot], out SideSpeed);
                if (Result != EBorderResult.BorderOK)
                {
                    MessageBox.Show(string.Format(BorderMessages[(int)Result], Side == 0 ? "front" : "back"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Speed += SideSpeed;
            }
            // Integer division truncates toward zero: speeds of 3 and 4 give 3, of -3 and -4 give
            // -3.
            Cal.CSpeedValue[Slot] = Speed / 2;
            Cal.ScanCount++;
            // Only a full set of three is analysed; on failure AnalyseScans has set the count back
            // to two.
            if (Cal.ScanCount == 3 && !AnalyseScans(Cal))
            {
                MessageBox.Show("Scan " + (Cal.MaxVarianzIndex + 1) + " lies too far from the others and was dropped: please scan again.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // One scan gives 33, two give 66, three give 100.
            Cal.Percent = Cal.ScanCount * 100 / 3;
            this.AutoCal = Cal;
            this.ShowAutoCal();
        }

        private void SetValuesButton_Click(object sender, EventArgs e)
        {
            // Reads the current values from the scanner, so the corrections are added to what it
            // holds rather than to what the boxes show.
            short[] Values = this.ReadCalibration();
            if (Values == null)
            {
                return;
            }
            for (int Side = 0; Side < 2; Side++)
            {
                // The averages are measured deviations in tenths, the same unit as the stored
                // values; 2 x Side and 2 x Side + 1 are X and Y, so front uses 0 and 1 and back 2
                // and 3.
                Values[2 * Side] += (short)this.AutoCal.AverageX[Side];
                Values[2 * Side + 1] += (short)this.AutoCal.AverageY[Side];
            }
            // Speed is value 4; imprinter and endorser keep their values.
            Values[4] += (short)this.AutoCal.AverageCSpeed;
            if (this.WriteCalibration(Values))
            {
                // The round is only restarted after a successful write, so a failed write keeps
                // the averages for another try.
                this.RestartButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Clearing AutoCal brings Percent to 0, which disables Set new values.
        /// </summary>
        private void RestartButton_Click(object sender, EventArgs e)
        {
            this.AutoCal.Clear();
            this.ShowAutoCal();
        }

        private void ReadOptionButton_Click(object sender, EventArgs e)
        {
            byte[] Block = new byte[OptionBlockSize];
            if (!this.VendorRequest(ReqOptions, false, Block))
            {
                return;
            }
            // The check digit is the id's digit sum mod 10: 12345 gives 15 and shows as
            // 00012345-5; id 0 shows as 00000000-0.
            uint Id = BitConverter.ToUInt32(Block, 0), Sum = 0;
            for (uint Rest = Id; Rest > 0; Rest /= 10)
            {
                Sum += Rest % 10;
            }
            this.tOptionID.Text = Id.ToString("00000000") + "-" + Sum % 10;
            // Four 32-bit counters at bytes 4, 8, 12 and 16; the operating time is shown in hours.
            this.lRDays.Text = BitConverter.ToInt32(Block, 4).ToString();
            this.lRScans.Text = BitConverter.ToInt32(Block, 8).ToString();
            this.lOTime.Text = BitConverter.ToInt32(Block, 12) + " h";
            this.lLScans.Text = BitConverter.ToInt32(Block, 16).ToString();
            // Byte 20 nonzero shows and enables both clear buttons, zero hides them.
            this.ClearTempButton.Visible = this.ClearTempButton.Enabled = Block[20] != 0;
            this.ClearCounterButton.Visible = this.ClearCounterButton.Enabled = Block[20] != 0;
            this.dataGridView1.Rows.Clear();
            // Byte 21 is the number of entries; entry i starts at 22 + 19i with a 16-byte ASCII
            // name padded with zeros and then the current, permanent and temporary flags. Entry 7
            // ends at byte 173, the last of the block.
            for (int i = 0; i < Block[21]; i++)
            {
                int At = 22 + i * 19;
                this.dataGridView1.Rows.Add(Encoding.ASCII.GetString(Block, At, 16).TrimEnd('\0'),
                    Block[At + 16] != 0 ? "yes" : "no", Block[At + 17] != 0 ? "yes" : "no", Block[At + 18] != 0 ? "yes" : "no");
            }
        }

        private void SetCodeText_TextChanged(object sender, EventArgs e)
        {
            // Keeps only letters and digits, upper-cased, at most 25 of them.
            string Chars = new string(this.SetCodeText.Text.ToUpperInvariant().Where(char.IsLetterOrDigit).Take(25).ToArray());
            // Cuts them into groups of five joined by dashes, the last one possibly shorter:
            // abcdefg becomes ABCDE-FG. 25 characters give 29, MaxLength; empty text gives no
            // groups and an empty string.
            string Code = string.Join("-", Enumerable.Range(0, (Chars.Length + 4) / 5).Select(i => Chars.Substring(5 * i, Math.Min(5, Chars.Length - 5 * i))));
            // Setting Text raises TextChanged again; that second pass produces the same string and
            // stops, and the caret is put at the end so typing continues there.
            if (Code != this.SetCodeText.Text)
            {
                this.SetCodeText.Text = Code;
                this.SetCodeText.SelectionStart = Code.Length;
            }
        }

        private void SetCodeButton_Click(object sender, EventArgs e)
        {
            // Only a complete code of 25 characters and 4 dashes is sent.
            if (this.SetCodeText.Text.Length != this.SetCodeText.MaxLength)
            {
                MessageBox.Show("An option code has five groups of five letters or digits.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            byte[] Answer = new byte[1];
            // The dashes are dropped, leaving 25 ASCII bytes; the code is written and then the
            // one-byte answer read, and both requests must succeed.
            if (!this.VendorRequest(ReqOptionCode, true, Encoding.ASCII.GetBytes(this.SetCodeText.Text.Replace("-", "")))
                || !this.VendorRequest(ReqOptionCode, false, Answer))
            {
                return;
            }
            MessageBox.Show(Answer[0] != 0 ? "The scanner accepted the option code." : "The scanner refused the option code.", this.Text);
            // Reads the options again so the table shows any change the code made.
            this.ReadOptionButton_Click(sender, e);
        }

        /// <summary>
        /// An empty write; the counters are read again afterwards to show the result.
        /// </summary>
        private void ClearTempButton_Click(object sender, EventArgs e)
        {
            if (this.VendorRequest(ReqClearTemp, true, new byte[0]))
            {
                this.ReadOptionButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as ClearTempButton_Click, with its own request code.
        /// </summary>
        private void ClearLifeTimeButton_Click(object sender, EventArgs e)
        {
            if (this.VendorRequest(ReqClearCounter, true, new byte[0]))
            {
                this.ReadOptionButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Reads the store of the Settings page shown from the scanner into Data, or writes Data into it,
        /// block by block.
        /// </summary>
        private bool TransferStore(byte[] Data, bool ToDevice)
        {
            // The store is chosen by the visible settings page, which indexes StoreRequests and
            // StoreProgress.
            int Store = this.SettingsTabControl.SelectedIndex;
            byte[] Block = new byte[StoreBlockSize];
            // StoreSize always gives a multiple of 64, so every block is full: the E-Box's 18432
            // bytes are blocks 0 to 287.
            for (int i = 0; i * StoreBlockSize < Data.Length; i++)
            {
                // Copying the block in before the request and back after lets one loop serve both
                // directions: a write sends Data's block, a read replaces it.
                Array.Copy(Data, i * StoreBlockSize, Block, 0, StoreBlockSize);
                // The block number goes into wIndex.
                if (!this.VendorRequest(StoreRequests[Store], ToDevice, Block, 0, (ushort)i))
                {
                    return false;
                }
                Array.Copy(Block, 0, Data, i * StoreBlockSize, StoreBlockSize);
                if (this.StoreProgress[Store] != null)
                {
                    // The bar ends exactly at its Maximum, because the block count equals it.
                    this.StoreProgress[Store].Value = i + 1;
                }
            }
            return true;
        }

        /// <summary>
        /// ID-Board 4 x 64 = 256 bytes, E-Box 288 x 64 = 18432, Display 100 x 64 = 6400.
        /// </summary>
        private int StoreSize()
        {
            ProgressBar Progress = this.StoreProgress[this.SettingsTabControl.SelectedIndex];
            return (Progress == null ? IdBoardBlocks : Progress.Maximum) * StoreBlockSize;
        }

        /// <summary>
        /// Saves the store of the Settings page shown to FileName.
        /// </summary>
        internal void SaveSettings(string FileName)
        {
            SettingsFile File = new SettingsFile();
            File.Store = StoreNames[this.SettingsTabControl.SelectedIndex];
            File.Data = new byte[this.StoreSize()];
            // The file is only created after the whole store has been read, so a failed read
            // leaves any existing file at FileName untouched.
            if (this.TransferStore(File.Data, false))
            {
                using (StreamWriter Writer = new StreamWriter(FileName))
                {
                    new XmlSerializer(typeof(SettingsFile)).Serialize(Writer, File);
                }
            }
        }

        /// <summary>
        /// Loads FileName into the store of the Settings page shown. Unless CloneBox is checked, the ID-Board
        /// keeps its own identity, its serial number and option id.
        /// </summary>
        internal void LoadSettings(string FileName)
        {
            string Store = StoreNames[this.SettingsTabControl.SelectedIndex];
            SettingsFile File = null;
            // XmlSerializer reports malformed XML as InvalidOperationException; catching it leaves
            // File null, which the check below reports.
            try
            {
                using (StreamReader Reader = new StreamReader(FileName))
                {
                    File = (SettingsFile)new XmlSerializer(typeof(SettingsFile)).Deserialize(Reader);
                }
            }
            catch (InvalidOperationException)
            {
            }
            // Files from another store or of the wrong length are refused before anything is sent
            // to the scanner.
            if (File == null || File.Store != Store || File.Data == null || File.Data.Length != this.StoreSize())
            {
                MessageBox.Show(FileName + " doesn't hold " + Store + " settings.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // ID-Board only: the scanner's own store is read first so its identity can be kept.
            if (Store == StoreNames[0] && !this.CloneBox.Checked)
            {
                byte[] Own = new byte[File.Data.Length];
                if (!this.TransferStore(Own, false))
                {
                    return;
                }
                // The first IdentityLength bytes from the scanner replace those from the file.
                Array.Copy(Own, File.Data, IdentityLength);
            }
            // Writes the whole store block by block; VendorRequest reports any failed block.
            this.TransferStore(File.Data, true);
        }

        /// <summary>
        /// The connection is checked before the dialog, so no file is asked for without a scanner
        /// to read from.
        /// </summary>
        private void SaveSettingsButton_Click(object sender, EventArgs e)
        {
            if (this.ScannerConnected() && this.SaveSettingsDialog.ShowDialog() == DialogResult.OK)
            {
                this.SaveSettings(this.SaveSettingsDialog.FileName);
            }
        }

        private void LoadSettingsButton_Click(object sender, EventArgs e)
        {
            if (this.ScannerConnected() && this.LoadSettingsDialog.ShowDialog() == DialogResult.OK)
            {
                this.LoadSettings(this.LoadSettingsDialog.FileName);
            }
        }

        /// <summary>
        /// The E-Box and Display buttons reuse the ID-Board handlers, since the store follows the
        /// page shown.
        /// </summary>
        private void IccGammaSaveButton_Click(object sender, EventArgs e)
        {
            this.SaveSettingsButton_Click(sender, e);
        }

        private void IccGammaLoadButton_Click(object sender, EventArgs e)
        {
            this.LoadSettingsButton_Click(sender, e);
        }

        private void SaveDisplaySettingsButton_Click(object sender, EventArgs e)
        {
            this.SaveSettingsButton_Click(sender, e);
        }

        private void LoadDisplaySettingsButton_Click(object sender, EventArgs e)
        {
            this.LoadSettingsButton_Click(sender, e);
        }

        /// <summary>
        /// A newly shown page starts with an empty bar; the ID-Board page has none.
        /// </summary>
        private void SettingsTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.EBoxProgress.Value = 0;
            this.DisplayProgress.Value = 0;
        }

        private void PathButton_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserTestScan.ShowDialog() == DialogResult.OK)
            {
                this.PathTextBox.Text = this.folderBrowserTestScan.SelectedPath;
            }
        }

        /// <summary>
        /// Turns the grey image into 24-bit RGB by repeating each grey value three times. Line is
        /// one Stride long because rows are padded to 4 bytes: width 2481 needs 7443 bytes and gets
        /// a stride of 7444.
        /// </summary>
        private static Bitmap ToBitmap(byte[] Image)
        {
            int Width = BitConverter.ToInt32(Image, 0), Height = BitConverter.ToInt32(Image, 4);
            Bitmap Bmp = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Imaging.BitmapData Data = Bmp.LockBits(new Rectangle(0, 0, Width, Height),
                System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            byte[] Line = new byte[Data.Stride];
            for (int Row = 0; Row < Height; Row++)
            {
                for (int Col = 0; Col < Width; Col++)
                {
                    Line[3 * Col] = Line[3 * Col + 1] = Line[3 * Col + 2] = Image[ImageHeader + Row * Width + Col];
                }
                // Each row is copied to its own offset from Scan0, so the padding between rows is
                // respected.
                System.Runtime.InteropServices.Marshal.Copy(Line, 0, Data.Scan0 + Row * Data.Stride, Line.Length);
            }
            Bmp.UnlockBits(Data);
            return Bmp;
        }

        private void TestScanButton_Click(object sender, EventArgs e)
        {
            byte[][] Sides = this.Scan(EScanMode.TestScan);
            if (Sides == null)
            {
                return;
            }
            // The old bitmaps are disposed before being replaced; both sides are always set
            // together, so checking the front covers the back.
            if (this.FrontView.img != null)
            {
                this.FrontView.img.Dispose();
                this.BackView.img.Dispose();
            }
            this.FrontView.img = ToBitmap(Sides[0]);
            this.BackView.img = ToBitmap(Sides[1]);
            this.FitView(ref this.FrontView);
            this.FitView(ref this.BackView);
            string Folder = this.PathTextBox.Text;
            // An empty path means show only, save nothing.
            if (Folder.Length == 0)
            {
                return;
            }
            if (!Directory.Exists(Folder))
            {
                MessageBox.Show("The folder " + Folder + " doesn't exist: the images are not saved.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Takes the first free number, checking only the front's name; both sides share the
            // number, so a scan writes TestScan1_Front.png and TestScan1_Back.png, the next
            // TestScan2.
            int Number = 1;
            while (File.Exists(Path.Combine(Folder, "TestScan" + Number + "_Front.png")))
            {
                Number++;
            }
            this.FrontView.img.Save(Path.Combine(Folder, "TestScan" + Number + "_Front.png"), System.Drawing.Imaging.ImageFormat.Png);
            this.BackView.img.Save(Path.Combine(Folder, "TestScan" + Number + "_Back.png"), System.Drawing.Imaging.ImageFormat.Png);
        }

        /// <summary>
        /// The zoom is the smaller of the two ratios so the whole image fits, and it is centred: an
        /// area of 234 x 307 and an image of 2480 x 3508 give 0.0875, drawn 217 x 307 and offset 8
        /// pixels from the left.
        /// </summary>
        private void FitView(ref ViewSection View)
        {
            if (View.img != null)
            {
                View.Zoom = Math.Min((double)View.DrawArea.Width / View.img.Width, (double)View.DrawArea.Height / View.img.Height);
                View.ImgPoint = new Point((int)(View.DrawArea.Width - View.img.Width * View.Zoom) / 2,
                    (int)(View.DrawArea.Height - View.img.Height * View.Zoom) / 2);
                View.DrawArea.Invalidate();
            }
        }

        private void PaintView(ref ViewSection View, PaintEventArgs e)
        {
            if (View.img != null)
            {
                // Draws the image scaled by Zoom at ImgPoint.
                e.Graphics.DrawImage(View.img, View.ImgPoint.X, View.ImgPoint.Y, (float)(View.img.Width * View.Zoom), (float)(View.img.Height * View.Zoom));
            }
        }

        /// <summary>
        /// Zooms in or out by a fixed step, keeping the point of the image under the pointer in place.
        /// </summary>
        private void ZoomView(ref ViewSection View, MouseEventArgs e)
        {
            if (View.img != null)
            {
                // The wheel up enlarges by 1.25 and down shrinks by 0.8; since 1.25 x 0.8 = 1, one
                // step each way returns to the same zoom.
                double Factor = e.Delta > 0 ? 1.25 : 0.8;
                View.Zoom *= Factor;
                // The point under the pointer stays put: with the pointer at x 100 and the image's
                // left edge at 20, zooming in moves the edge to 100 - 80 x 1.25 = 0.
                View.ImgPoint = new Point((int)(e.X - (e.X - View.ImgPoint.X) * Factor), (int)(e.Y - (e.Y - View.ImgPoint.Y) * Factor));
                View.DrawArea.Invalidate();
            }
        }

        /// <summary>
        /// Moves the image by the pointer's change since the last event while the left button is
        /// held, then stores the new position so the next move is relative to it.
        /// </summary>
        private void DragView(ref ViewSection View, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                View.ImgPoint.Offset(e.X - this.DragPoint.X, e.Y - this.DragPoint.Y);
                this.DragPoint = e.Location;
                View.DrawArea.Invalidate();
            }
        }

        private void FrontPictureBox_Paint(object sender, PaintEventArgs e)
        {
            this.PaintView(ref this.FrontView, e);
        }

        private void FrontPictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.FitView(ref this.FrontView);
        }

        /// <summary>
        /// Marks where a drag starts.
        /// </summary>
        private void FrontPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.DragPoint = e.Location;
        }

        private void FrontPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            this.DragView(ref this.FrontView, e);
        }

        private void FrontPictureBox_MouseWheel(object sender, MouseEventArgs e)
        {
            this.ZoomView(ref this.FrontView, e);
        }

        private void BackPictureBox_Paint(object sender, PaintEventArgs e)
        {
            this.PaintView(ref this.BackView, e);
        }

        private void BackPictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.FitView(ref this.BackView);
        }

        private void BackPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.DragPoint = e.Location;
        }

        private void BackPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            this.DragView(ref this.BackView, e);
        }

        private void BackPictureBox_MouseWheel(object sender, MouseEventArgs e)
        {
            this.ZoomView(ref this.BackView, e);
        }

        private void SpeedButtonClick(object sender, EventArgs e)
        {
            // A running test makes this a stop button.
            if (this.SpeedThread != null)
            {
                this.StopSpeedTest();
                return;
            }
            if (this.WriteFileBox.Checked && this.WriteFileName.Text.Length == 0)
            {
                MessageBox.Show("Choose the file to write first.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!this.ScannerConnected())
            {
                return;
            }
            try
            {
                // FileMode.Create empties an existing file; an error opening it is shown and the
                // test is not started.
                this.SpeedFile = this.WriteFileBox.Checked ? new FileStream(this.WriteFileName.Text, FileMode.Create) : null;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // wValue 1 starts the stream; when the request fails, the file just opened is closed
            // again.
            if (!this.VendorRequest(ReqSpeedTest, true, new byte[0], 1))
            {
                if (this.SpeedFile != null)
                {
                    this.SpeedFile.Close();
                }
                return;
            }
            // The counters are reset before the worker starts, so the first tick measures from
            // zero.
            this.SpeedBytes = this.SpeedLastBytes = 0;
            this.SpeedLastSeconds = 0;
            this.SpeedWatch = System.Diagnostics.Stopwatch.StartNew();
            this.SpeedRunning = true;
            this.SpeedThread = new Thread(this.SpeedWorker);
            // A background thread does not keep the process alive after the form closes.
            this.SpeedThread.IsBackground = true;
            this.SpeedThread.Start();
            this.SpeedTimer.Start();
            // The size timer only runs when a file is written.
            this.FileTimer.Enabled = this.SpeedFile != null;
            this.SpeedButton.Text = "Stop";
        }

        /// <summary>
        /// Reads full 64 KiB blocks until the flag is cleared or a read fails, writes each one to
        /// the file on this thread, and counts it after it has arrived.
        /// </summary>
        private void SpeedWorker()
        {
            byte[] Block = new byte[SpeedBlockSize];
            while (this.SpeedRunning && this.BulkRead(Block, 0))
            {
                if (this.SpeedFile != null)
                {
                    this.SpeedFile.Write(Block, 0, Block.Length);
                }
                Interlocked.Add(ref this.SpeedBytes, Block.Length);
            }
        }

        private void StopSpeedTest()
        {
            if (this.SpeedThread == null)
            {
                return;
            }
            // The flag is cleared first and the worker joined, so its current read finishes before
            // the file is closed and the stop request sent.
            this.SpeedRunning = false;
            this.SpeedThread.Join();
            this.SpeedThread = null;
            this.SpeedTimer.Stop();
            this.FileTimer.Stop();
            if (this.SpeedFile != null)
            {
                this.SpeedFile.Close();
                this.SpeedFile = null;
                // Shows the file's final size once it is closed.
                this.FileTimer_Tick(this, EventArgs.Empty);
            }
            // The stop request is only sent while the scanner is still present, for example not
            // after it was unplugged.
            if (this.Scanner != null)
            {
                this.VendorRequest(ReqSpeedTest, true, new byte[0], 0);
            }
            this.SpeedButton.Text = "Start";
        }

        /// <summary>
        /// The current rate covers only the last interval: 6,553,600 bytes in 0.1 s gives 62.5
        /// MB/s; the average divides all bytes by the whole run time.
        /// </summary>
        private void SpeedTimer_Tick(object sender, EventArgs e)
        {
            long Bytes = Interlocked.Read(ref this.SpeedBytes);
            double Seconds = this.SpeedWatch.Elapsed.TotalSeconds;
            this.SpeedTextBox.Text = ((Bytes - this.SpeedLastBytes) / (Seconds - this.SpeedLastSeconds) / MegaByte).ToString("0.0") + " MB/s";
            this.AverageSpeedBox.Text = "Average: " + (Bytes / Seconds / MegaByte).ToString("0.0") + " MB/s";
            this.Laufzeit.Text = this.SpeedWatch.Elapsed.ToString(@"hh\:mm\:ss");
            this.SpeedLastBytes = Bytes;
            this.SpeedLastSeconds = Seconds;
        }

        /// <summary>
        /// Reads the size from disk, 0 when the file doesn't exist, and shows it rounded to whole
        /// MB.
        /// </summary>
        private void FileTimer_Tick(object sender, EventArgs e)
        {
            long Size = File.Exists(this.WriteFileName.Text) ? new FileInfo(this.WriteFileName.Text).Length : 0;
            this.SizeLabel.Text = "( " + (Size / MegaByte).ToString("0") + " MB )";
        }

        /// <summary>
        /// A click on the size label refreshes it.
        /// </summary>
        private void label14_Click(object sender, EventArgs e)
        {
            this.FileTimer_Tick(sender, e);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.WriteFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.WriteFileName.Text = this.WriteFileDialog.FileName;
            }
        }

        /// <summary>
        /// Focus leaving the speed group stops the test.
        /// </summary>
        private void groupBox3_Leave(object sender, EventArgs e)
        {
            this.StopSpeedTest();
        }

        /// <summary>
        /// Toggles the polling; starting needs a connected scanner.
        /// </summary>
        private void SensorButton_Click(object sender, EventArgs e)
        {
            if (this.SensorTimer.Enabled)
            {
                this.StopSensors();
            }
            else if (this.ScannerConnected())
            {
                this.SensorTimer.Start();
                this.SensorButton.Text = "Stop";
            }
        }

        private void StopSensors()
        {
            this.SensorTimer.Stop();
            this.SensorButton.Text = "Start";
        }

        /// <summary>
        /// Reads the sensor block: the 28 digital sensors in the order of SensorPanels, the 5 ultrasonic states,
        /// the 11 analog values in mV (16 bits each), the patch code value, the 4 staple values (16 bits each).
        /// </summary>
        private void SensorTimer_Tick(object sender, EventArgs e)
        {
            // Stopped while the request runs, so no further tick fires during it, even while a
            // message box from VendorRequest is open.
            this.SensorTimer.Stop();
            byte[] Block = new byte[64];
            // A failed read stops the polling, so the error VendorRequest shows does not come back
            // every 200 ms.
            if (!this.VendorRequest(ReqSensors, false, Block))
            {
                this.StopSensors();
                return;
            }
            for (int i = 0; i < this.SensorPanels.Length; i++)
            {
                // Zero shows green, any other value red.
                this.SensorPanels[i].BackColor = Block[i] == 0 ? Color.LimeGreen : Color.Red;
            }
            for (int i = 0; i < this.UltrasonicPanels.Length; i++)
            {
                // The state byte indexes UltrasonicColors.
                this.UltrasonicPanels[i].BackColor = UltrasonicColors[Block[28 + i]];
            }
            for (int i = 0; i < this.AnalogBoxes.Length; i++)
            {
                // Millivolts to volts: 4200 shows as 4.20 in the current culture.
                this.AnalogBoxes[i].Text = (BitConverter.ToUInt16(Block, 33 + 2 * i) / 1000.0).ToString("0.00");
            }
            // Byte 55 is shown as it is; PatchLeft stays disabled and is not filled.
            this.PatchMiddle.Text = Block[55].ToString();
            for (int i = 0; i < 4; i++)
            {
                int Value = BitConverter.ToUInt16(Block, 56 + 2 * i);
                // The boxes and panels are found by name, Staple1Box to Staple4Box, with value i
                // at byte 56 + 2i, which takes the block up to byte 63.
                this.StapleGroupBox.Controls["Staple" + (i + 1) + "Box"].Text = Value.ToString();
                this.StapleGroupBox.Controls["Staple" + (i + 1) + "panel"].BackColor = Value < StapleThreshold ? Color.LimeGreen : Color.Red;
            }
            // Polling only resumes after a complete, successful update.
            this.SensorTimer.Start();
        }
    }
}
