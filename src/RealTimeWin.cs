/*
 * Runs live parameter logging in a window with five tabs. Each tab holds one display (bar graph,
 * scroll chart, individual channel scroll, combined scroll, digital readout) plus its own
 * Start/Stop button, Collect Data button and clock box. timer1_Tick reads up to eight channels
 * from the selected acquisition method (a serial adapter driven by text commands in
 * ReadELMChannel, a pass-through device opened through TormeTra calls, or the mts* calls) and
 * converts raw counts to engineering units. It stores the results in the shared TormeTra.DataVal
 * array, while each display runs on its own timer1. start_stopButton_Click opens or closes the
 * connection and flips the run flags on the form and on every display. collectDataButton0_Click
 * writes a binary header to a file chosen through the bar graph's save dialog and starts or stops
 * the stopwatch clock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using MccDaq;
using System.Threading;
using System.Text.RegularExpressions;
using com.quinncurtis.chart2dnet;		// For chart drawing (all types)
using System.Diagnostics;

namespace CaldeBex
{	
    /// <summary>
    /// Summary description for RealTimeWindow.
    /// </summary>
    ///
	public class RealTimeWin : System.Windows.Forms.Form
	{
		/// <summary>
		/// hour, min, sec and msec make up the stopwatch shown in the clock boxes; GetTime advances
		/// them and collectDataButton0_Click zeroes them each time it starts the clock.
		/// </summary>
		private int hour = 0;
		private int min = 0;
		private int sec = 0;
		private int msec = 0;
        public int rawData = 1;
        private OpenFileDialog RTOpenFile;
		/// <summary>
		/// rect starts empty at the origin; checkResolution writes the working-area width and
		/// height into it and then compares them against fixed screen sizes.
		/// </summary>
		private Rectangle rect = new Rectangle(0, 0, 0, 0);
		public int MAX;
		public int MIN;
        /// <summary>
        /// The form's own run flag: 1 means stopped and 0 means running, the same convention this
        /// form uses for each display's startStop; start_stopButton_Click chooses its start or stop
        /// branch from this value alone.
        /// </summary>
        private int startStop = 1;
        private System.Windows.Forms.MainMenu RTMenu;
        private System.Windows.Forms.MenuItem RTFile;
        private System.Windows.Forms.MenuItem RTOpen;
        /// <summary>
        /// One shared empty EventArgs, passed whenever this code calls its own click handlers or
        /// the parent's handlers directly.
        /// </summary>
        private EventArgs evt = new EventArgs();
        private System.Windows.Forms.OpenFileDialog openDataFile;

        private Stopwatch sw1 = new Stopwatch();
        
        public BarGraph barGraph1;
        public ScrollGraph scrollGraph1;
        public ScrollGraph scrollGraph2;
        public CombineScrollGraph combineScrollGraph1;
        public DigitalReadout digitalReadout1;
        /// <summary>
        /// Receives one raw integer per input from TormeTra.mtsReadData; timer1_Tick indexes it
        /// through TormeTra.mtsChannelNumber, so those numbers must stay below 32.
        /// </summary>
        int[] Data = new int[32];
        public int boardNum;
		/// <summary>
		/// Scratch values for building the settings-file path that goes into the data file header;
		/// fileStringIndex is a field, so it keeps its value from the previous recording until the
		/// backslash search overwrites it.
		/// </summary>
		public string fileString;
		public int fileStringIndex;

        private System.Windows.Forms.MenuItem RTCloseMenu;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem RTSaveMenu;
        private System.Windows.Forms.MenuItem RTSaveAsMenu;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem RTPageSetupMenu;
        private System.Windows.Forms.MenuItem RTPrintPreviewMenu;
        private System.Windows.Forms.MenuItem RTPrintMenu;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem RTEditMenu;
        private System.Windows.Forms.MenuItem RTViewMenu;
        private System.Windows.Forms.MenuItem RTHelpMenu;
        public TabControl realTimeTabControl;
        public TabPage barGraphTab;
        public TabPage scrollGraphTab;
        public TabPage IndividualChannelScrollTab;
        public TabPage combineScrollTab;
        public TabPage DigitalReadoutTab;
        public Button collectDataButton0;
        public Button collectDataButton1;
        public Button collectDataButton2;
        public Button collectDataButton3;
        public Button collectDataButton4;
        public Button start_stopButton_Scroll_Graph;
        public Button start_stopButton_Ind_Scroll_Graph;
        public Button start_stopButton_Bargraph;
        public Button start_stopButton_Combine;
        public Button start_stopButton_DigitalReadout;
        /// <summary>
        /// 1 while a data file is being recorded, 0 otherwise; start_stopButton_Click checks it to
        /// close the file before stopping.
        /// </summary>
        private int dataColl = 0;
        /// <summary>
        /// Filled by TormeTra.mtsGetNumberOfInputs when the OT-1 path starts; a count of zero makes
        /// start_stopButton_Click return without starting anything.
        /// </summary>
        private int OT1Channels;
        public int noGo = 0;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        /// <summary>
        /// Set to 1 by RealTimeWin_Activated and back to 0 by RealTimeWin_Leave.
        /// </summary>
        public int realTimeWindowActive = 0;
        private System.Windows.Forms.Timer clockTimer;
        public TextBox clockLabel0;
        public TextBox clockLabel1;
        public TextBox clockLabel2;
        public TextBox clockLabel3;
        public TextBox clockLabel4;
        private IContainer components;
        /// <summary>
        /// Carries the serial command strings and their replies. Its ReadTimeout of 2000 ms bounds
        /// each ReadLine in ReadELMChannel, and RealTimeWin_Activated copies the port name and baud
        /// rate from TormeTra each time the window is activated.
        /// </summary>
        public System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// Drives acquisition through timer1_Tick. start_stopButton_Click sets its interval for
        /// each method: 150 ms on the serial path and 10 ms on the OT-1 path.
        /// </summary>
        public System.Windows.Forms.Timer timer1;

        private ChartView chartVu;

        // lookup table from PID to conversion index
        private static Dictionary<string, int> pidLookup;

        /// <summary>
        /// The chart license path is set before the first ChartView is constructed. checkResolution
        /// has to run after InitializeComponent, because it resizes and moves controls that
        /// InitializeComponent creates.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RealTimeWin()
		{
			ChartView.SetLicensePath(CaldeBex.Properties.Resources.D_96BIT_LicensePWTest);
			chartVu = new com.quinncurtis.chart2dnet.ChartView();
			// Windows Forms initialization code
			InitializeComponent();
            checkResolution();
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components owns the main menu, both timers, the replay timer and the serial port,
            // because they were created with this.components; disposing it releases them. The tab
            // pages and graph controls belong to the form's Controls and are released by
            // base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds five tab pages, each with a Start/Stop button, a Collect Data button, a clock box
		/// and one display. All five Start/Stop buttons share start_stopButton_Click, and all five
		/// Collect Data buttons share collectDataButton0_Click, so those handlers update the
		/// matching buttons on every tab together. The File items other than Close are marked
		/// MenuMerge.Remove for merging with the parent window's menu. clockTimer and timer1 get no
		/// interval here, so they keep the Windows Forms default of 100 ms until code sets one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealTimeWin));
            this.realTimeTabControl = new System.Windows.Forms.TabControl();
            this.barGraphTab = new System.Windows.Forms.TabPage();
            this.start_stopButton_Bargraph = new System.Windows.Forms.Button();
            this.clockLabel0 = new System.Windows.Forms.TextBox();
            this.collectDataButton0 = new System.Windows.Forms.Button();
            this.scrollGraphTab = new System.Windows.Forms.TabPage();
            this.start_stopButton_Scroll_Graph = new System.Windows.Forms.Button();
            this.clockLabel1 = new System.Windows.Forms.TextBox();
            this.collectDataButton1 = new System.Windows.Forms.Button();
            this.IndividualChannelScrollTab = new System.Windows.Forms.TabPage();
            this.start_stopButton_Ind_Scroll_Graph = new System.Windows.Forms.Button();
            this.collectDataButton2 = new System.Windows.Forms.Button();
            this.clockLabel2 = new System.Windows.Forms.TextBox();
            this.combineScrollTab = new System.Windows.Forms.TabPage();
            this.start_stopButton_Combine = new System.Windows.Forms.Button();
            this.clockLabel3 = new System.Windows.Forms.TextBox();
            this.collectDataButton3 = new System.Windows.Forms.Button();
            this.DigitalReadoutTab = new System.Windows.Forms.TabPage();
            this.clockLabel4 = new System.Windows.Forms.TextBox();
            this.collectDataButton4 = new System.Windows.Forms.Button();
            this.start_stopButton_DigitalReadout = new System.Windows.Forms.Button();
            this.RTOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.RTMenu = new System.Windows.Forms.MainMenu(this.components);
            this.RTFile = new System.Windows.Forms.MenuItem();
            this.RTOpen = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.RTCloseMenu = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.RTSaveMenu = new System.Windows.Forms.MenuItem();
            this.RTSaveAsMenu = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.RTPageSetupMenu = new System.Windows.Forms.MenuItem();
            this.RTPrintPreviewMenu = new System.Windows.Forms.MenuItem();
            this.RTPrintMenu = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.RTEditMenu = new System.Windows.Forms.MenuItem();
            this.RTViewMenu = new System.Windows.Forms.MenuItem();
            this.RTHelpMenu = new System.Windows.Forms.MenuItem();
            this.openDataFile = new System.Windows.Forms.OpenFileDialog();
            this.clockTimer = new System.Windows.Forms.Timer(this.components);
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerReplay = new System.Windows.Forms.Timer(this.components);
			this.barGraph1 = new CaldeBex.BarGraph();
			this.scrollGraph1 = new CaldeBex.ScrollGraph();
			this.scrollGraph2 = new CaldeBex.ScrollGraph();
			this.combineScrollGraph1 = new CaldeBex.CombineScrollGraph();
			this.digitalReadout1 = new CaldeBex.DigitalReadout();
            this.realTimeTabControl.SuspendLayout();
            this.barGraphTab.SuspendLayout();
            this.scrollGraphTab.SuspendLayout();
            this.IndividualChannelScrollTab.SuspendLayout();
            this.combineScrollTab.SuspendLayout();
            this.DigitalReadoutTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // realTimeTabControl
            // 
            this.realTimeTabControl.Controls.Add(this.barGraphTab);
            this.realTimeTabControl.Controls.Add(this.scrollGraphTab);
            this.realTimeTabControl.Controls.Add(this.IndividualChannelScrollTab);
            this.realTimeTabControl.Controls.Add(this.combineScrollTab);
            this.realTimeTabControl.Controls.Add(this.DigitalReadoutTab);
            this.realTimeTabControl.Location = new System.Drawing.Point(0, 0);
            this.realTimeTabControl.Name = "realTimeTabControl";
            this.realTimeTabControl.SelectedIndex = 0;
            this.realTimeTabControl.Size = new System.Drawing.Size(1000, 1000);
            this.realTimeTabControl.TabIndex = 0;
            // 
            // barGraphTab
            // 
            this.barGraphTab.BackColor = System.Drawing.Color.Transparent;
            this.barGraphTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.barGraphTab.Controls.Add(this.start_stopButton_Bargraph);
            this.barGraphTab.Controls.Add(this.clockLabel0);
            this.barGraphTab.Controls.Add(this.collectDataButton0);
            this.barGraphTab.Controls.Add(this.barGraph1);
            this.barGraphTab.Location = new System.Drawing.Point(4, 22);
            this.barGraphTab.Name = "barGraphTab";
            this.barGraphTab.Size = new System.Drawing.Size(992, 974);
            this.barGraphTab.TabIndex = 0;
            this.barGraphTab.Tag = "Bargraph";
            this.barGraphTab.Text = "Bargraph";
            this.barGraphTab.UseVisualStyleBackColor = true;
            // 
            // start_stopButton_Bargraph
            // 
            this.start_stopButton_Bargraph.BackColor = System.Drawing.Color.Green;
            this.start_stopButton_Bargraph.ForeColor = System.Drawing.Color.White;
            this.start_stopButton_Bargraph.Location = new System.Drawing.Point(0, 8);
            this.start_stopButton_Bargraph.Name = "start_stopButton_Bargraph";
            this.start_stopButton_Bargraph.Size = new System.Drawing.Size(72, 48);
            this.start_stopButton_Bargraph.TabIndex = 15;
            this.start_stopButton_Bargraph.Text = "Start";
            this.start_stopButton_Bargraph.UseVisualStyleBackColor = false;
            this.start_stopButton_Bargraph.Click += new System.EventHandler(this.start_stopButton_Click);
            // 
            // clockLabel0
            // 
            this.clockLabel0.BackColor = System.Drawing.Color.Black;
            this.clockLabel0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clockLabel0.ForeColor = System.Drawing.Color.Red;
            this.clockLabel0.Location = new System.Drawing.Point(0, 120);
            this.clockLabel0.Name = "clockLabel0";
            this.clockLabel0.Size = new System.Drawing.Size(100, 27);
            this.clockLabel0.TabIndex = 14;
            // 
            // collectDataButton0
            // 
            this.collectDataButton0.BackColor = System.Drawing.Color.Green;
            this.collectDataButton0.ForeColor = System.Drawing.Color.White;
            this.collectDataButton0.Location = new System.Drawing.Point(0, 64);
            this.collectDataButton0.Name = "collectDataButton0";
            this.collectDataButton0.Size = new System.Drawing.Size(72, 48);
            this.collectDataButton0.TabIndex = 1;
            this.collectDataButton0.Text = "Collect Data";
            this.collectDataButton0.UseVisualStyleBackColor = false;
            this.collectDataButton0.Click += new System.EventHandler(this.collectDataButton0_Click);
            // 
            // scrollGraphTab
            // 
            this.scrollGraphTab.Controls.Add(this.start_stopButton_Scroll_Graph);
            this.scrollGraphTab.Controls.Add(this.clockLabel1);
            this.scrollGraphTab.Controls.Add(this.collectDataButton1);
            this.scrollGraphTab.Controls.Add(this.scrollGraph1);
            this.scrollGraphTab.Location = new System.Drawing.Point(4, 22);
            this.scrollGraphTab.Name = "scrollGraphTab";
            this.scrollGraphTab.Size = new System.Drawing.Size(992, 974);
            this.scrollGraphTab.TabIndex = 1;
            this.scrollGraphTab.Tag = "Scroll Chart";
            this.scrollGraphTab.Text = "Scroll Chart";
            this.scrollGraphTab.UseVisualStyleBackColor = true;
            // 
            // start_stopButton_Scroll_Graph
            // 
            this.start_stopButton_Scroll_Graph.BackColor = System.Drawing.Color.Green;
            this.start_stopButton_Scroll_Graph.ForeColor = System.Drawing.Color.White;
            this.start_stopButton_Scroll_Graph.Location = new System.Drawing.Point(0, 8);
            this.start_stopButton_Scroll_Graph.Name = "start_stopButton_Scroll_Graph";
            this.start_stopButton_Scroll_Graph.Size = new System.Drawing.Size(72, 48);
            this.start_stopButton_Scroll_Graph.TabIndex = 19;
            this.start_stopButton_Scroll_Graph.Text = "Start";
            this.start_stopButton_Scroll_Graph.UseVisualStyleBackColor = false;
            this.start_stopButton_Scroll_Graph.Click += new System.EventHandler(this.start_stopButton_Click);
            // 
            // clockLabel1
            // 
            this.clockLabel1.BackColor = System.Drawing.Color.Black;
            this.clockLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clockLabel1.ForeColor = System.Drawing.Color.Red;
            this.clockLabel1.Location = new System.Drawing.Point(0, 120);
            this.clockLabel1.Name = "clockLabel1";
            this.clockLabel1.Size = new System.Drawing.Size(100, 27);
            this.clockLabel1.TabIndex = 15;
            // 
            // collectDataButton1
            // 
            this.collectDataButton1.BackColor = System.Drawing.Color.Green;
            this.collectDataButton1.ForeColor = System.Drawing.Color.White;
            this.collectDataButton1.Location = new System.Drawing.Point(0, 64);
            this.collectDataButton1.Name = "collectDataButton1";
            this.collectDataButton1.Size = new System.Drawing.Size(72, 48);
            this.collectDataButton1.TabIndex = 2;
            this.collectDataButton1.Text = "Collect Data";
            this.collectDataButton1.UseVisualStyleBackColor = false;
            this.collectDataButton1.Click += new System.EventHandler(this.collectDataButton0_Click);
            // 
            // IndividualChannelScrollTab
            // 
            this.IndividualChannelScrollTab.Controls.Add(this.start_stopButton_Ind_Scroll_Graph);
            this.IndividualChannelScrollTab.Controls.Add(this.collectDataButton2);
            this.IndividualChannelScrollTab.Controls.Add(this.clockLabel2);
            this.IndividualChannelScrollTab.Controls.Add(this.scrollGraph2);
            this.IndividualChannelScrollTab.Location = new System.Drawing.Point(4, 22);
            this.IndividualChannelScrollTab.Name = "IndividualChannelScrollTab";
            this.IndividualChannelScrollTab.Size = new System.Drawing.Size(992, 974);
            this.IndividualChannelScrollTab.TabIndex = 2;
            this.IndividualChannelScrollTab.Tag = "Individual Scroll Chart";
            this.IndividualChannelScrollTab.Text = "Individual Channel Scroll";
            this.IndividualChannelScrollTab.UseVisualStyleBackColor = true;
            this.IndividualChannelScrollTab.Enter += new System.EventHandler(this.IndividualChannelScrollTab_Enter);
            // 
            // start_stopButton_Ind_Scroll_Graph
            // 
            this.start_stopButton_Ind_Scroll_Graph.BackColor = System.Drawing.Color.Green;
            this.start_stopButton_Ind_Scroll_Graph.ForeColor = System.Drawing.Color.White;
            this.start_stopButton_Ind_Scroll_Graph.Location = new System.Drawing.Point(0, 8);
            this.start_stopButton_Ind_Scroll_Graph.Name = "start_stopButton_Ind_Scroll_Graph";
            this.start_stopButton_Ind_Scroll_Graph.Size = new System.Drawing.Size(72, 48);
            this.start_stopButton_Ind_Scroll_Graph.TabIndex = 20;
            this.start_stopButton_Ind_Scroll_Graph.Text = "Start";
            this.start_stopButton_Ind_Scroll_Graph.UseVisualStyleBackColor = false;
            this.start_stopButton_Ind_Scroll_Graph.Click += new System.EventHandler(this.start_stopButton_Click);
            // 
            // collectDataButton2
            // 
            this.collectDataButton2.BackColor = System.Drawing.Color.Green;
            this.collectDataButton2.ForeColor = System.Drawing.Color.White;
            this.collectDataButton2.Location = new System.Drawing.Point(0, 64);
            this.collectDataButton2.Name = "collectDataButton2";
            this.collectDataButton2.Size = new System.Drawing.Size(72, 48);
            this.collectDataButton2.TabIndex = 2;
            this.collectDataButton2.Text = "Collect Data";
            this.collectDataButton2.UseVisualStyleBackColor = false;
            this.collectDataButton2.Click += new System.EventHandler(this.collectDataButton0_Click);
            // 
            // clockLabel2
            // 
            this.clockLabel2.BackColor = System.Drawing.Color.Black;
            this.clockLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clockLabel2.ForeColor = System.Drawing.Color.Red;
            this.clockLabel2.HideSelection = false;
            this.clockLabel2.Location = new System.Drawing.Point(0, 120);
            this.clockLabel2.Name = "clockLabel2";
            this.clockLabel2.Size = new System.Drawing.Size(100, 27);
            this.clockLabel2.TabIndex = 15;
            // 
            // combineScrollTab
            // 
            this.combineScrollTab.Controls.Add(this.start_stopButton_Combine);
            this.combineScrollTab.Controls.Add(this.clockLabel3);
            this.combineScrollTab.Controls.Add(this.collectDataButton3);
            this.combineScrollTab.Controls.Add(this.combineScrollGraph1);
            this.combineScrollTab.Location = new System.Drawing.Point(4, 22);
            this.combineScrollTab.Name = "combineScrollTab";
            this.combineScrollTab.Size = new System.Drawing.Size(992, 974);
            this.combineScrollTab.TabIndex = 3;
            this.combineScrollTab.Tag = "Combine Scroll Chart";
            this.combineScrollTab.Text = "Combine Scroll";
            this.combineScrollTab.UseVisualStyleBackColor = true;
            // 
            // start_stopButton_Combine
            // 
            this.start_stopButton_Combine.BackColor = System.Drawing.Color.Green;
            this.start_stopButton_Combine.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.start_stopButton_Combine.ForeColor = System.Drawing.Color.White;
            this.start_stopButton_Combine.Location = new System.Drawing.Point(0, 8);
            this.start_stopButton_Combine.Name = "start_stopButton_Combine";
            this.start_stopButton_Combine.Size = new System.Drawing.Size(100, 37);
            this.start_stopButton_Combine.TabIndex = 17;
            this.start_stopButton_Combine.Text = "Start";
            this.start_stopButton_Combine.UseVisualStyleBackColor = false;
            this.start_stopButton_Combine.Click += new System.EventHandler(this.start_stopButton_Click);
            // 
            // clockLabel3
            // 
            this.clockLabel3.BackColor = System.Drawing.Color.Black;
            this.clockLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clockLabel3.ForeColor = System.Drawing.Color.Red;
            this.clockLabel3.HideSelection = false;
            this.clockLabel3.Location = new System.Drawing.Point(0, 120);
            this.clockLabel3.Name = "clockLabel3";
            this.clockLabel3.Size = new System.Drawing.Size(100, 27);
            this.clockLabel3.TabIndex = 16;
            // 
            // collectDataButton3
            // 
            this.collectDataButton3.BackColor = System.Drawing.Color.Green;
            this.collectDataButton3.ForeColor = System.Drawing.Color.White;
            this.collectDataButton3.Location = new System.Drawing.Point(0, 64);
            this.collectDataButton3.Name = "collectDataButton3";
            this.collectDataButton3.Size = new System.Drawing.Size(100, 37);
            this.collectDataButton3.TabIndex = 2;
            this.collectDataButton3.Text = "Collect Data";
            this.collectDataButton3.UseVisualStyleBackColor = false;
            this.collectDataButton3.Click += new System.EventHandler(this.collectDataButton0_Click);
            // 
            // DigitalReadoutTab
            // 
            this.DigitalReadoutTab.Controls.Add(this.clockLabel4);
            this.DigitalReadoutTab.Controls.Add(this.collectDataButton4);
            this.DigitalReadoutTab.Controls.Add(this.start_stopButton_DigitalReadout);
            this.DigitalReadoutTab.Controls.Add(this.digitalReadout1);
            this.DigitalReadoutTab.Location = new System.Drawing.Point(4, 22);
            this.DigitalReadoutTab.Name = "DigitalReadoutTab";
            this.DigitalReadoutTab.Size = new System.Drawing.Size(992, 974);
            this.DigitalReadoutTab.TabIndex = 4;
            this.DigitalReadoutTab.Text = "Digital Readout";
            this.DigitalReadoutTab.UseVisualStyleBackColor = true;
            // 
            // clockLabel4
            // 
            this.clockLabel4.BackColor = System.Drawing.Color.Black;
            this.clockLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clockLabel4.ForeColor = System.Drawing.Color.Red;
            this.clockLabel4.Location = new System.Drawing.Point(0, 120);
            this.clockLabel4.Name = "clockLabel4";
            this.clockLabel4.Size = new System.Drawing.Size(100, 27);
            this.clockLabel4.TabIndex = 18;
            // 
            // collectDataButton4
            // 
            this.collectDataButton4.BackColor = System.Drawing.Color.Green;
            this.collectDataButton4.ForeColor = System.Drawing.Color.White;
            this.collectDataButton4.Location = new System.Drawing.Point(0, 64);
            this.collectDataButton4.Name = "collectDataButton4";
            this.collectDataButton4.Size = new System.Drawing.Size(72, 48);
            this.collectDataButton4.TabIndex = 17;
            this.collectDataButton4.Text = "Collect Data";
            this.collectDataButton4.UseVisualStyleBackColor = false;
            this.collectDataButton4.Click += new System.EventHandler(this.collectDataButton0_Click);
            // 
            // start_stopButton_DigitalReadout
            // 
            this.start_stopButton_DigitalReadout.BackColor = System.Drawing.Color.Green;
            this.start_stopButton_DigitalReadout.ForeColor = System.Drawing.Color.White;
            this.start_stopButton_DigitalReadout.Location = new System.Drawing.Point(0, 8);
            this.start_stopButton_DigitalReadout.Name = "start_stopButton_DigitalReadout";
            this.start_stopButton_DigitalReadout.Size = new System.Drawing.Size(72, 48);
            this.start_stopButton_DigitalReadout.TabIndex = 16;
            this.start_stopButton_DigitalReadout.Text = "Start";
            this.start_stopButton_DigitalReadout.UseVisualStyleBackColor = false;
            this.start_stopButton_DigitalReadout.Click += new System.EventHandler(this.start_stopButton_Click);
            // 
            // RTOpenFile
            // 
            this.RTOpenFile.FileName = "openFileDialog1";
            // 
            // RTMenu
            // 
            this.RTMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.RTFile,
            this.RTEditMenu,
            this.RTViewMenu,
            this.RTHelpMenu});
            // 
            // RTFile
            // 
            this.RTFile.Index = 0;
            this.RTFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.RTOpen,
            this.RTCloseMenu,
            this.menuItem2,
            this.RTSaveMenu,
            this.RTSaveAsMenu,
            this.menuItem3,
            this.RTPageSetupMenu,
            this.RTPrintPreviewMenu,
            this.RTPrintMenu,
            this.menuItem1,
            this.menuItem5});
            this.RTFile.MergeType = MenuMerge.MergeItems;
            this.RTFile.Text = "File";
            // 
            // RTOpen
            // 
            this.RTOpen.Index = 0;
            this.RTOpen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem4});
            this.RTOpen.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.RTOpen.Text = "Open";
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 0;
            this.menuItem4.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.menuItem4.Text = "Data &File...";
            // 
            // RTCloseMenu
            // 
            this.RTCloseMenu.Index = 1;
            this.RTCloseMenu.MergeOrder = 1;
            this.RTCloseMenu.Text = "Close";
            this.RTCloseMenu.Click += new System.EventHandler(this.RTCloseMenu_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 2;
            this.menuItem2.MergeOrder = 2;
            this.menuItem2.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.menuItem2.Text = "-";
            // 
            // RTSaveMenu
            // 
            this.RTSaveMenu.Index = 3;
            this.RTSaveMenu.MergeOrder = 3;
            this.RTSaveMenu.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.RTSaveMenu.Text = "Save";
            // 
            // RTSaveAsMenu
            // 
            this.RTSaveAsMenu.Index = 4;
            this.RTSaveAsMenu.MergeOrder = 4;
            this.RTSaveAsMenu.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.RTSaveAsMenu.Text = "Save As...";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 5;
            this.menuItem3.MergeOrder = 5;
            this.menuItem3.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.menuItem3.Text = "-";
            // 
            // RTPageSetupMenu
            // 
            this.RTPageSetupMenu.Index = 6;
            this.RTPageSetupMenu.MergeOrder = 6;
            this.RTPageSetupMenu.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.RTPageSetupMenu.Text = "Page Setup";
            // 
            // RTPrintPreviewMenu
            // 
            this.RTPrintPreviewMenu.Index = 7;
            this.RTPrintPreviewMenu.MergeOrder = 7;
            this.RTPrintPreviewMenu.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.RTPrintPreviewMenu.Text = "Print Preview";
            // 
            // RTPrintMenu
            // 
            this.RTPrintMenu.Index = 8;
            this.RTPrintMenu.MergeOrder = 8;
            this.RTPrintMenu.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.RTPrintMenu.Text = "Print";
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 9;
            this.menuItem1.MergeOrder = 9;
            this.menuItem1.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.menuItem1.Text = "-";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 10;
            this.menuItem5.MergeOrder = 10;
            this.menuItem5.MergeType = System.Windows.Forms.MenuMerge.Remove;
            this.menuItem5.Text = "Exit";
            // 
            // RTEditMenu
            // 
            this.RTEditMenu.Index = 1;
            this.RTEditMenu.MergeOrder = 1;
            this.RTEditMenu.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.RTEditMenu.Text = "Edit";
            // 
            // RTViewMenu
            // 
            this.RTViewMenu.Index = 2;
            this.RTViewMenu.MergeOrder = 2;
            this.RTViewMenu.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.RTViewMenu.Text = "View";
            // 
            // RTHelpMenu
            // 
            this.RTHelpMenu.Index = 3;
            this.RTHelpMenu.MergeOrder = 3;
            this.RTHelpMenu.MergeType = System.Windows.Forms.MenuMerge.MergeItems;
            this.RTHelpMenu.Text = "Help";
            // 
            // clockTimer
            // 
            this.clockTimer.Tick += new System.EventHandler(this.clockTimer_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.ReadTimeout = 2000;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerReplay
            // 
            this.timerReplay.Tick += new System.EventHandler(this.timerReplay_Tick);
            // 
            // barGraph1
            // 
            this.barGraph1.BackColor = System.Drawing.Color.LightGray;
            this.barGraph1.BackgroundDrawEnable = true;
            this.barGraph1.Location = new System.Drawing.Point(-2, -1);
            this.barGraph1.Name = "barGraph1";
            this.barGraph1.PreRenderingMode = 2;
            this.barGraph1.RenderingMode = 0;
            this.barGraph1.ResizeMode = 1;
            this.barGraph1.Size = new System.Drawing.Size(793, 540);
            this.barGraph1.TabIndex = 0;
            this.barGraph1.ZOrderSortEnable = true;
            this.barGraph1.Leave += new System.EventHandler(this.barGraph1_Leave);
            // 
            // scrollGraph1
            // 
            this.scrollGraph1.BackColor = System.Drawing.Color.LightGray;
            this.scrollGraph1.BackgroundDrawEnable = true;
            this.scrollGraph1.ForeColor = System.Drawing.Color.Black;
            this.scrollGraph1.Location = new System.Drawing.Point(0, 0);
            this.scrollGraph1.Name = "scrollGraph1";
            this.scrollGraph1.PreRenderingMode = 2;
            this.scrollGraph1.RenderingMode = 0;
            this.scrollGraph1.ResizeMode = 1;
            this.scrollGraph1.Size = new System.Drawing.Size(984, 632);
            this.scrollGraph1.TabIndex = 0;
            this.scrollGraph1.ZOrderSortEnable = true;
            this.scrollGraph1.Leave += new System.EventHandler(this.scrollGraph1_Leave);
            // 
            // scrollGraph2
            // 
            this.scrollGraph2.BackColor = System.Drawing.Color.LightGray;
            this.scrollGraph2.BackgroundDrawEnable = true;
            this.scrollGraph2.ForeColor = System.Drawing.Color.Black;
            this.scrollGraph2.Location = new System.Drawing.Point(0, 0);
            this.scrollGraph2.Name = "scrollGraph2";
            this.scrollGraph2.PreRenderingMode = 2;
            this.scrollGraph2.RenderingMode = 0;
            this.scrollGraph2.ResizeMode = 1;
            this.scrollGraph2.Size = new System.Drawing.Size(984, 624);
            this.scrollGraph2.TabIndex = 0;
            this.scrollGraph2.ZOrderSortEnable = true;
            this.scrollGraph2.Leave += new System.EventHandler(this.scrollGraph2_Leave);
            // 
            // combineScrollGraph1
            // 
            this.combineScrollGraph1.BackColor = System.Drawing.Color.LightGray;
            this.combineScrollGraph1.BackgroundDrawEnable = true;
            this.combineScrollGraph1.Location = new System.Drawing.Point(0, 0);
            this.combineScrollGraph1.Name = "combineScrollGraph1";
            this.combineScrollGraph1.PreRenderingMode = 2;
            this.combineScrollGraph1.RenderingMode = 0;
            this.combineScrollGraph1.ResizeMode = 1;
            this.combineScrollGraph1.Size = new System.Drawing.Size(1016, 585);
            this.combineScrollGraph1.TabIndex = 0;
            this.combineScrollGraph1.ZOrderSortEnable = true;
            this.combineScrollGraph1.Leave += new System.EventHandler(this.combineScrollGraph1_Leave);
            // 
            // digitalReadout1
            // 
            this.digitalReadout1.BackColor = System.Drawing.Color.Gainsboro;
            this.digitalReadout1.BackgroundDrawEnable = true;
            this.digitalReadout1.Location = new System.Drawing.Point(-2, -1);
            this.digitalReadout1.Name = "digitalReadout1";
            this.digitalReadout1.PreRenderingMode = 2;
            this.digitalReadout1.RenderingMode = 0;
            this.digitalReadout1.ResizeMode = 1;
            this.digitalReadout1.Size = new System.Drawing.Size(800, 540);
            this.digitalReadout1.TabIndex = 0;
            this.digitalReadout1.ZOrderSortEnable = true;
            // 
            // RealTimeWin
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(804, 309);
            this.Controls.Add(this.realTimeTabControl);
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.RTMenu;
            this.Name = "RealTimeWin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EDGE Parameter Logging";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.RealTimeWin_Activated);
            this.Leave += new System.EventHandler(this.RealTimeWin_Leave);
            this.realTimeTabControl.ResumeLayout(false);
            this.barGraphTab.ResumeLayout(false);
            this.barGraphTab.PerformLayout();
            this.scrollGraphTab.ResumeLayout(false);
            this.scrollGraphTab.PerformLayout();
            this.IndividualChannelScrollTab.ResumeLayout(false);
            this.IndividualChannelScrollTab.PerformLayout();
            this.combineScrollTab.ResumeLayout(false);
            this.combineScrollTab.PerformLayout();
            this.DigitalReadoutTab.ResumeLayout(false);
            this.DigitalReadoutTab.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Starts or ends a recording. It stops every timer, prepares raw-data mode on first use,
        /// and then either opens the file and writes the header or closes the writer. It toggles
        /// the clock, runs device setup for method 2, and finally restarts all the timers. The bar
        /// graph's dataColl flag chooses between starting and ending.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void collectDataButton0_Click(object sender, EventArgs e)
        {
            // Every tick source is stopped before flags and files change, so no tick reads a
            // half-updated state. The block at the end of this method restarts them all, whichever
            // branch ran.
            barGraph1.timer1.Stop();
            scrollGraph1.timer1.Stop();
            scrollGraph2.timer1.Stop();
            combineScrollGraph1.timer1.Stop();
            digitalReadout1.timer1.Stop();
            timer1.Stop();
            int timeOut;
            // When no recording is active, every display is put into raw-data mode and marked
            // running (startStop 0) before the file dialog appears. On method 1 the serial port is
            // opened first if it is closed.
            if (this.dataColl == 0)
            {
                if (TormeTra.AcquisitionMethod == 1)
                {
                    EventArgs arg = new EventArgs();
                    timeOut = 0;
                    if (!serialPort1.IsOpen)
                    {
                        // connect reports success through timeOut as 1 or 0. On failure it has
                        // already shown a message, and the display flags below are set anyway.
                        connect(ref timeOut);
                    }

                }
                barGraph1.rawData = 1;
                barGraph1.startStop = 0;
                scrollGraph1.rawData = 1;
                scrollGraph1.startStop = 0;
                scrollGraph2.rawData = 1;
                scrollGraph2.startStop = 0;
                combineScrollGraph1.rawData = 1;
                combineScrollGraph1.startStop = 0;
                digitalReadout1.rawData = 1;
                digitalReadout1.startStop = 0;
            }

            // barGraph1.dataColl, not the form's own dataColl, decides between starting and ending
            // a recording; both are set together below.
            if (barGraph1.dataColl == 0)
            {
                barGraph1.timer1.Stop();
                barGraph1.saveDataFile.Filter = "EDGE Datafiles (*.edg*)|*.edg*|All files (*.*)|*.*";
                barGraph1.saveDataFile.InitialDirectory = TormeTra.DataFileDirectory;
                // Cancelling the dialog skips the header and the flag changes. The clock toggle
                // and the timer restart further down still run.
                DialogResult result = barGraph1.saveDataFile.ShowDialog();

                if (result.Equals(System.Windows.Forms.DialogResult.OK))
                {
                    if (TormeTra.ParFileSaveFlag == false)
                    {
                        // Builds the settings-file name next to the data file by dropping the last
                        // four characters and adding ".par": "C:\logs\run1.edg" becomes
                        // "C:\logs\run1.par". AutoSaveParFileFlag is set before the parent's save
                        // handler is called.
                        TormeTra.AutoParFileName = barGraph1.saveDataFile.FileName.Substring(0, barGraph1.saveDataFile.FileName.Length - 4) + ".par";
                        TormeTra.AutoSaveParFileFlag = true;
                        ((MainWindow)this.MdiParent).mainSaveParMenu_Click(this, evt);
                    }
                    barGraph1.dataColl = 1;
                    scrollGraph1.dataColl = 1;
                    scrollGraph2.dataColl = 1;
                    dataColl = 1;
                    digitalReadout1.dataColl = 1;
                    // The writer wraps the stream returned by the dialog's OpenFile. It stays open
                    // on barGraph1 until the ending branch below closes it.
                    barGraph1.saveStream = barGraph1.saveDataFile.OpenFile();
                    barGraph1.saveWriter = new BinaryWriter(barGraph1.saveStream);
                    collectDataButton0.Text = "Abort";
                    collectDataButton0.BackColor = Color.Red;
                    collectDataButton1.Text = "Abort";
                    collectDataButton1.BackColor = Color.Red;
                    collectDataButton2.Text = "Abort";
                    collectDataButton2.BackColor = Color.Red;
                    collectDataButton3.Text = "Abort";
                    collectDataButton3.BackColor = Color.Red;
                    collectDataButton4.Text = "Abort";
                    collectDataButton4.BackColor = Color.Red;

                    // for recorded data files, we need some other way to keep track of the application version number,
                    // so we will store it here.
                    barGraph1.saveWriter.Write(TormeTra.Version);
                    // BinaryWriter stores strings with a length prefix and stores values without
                    // names. A reader must therefore take these fields back in exactly this order
                    // and type: version, marker strings with the two colours, thermo flag, MAX/MIN
                    // pairs, channel flags, scale, settings path, start time and interval.
                    barGraph1.saveWriter.Write("Data File Header");
                    barGraph1.saveWriter.Write("Analysis Header Color");
                    // ToArgb packs alpha, red, green and blue into one int. For example, opaque
                    // pure red is stored as 0xFFFF0000.
                    barGraph1.saveWriter.Write(TormeTra.AnalysisHeaderColor.ToArgb());
                    barGraph1.saveWriter.Write("Analysis Footer Color");
                    barGraph1.saveWriter.Write(TormeTra.AnalysisFooterColor.ToArgb());
                    // The thermo flag, like each tempChanSelected entry below, is written as an
                    // int of 1 or 0 (four bytes), not as a bool.
                    if (barGraph1.thermo == true)
                    {
                        barGraph1.saveWriter.Write(1);
                    }
                    else
                    {
                        barGraph1.saveWriter.Write(0);
                    }
                    // MAX and MIN are written as pairs, maximum first, for channels 0 through 7,
                    // giving sixteen values in all.
                    barGraph1.saveWriter.Write(barGraph1.MAX[0]);
                    barGraph1.saveWriter.Write(barGraph1.MIN[0]);
                    barGraph1.saveWriter.Write(barGraph1.MAX[1]);
                    barGraph1.saveWriter.Write(barGraph1.MIN[1]);
                    barGraph1.saveWriter.Write(barGraph1.MAX[2]);
                    barGraph1.saveWriter.Write(barGraph1.MIN[2]);
                    barGraph1.saveWriter.Write(barGraph1.MAX[3]);
                    barGraph1.saveWriter.Write(barGraph1.MIN[3]);
                    barGraph1.saveWriter.Write(barGraph1.MAX[4]);
                    barGraph1.saveWriter.Write(barGraph1.MIN[4]);
                    barGraph1.saveWriter.Write(barGraph1.MAX[5]);
                    barGraph1.saveWriter.Write(barGraph1.MIN[5]);
                    barGraph1.saveWriter.Write(barGraph1.MAX[6]);
                    barGraph1.saveWriter.Write(barGraph1.MIN[6]);
                    barGraph1.saveWriter.Write(barGraph1.MAX[7]);
                    barGraph1.saveWriter.Write(barGraph1.MIN[7]);
                    // Each of the eight channel-selection flags becomes one int, in channel order
                    // 0 to 7.
                    if (barGraph1.tempChanSelected[0] == true)
                    {
                        barGraph1.saveWriter.Write(1);
                    }
                    else
                    {
                        barGraph1.saveWriter.Write(0);
                    }
                    if (barGraph1.tempChanSelected[1] == true)
                    {
                        barGraph1.saveWriter.Write(1);
                    }
                    else
                    {
                        barGraph1.saveWriter.Write(0);
                    }
                    if (barGraph1.tempChanSelected[2] == true)
                    {
                        barGraph1.saveWriter.Write(1);
                    }
                    else
                    {
                        barGraph1.saveWriter.Write(0);
                    }
                    if (barGraph1.tempChanSelected[3] == true)
                    {
                        barGraph1.saveWriter.Write(1);
                    }
                    else
                    {
                        barGraph1.saveWriter.Write(0);
                    }
                    if (barGraph1.tempChanSelected[4] == true)
                    {
                        barGraph1.saveWriter.Write(1);
                    }
                    else
                    {
                        barGraph1.saveWriter.Write(0);
                    }
                    if (barGraph1.tempChanSelected[5] == true)
                    {
                        barGraph1.saveWriter.Write(1);
                    }
                    else
                    {
                        barGraph1.saveWriter.Write(0);
                    }
                    if (barGraph1.tempChanSelected[6] == true)
                    {
                        barGraph1.saveWriter.Write(1);
                    }
                    else
                    {
                        barGraph1.saveWriter.Write(0);
                    }
                    if (barGraph1.tempChanSelected[7] == true)
                    {
                        barGraph1.saveWriter.Write(1);
                    }
                    else
                    {
                        barGraph1.saveWriter.Write(0);
                    }
                    // The scale text comes from barGraph1.whatScale and is written as one
                    // length-prefixed string.
                    string writeString = barGraph1.whatScale;
                    barGraph1.saveWriter.Write(writeString);
                    // par 0 writes fixed text, and par 1 writes the settings path rebased onto the
                    // data directory. Any other value writes no string here, so the header has one
                    // field fewer before the start time.
                    if (barGraph1.par == 0)
                    {
                        barGraph1.saveWriter.Write("No Settings File Used");
                    }
                    else if (barGraph1.par == 1)
                    {
                        fileString = barGraph1.openData.FileName;
                        if (fileString.Length > 0)
                        {
                            //searching for the last backslash in the path
                            for (int i = 0; i < fileString.Length; i++)
                            {
                                // The loop keeps the index of the last backslash. For
                                // "C:\cfg\setup.par" the index ends at 6, and "setup.par" is
                                // appended to TormeTra.DataFileDirectory.
                                if (fileString[i] == '\\')
                                {
                                    fileStringIndex = i;
                                }
                            }
                            fileString = TormeTra.DataFileDirectory + fileString.Substring(fileStringIndex + 1);
                        }
                        else
                        {
                            // An empty dialog file name is written as the same text the par 0 case
                            // uses.
                            fileString = "No Settings File Used";
                        }
                        barGraph1.saveWriter.Write(fileString);
                    }

                    // The header ends with the bar graph's start time and the current
                    // TormeTra.TimerInterval, the display tick set by start_stopButton_Click.
                    barGraph1.saveWriter.Write(barGraph1.getStartTime());
                    barGraph1.saveWriter.Write(TormeTra.TimerInterval);
                }
            }
            else if (barGraph1.dataColl == 1)
            {
                // Ending a recording returns all five Collect buttons to green "Collect Data",
                // clears the flags and closes the writer, which also closes the file stream under
                // it.
                collectDataButton0.Text = "Collect Data";
                collectDataButton0.BackColor = Color.Green;
                collectDataButton1.Text = "Collect Data";
                collectDataButton1.BackColor = Color.Green;
                collectDataButton2.Text = "Collect Data";
                collectDataButton2.BackColor = Color.Green;
                collectDataButton3.Text = "Collect Data";
                collectDataButton3.BackColor = Color.Green;
                collectDataButton4.Text = "Collect Data";
                collectDataButton4.BackColor = Color.Green;
                barGraph1.dataColl = 0;
                scrollGraph1.dataColl = 0;
                scrollGraph2.dataColl = 0;
                dataColl = 0;
                digitalReadout1.dataColl = 0;
                barGraph1.saveWriter.Close();
            }

            // The clock toggles. A running clock stops, and a stopped one restarts from zero with
            // 10 ms ticks, so GetTime's msec counts hundredths of a second. Starting a recording
            // thus starts the clock and ending one stops it, provided nothing else toggled it in
            // between.
            if ((clockTimer.Enabled))
            {
                clockTimer.Stop();
            }
            else
            {
                clockTimer.Interval = 10;
                clockTimer.Start();
                msec = 0;
                sec = 0;
                min = 0;
                hour = 0;
                clockLabel0.Text = "";
                clockLabel1.Text = "";
                clockLabel2.Text = "";
                clockLabel3.Text = "";
                clockLabel4.Text = "";
                clockLabel0.BackColor = Color.Black;
                clockLabel0.ForeColor = Color.Red;
                clockLabel0.Font = new Font("Arial", 13);
                clockLabel1.BackColor = Color.Black;
                clockLabel1.ForeColor = Color.Red;
                clockLabel1.Font = new Font("Arial", 13);
                clockLabel2.BackColor = Color.Black;
                clockLabel2.ForeColor = Color.Red;
                clockLabel2.Font = new Font("Arial", 13);
                clockLabel3.BackColor = Color.Black;
                clockLabel3.ForeColor = Color.Red;
                clockLabel3.Font = new Font("Arial", 13);
                clockLabel4.BackColor = Color.Black;
                clockLabel4.ForeColor = Color.Red;
                clockLabel4.Font = new Font("Arial", 13);
            }

            // Only method 2 needs device setup here. Methods 0, 1 and 3 go straight on to the
            // timer restart; method 1's port was handled above.
            switch (TormeTra.AcquisitionMethod)
            {

                case 0:
                    break;

                case 1:

                    break;

                case 2:
                    // load & init DLL
                    UInt32 err;

                    // Device setup runs only when all four graph displays are in raw-data mode. An
                    // earlier choice of device and library is reused without asking again. A
                    // failure or a cancelled choice leaves the switch, so the timers still restart.
                    if (barGraph1.rawData == 1 && scrollGraph1.rawData == 1 && scrollGraph2.rawData == 1 && combineScrollGraph1.rawData == 1)
                    {
                        if (TormeTra.DeviceToUse == null || TormeTra.LibrayToLoad == null)
                        {
                            DeviceSelectionForm frm = new DeviceSelectionForm();
                            if (frm.ShowDialog(this) == DialogResult.OK)
                            {
                                Cursor = Cursors.WaitCursor;
                                TormeTra.DeviceToUse = frm.SelectedDevice;
                                TormeTra.LibrayToLoad = frm.SelectedLibrary;
                                err = TormeTra.LoadDLL(TormeTra.LibrayToLoad);
                                if (err != 0)
                                {
                                    String errmsg = "couldn't load J2534 API library('" + TormeTra.LibrayToLoad + "'): " + "\r\n\r\nPlease try another selection";
                                    MessageBox.Show(errmsg,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Cursor = Cursors.Default;
                                    break;
                                }

                                err = TormeTra.OpenDevice(ref TormeTra.DeviceID);
                                // IdentifyProtocol fills ProtocolID, ProtocolName and Flags. On
                                // failure the device is closed and DeviceToUse cleared, so the
                                // next attempt shows the selection dialog again.
                                err = TormeTra.IdentifyProtocol(TormeTra.DeviceID, ref TormeTra.ProtocolID, TormeTra.ProtocolName, ref TormeTra.Flags);
                                if (err != 0)
                                {
                                    string errmsg = "couldn't detect Protocol on this device: " + err;
                                    MessageBox.Show(errmsg,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    TormeTra.CloseDevice(TormeTra.DeviceID);
                                    TormeTra.DeviceToUse = null;
                                    Cursor = Cursors.Default;
                                    break;
                                }

                                // The default baud rate is looked up by protocol ID, so ProtocolID
                                // must be a valid index into BaudRateArray.
                                TormeTra.BaudRate = TormeTra.BaudRateArray[TormeTra.ProtocolID];
                                //default baud rate:
                                err = TormeTra.Connect(TormeTra.DeviceID, TormeTra.ProtocolID, TormeTra.Flags, TormeTra.BaudRate, ref TormeTra.ChanID);
                                if (err != 0)
                                {
                                    String errmsg = "couldn't open comm channel on this device: " + err;
                                    MessageBox.Show(errmsg,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Cursor = Cursors.Default;
                                    break;
                                }
                                // Connected tells later code in this form, including
                                // RealTimeWin_Leave and start_stopButton_Click, that the channel
                                // in ChanID is open.
                                TormeTra.Connected = true;
                                frm.Dispose();
                                Cursor = Cursors.Default;
                            }
                            else
                            {
                                frm.Dispose();
                                Cursor = Cursors.Default;
                                break;
                            }
                        }
                    }

                    // update interface for active network connection
                    Cursor = Cursors.WaitCursor;

                    // When a device was chosen earlier but its channel is closed, for example
                    // after RealTimeWin_Leave or a Stop, this reconnects with the stored device
                    // ID, protocol, flags and baud rate instead of asking again.
                    if (!TormeTra.Connected)
                    {
                        err = TormeTra.Connect(TormeTra.DeviceID, TormeTra.ProtocolID, TormeTra.Flags, TormeTra.BaudRate, ref TormeTra.ChanID);
                        if (err != 0)
                        {
                            string errmsg = "couldn't open comm channel on this device: " + err;
                            MessageBox.Show(errmsg,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Cursor = Cursors.Default;
                            break;
                        }
                        TormeTra.Connected = true;
                    }

                    // The message filter is started on every pass through this case, also when the
                    // channel was already connected.
                    err = TormeTra.StartMsgFilter(TormeTra.ChanID, TormeTra.ProtocolID);
                    Cursor = Cursors.Default;
                    break;

                case 3:
                    break;
            } // switch()

            // Acquisition and all five display timers restart here, even after a cancelled dialog
            // or a failed device setup.
            timer1.Enabled = true;
            timer1.Start();
            scrollGraph1.timer1.Start();
            scrollGraph2.timer1.Start();
            combineScrollGraph1.timer1.Start();
            barGraph1.timer1.Start();
            digitalReadout1.timer1.Start();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RTCloseMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // automatically resizes the graphs to fit the screen that it is being viewed on.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void checkResolution()
        {
            // GetWorkingArea is called with the empty rectangle at the origin. Width is assigned
            // first, so the height call already passes the updated rectangle. The branches below
            // match exact widths with an upper bound on height: a 1280 × 984 working area fails
            // the ≤ 800 test and takes the 1280 × 1024 layout.
            rect.Width = Screen.GetWorkingArea(rect).Width;
            //width of the usable area of the desktop
            rect.Height = Screen.GetWorkingArea(rect).Height;
            //height of the usable area of the desktop

            if (rect.Width == 1024 && rect.Height <= 768)
            {
                // Layout for a 1024-wide working area: tab control 1000 × 650 and every display
                // 1016 × 624.
                realTimeTabControl.Size = new System.Drawing.Size(1000, 650);

                barGraph1.Size = new System.Drawing.Size(1016, 624);
                scrollGraph1.Size = new System.Drawing.Size(1016, 624);
                scrollGraph2.Size = new System.Drawing.Size(1016, 624);
                combineScrollGraph1.Size = new System.Drawing.Size(1016, 624);
                digitalReadout1.Size = new System.Drawing.Size(1016, 624);

                // Only the combined tab's clock, Collect and Start/Stop controls are moved in each
                // branch. The other tabs keep their designer positions at the top left.
                clockLabel3.Location = new System.Drawing.Point(128, 552);
                collectDataButton3.Location = new System.Drawing.Point(12, 585);
                start_stopButton_Combine.Location = new System.Drawing.Point(12, 545);
                return;
            }
            else if (rect.Width == 1280 && rect.Height <= 800)
            {
                // Layout for 1280 wide and at most 800 high: tab control and displays 1265 wide,
                // with the same heights as the 1024 layout.
                realTimeTabControl.Size = new System.Drawing.Size(1265, 650);

                barGraph1.Size = new System.Drawing.Size(1265, 624);
                scrollGraph1.Size = new System.Drawing.Size(1265, 624);
                scrollGraph2.Size = new System.Drawing.Size(1265, 624);
                combineScrollGraph1.Size = new System.Drawing.Size(1265, 624);
                digitalReadout1.Size = new System.Drawing.Size(1265, 624);

                clockLabel3.Location = new System.Drawing.Point(128, 552);
                collectDataButton3.Location = new System.Drawing.Point(12, 585);
                start_stopButton_Combine.Location = new System.Drawing.Point(12, 547);
                return;
            }
            else if (rect.Width == 1280 && rect.Height <= 1024)
            {
                // Layout for 1280 wide and 801 to 1024 high: tab control 1260 × 900, displays 1260
                // × 870, and the combined tab's controls moved down to match.
                realTimeTabControl.Size = new System.Drawing.Size(1260, 900);

                barGraph1.Size = new System.Drawing.Size(1260, 870);
                scrollGraph1.Size = new System.Drawing.Size(1260, 870);
                scrollGraph2.Size = new System.Drawing.Size(1260, 870);
                combineScrollGraph1.Size = new System.Drawing.Size(1260, 870);
                digitalReadout1.Size = new System.Drawing.Size(1260, 870);

                clockLabel3.Location = new System.Drawing.Point(128, 812);
                collectDataButton3.Location = new System.Drawing.Point(12, 807);
                start_stopButton_Combine.Location = new System.Drawing.Point(12, 767);
                return;
            }
            else if (rect.Width == 1400 && rect.Height <= 1050)
            {
                // Layout for 1400 wide: the bar graph gets 1360 wide and the other displays 1350,
                // all 910 high.
                realTimeTabControl.Size = new System.Drawing.Size(1360, 930);

                barGraph1.Size = new System.Drawing.Size(1360, 910);

                scrollGraph1.Size = new System.Drawing.Size(1350, 910);
                scrollGraph2.Size = new System.Drawing.Size(1350, 910);
                combineScrollGraph1.Size = new System.Drawing.Size(1350, 910);
                digitalReadout1.Size = new System.Drawing.Size(1350, 910);

                clockLabel3.Location = new System.Drawing.Point(128, 852);
                collectDataButton3.Location = new System.Drawing.Point(12, 847);
                start_stopButton_Combine.Location = new System.Drawing.Point(12, 807);
                return;
            }
            else
            {
                // Any other working area, for example 1920 wide, gets the same layout as the
                // 1024-wide case.
                realTimeTabControl.Size = new System.Drawing.Size(1000, 650);

                barGraph1.Size = new System.Drawing.Size(1016, 624);
                scrollGraph1.Size = new System.Drawing.Size(1016, 624);
                scrollGraph2.Size = new System.Drawing.Size(1016, 624);
                combineScrollGraph1.Size = new System.Drawing.Size(1016, 624);
                digitalReadout1.Size = new System.Drawing.Size(1016, 624);

                clockLabel3.Location = new System.Drawing.Point(128, 552);
                collectDataButton3.Location = new System.Drawing.Point(12, 585);
                start_stopButton_Combine.Location = new System.Drawing.Point(12, 545);
                return;
            }
        }

        /// <summary>
        /// When focus leaves the window, the connection for the current method is closed first.
        /// Then, if any of the four graph displays is flagged running, start_stopButton_Click is
        /// called; it chooses start or stop from this form's own startStop, not from the display
        /// flags tested here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RealTimeWin_Leave(object sender, EventArgs e)
        {
            realTimeWindowActive = 0;
            switch (TormeTra.AcquisitionMethod)
            {
                // The serial path closes this form's port. The pass-through path disconnects the
                // channel and clears Connected, so the next start reconnects through the
                // !TormeTra.Connected branches.
                case 1: //elm
                    if (serialPort1.IsOpen)
                    {
                        serialPort1.Close();
                    }
                    break;
                case 2:
                    if (TormeTra.Connected)
                    {
                        TormeTra.Disconnect(TormeTra.ChanID);
                        TormeTra.Connected = false;
                    }
                    break;
                case 0: break;
                case 3: break;
            }
            if (barGraph1.startStop == 0 || scrollGraph1.startStop == 0 || scrollGraph2.startStop == 0 |
                combineScrollGraph1.startStop == 0)
            {
                EventArgs arg = new EventArgs();
                this.start_stopButton_Click(this, arg);
            }
            return;
        }

        /// <summary>
        /// Marks the window active and refreshes shared settings each time it becomes active.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RealTimeWin_Activated(object sender, EventArgs e)
        {
            realTimeWindowActive = 1;
            // The parent's ParameterChange runs on every activation while no settings file has
            // been opened.
            if (!TormeTra.ParFileOpened)
            {
                ((MainWindow)this.MdiParent).ParameterChange();
            }
            // this just syncs the values that may have been changed in the Config-Settings window
            serialPort1.BaudRate = TormeTra.SerialPortBaudRate;
            serialPort1.PortName = TormeTra.SerialPortName;
        }

        /// <summary>
        /// Each call formats the current count and then adds one hundredth. Call n (counting from
        /// 1) therefore shows n − 1 hundredths: the 101st call finds msec at 100 and shows
        /// 00:00:01:00, and the 6151st shows 00:01:01:50.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetTime()
        {
            //Basically its a clock that counts how long real-time is. Akin to a stop watch
            string timeString = "";

            // msec counts the clock timer's 10 ms ticks, so it rolls over at 100 (hundredths of
            // a second). The caller invokes this once per tick.
            if (this.msec == 100)
            {
                sec++;
                msec = 0;
            }

            if (sec == 60)
            {
                min++;
                sec = 0;
            }

            if (min == 60)
            {
                hour++;
                min = 0;
            }

            // Each part is zero-padded to two digits. Hours never wrap, so hour 100 prints as
            // "100".
            timeString = (hour < 10) ? "0" + hour.ToString() : hour.ToString();
            timeString += ":" + ((min < 10) ? "0" + min.ToString() : min.ToString());
            timeString += ":" + ((sec < 10) ? "0" + sec.ToString() : sec.ToString());
            timeString += ":" + ((msec < 10) ? "0" + msec.ToString() : msec.ToString());

            msec++;
            return timeString;
        }

        //Determines whether or not the tab control timer is stopped
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void clockTimer_Tick(object sender, EventArgs e)
        {
            // The handler acts only when clockTimer raised it.
            if (sender == clockTimer)
            {
                // GetTime advances the clock on every call, so it is called once per tick and the
                // five labels show the same time.
                clockLabel0.Text = GetTime();
                clockLabel1.Text = clockLabel0.Text;
                clockLabel2.Text = clockLabel0.Text;
                clockLabel3.Text = clockLabel0.Text;
                clockLabel4.Text = clockLabel0.Text;
            }
        }

		// when user switches tabs, we want the graphs to continue to update, even if they didn't hit the stop button
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void barGraph1_Leave(object sender, EventArgs e)
        {
            // Only the bar graph's own flag is set back to stopped. The form's startStop, the
            // other displays' flags and every timer are left as they are. The serial port is
            // closed, so the next serial read meets the closed-port handling in ReadELMChannel.
            if (barGraph1.startStop == 0)
            { barGraph1.startStop = 1; }
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void scrollGraph1_Leave(object sender, EventArgs e)
        {
            // Closes the serial port when the scroll chart loses focus; no run flag changes.
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void scrollGraph2_Leave(object sender, EventArgs e)
        {
            // Closes the serial port when the individual scroll chart loses focus; no run flag
            // changes.
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void combineScrollGraph1_Leave(object sender, EventArgs e)
        {

            // Only the combined display's own flag changes; the serial port is left open here.
            if (combineScrollGraph1.startStop == 0)
            { combineScrollGraph1.startStop = 1; }
        }

        #region Data_Logging
        /// <summary>
        /// Fills TormeTra.DataVal[0..7] once per tick from the active method, then converts
        /// auxiliary inputs. A Forms timer ticks on the UI thread, so every Sleep here holds the
        /// window. On the serial path, a tick with several channels takes at least the sum of its
        /// read delays.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            //reads data from ELM, from PassThru device, from MTS OT1
            int i, j, k;
            switch (TormeTra.AcquisitionMethod)
            {
                case 1:
                    for (i = 0; i < 8; i++)
                    {
                        // A channel whose ID text is "NA" or null is not read, and its value is
                        // set to 0.
                        if (TormeTra.ChannelIDString[i] != "NA" &&
                            TormeTra.ChannelIDString[i] != null)
                        {
                            switch (TormeTra.ChannelID[i])
                            {
                                // ID 256 is derived from two reads. VSS and MAF are read with
                                // English false, so the formula gets metric inputs: VSS 60 and MAF
                                // 20 give 7.107 × 60 / 20 = 21.321, and the metric factor .4251
                                // turns that into 9.0636.
                                case 256:
                                    ReadELMChannel("010D", ref TormeTra.VSS, false);
                                    System.Threading.Thread.Sleep(TormeTra.ELMDelayBetweenChannelReads);
                                    ReadELMChannel("0110", ref TormeTra.MAF, false);
                                    System.Threading.Thread.Sleep(TormeTra.ELMDelayBetweenChannelReads);
                                    TormeTra.MPG = 7.107 * TormeTra.VSS / TormeTra.MAF;
                                    if (TormeTra.English == false)
                                    {
                                        TormeTra.MPG *= .4251;
                                    }
                                    TormeTra.DataVal[i] = TormeTra.MPG;
                                    break;
                                // ID 257 is derived from MAF alone: a MAF of 10 gives 0.89854 in
                                // English units or 3.4014 in metric.
                                case 257:
                                    ReadELMChannel("0110", ref TormeTra.MAF, false);
                                    System.Threading.Thread.Sleep(TormeTra.ELMDelayBetweenChannelReads);
                                    if (TormeTra.English == false)
                                    {
                                        TormeTra.Flow = .34014 * TormeTra.MAF;
                                    }
                                    else
                                    {
                                        TormeTra.Flow = .089854 * TormeTra.MAF;
                                    }
                                    TormeTra.DataVal[i] = TormeTra.Flow;
                                    break;
                                default:
                                    // Standard IDs below 255 are read directly with the current
                                    // unit setting. IDs 255 and above 257 read nothing and keep
                                    // their previous DataVal.
                                    if (TormeTra.ChannelID[i] < 255)
                                    {
                                        ReadELMChannel(TormeTra.ChannelIDString[i], ref TormeTra.DataVal[i], TormeTra.English);
                                        System.Threading.Thread.Sleep(TormeTra.ELMDelayBetweenChannelReads);
                                    }
                                    break;
                            }

                            // The running maximum and minimum are updated only on this serial
                            // path; their starting values are set outside this method.
                            if (TormeTra.DataVal[i] > TormeTra.DataMax[i])
                                TormeTra.DataMax[i] = TormeTra.DataVal[i];
                            if (TormeTra.DataVal[i] < TormeTra.DataMin[i])
                                TormeTra.DataMin[i] = TormeTra.DataVal[i];
                        }
                        else
                        {
                            TormeTra.DataVal[i] = 0;
                        }
                    }

                    break;
                case 2:
                    break;
                case 3: //OT-1
                    //
                    // clear reception buffer
                    TormeTra.mtsClearRxBuffer();
                    //
                    // wait a bit
                    Thread.Sleep(15);
                    //
                    // read data
                    TormeTra.mtsReadData(Data);
                    //
                    for (j = 0; j < 8; j++)
                    {
                        // ID 0xFFFFFFFF marks an auxiliary input, handled by the second switch
                        // below. IDs below 255 scale the 10-bit count linearly: value = count ×
                        // (max − min) / 1023 + min, so min 0, max 100 and count 512 give 50.05.
                        // English units then apply the multiplier and additive of NormalizedPIDs
                        // at that ID.
                        if (TormeTra.ChannelIDString[j] != "NA")
                        {
                            if (TormeTra.ChannelID[j] == 0xFFFFFFFF)
                            {
                                continue;
                            }
                            else if (TormeTra.ChannelID[j] < 255)
                            {
                                TormeTra.DataVal[j] = Data[TormeTra.mtsChannelNumber[j]] * ((TormeTra.mtsChannelMax[j] - TormeTra.mtsChannelMin[j]) / 1023.0) + TormeTra.mtsChannelMin[j];
                                if (TormeTra.English)
                                {
                                    TormeTra.DataVal[j] = TormeTra.DataVal[j] * TormeTra.NormalizedPIDs[TormeTra.ChannelID[j]].ConversionMultiplier
                                    + TormeTra.NormalizedPIDs[TormeTra.ChannelID[j]].ConversionAdditive;
                                }
                            }
                            else
                            {
                                switch (TormeTra.ChannelID[j])
                                {
                                    case 0x100:
                                        // IDs 0x100 and 0x101 are the same derived channels as 256
                                        // and 257, built from raw counts: a VSS count of 240 gives
                                        // 59.82 and a MAF count of 30 gives 19.22.
                                        TormeTra.VSS = Data[TormeTra.VSSchannel] * 0.24927;
                                        TormeTra.MAF = Data[TormeTra.MAFchannel] * 0.64062;
                                        TormeTra.MPG = 7.107 * TormeTra.VSS / TormeTra.MAF;
                                        if (!TormeTra.English)
                                        {
                                            TormeTra.MPG *= .4251;
                                        }
                                        TormeTra.DataVal[j] = TormeTra.MPG;
                                        break;
                                    case 0x101:
                                        TormeTra.MAF = Data[TormeTra.MAFchannel] * 0.64062;
                                        if (!TormeTra.English)
                                        {
                                            TormeTra.Flow = .34014 * TormeTra.MAF;
                                        }
                                        else
                                        {
                                            TormeTra.Flow = .089854 * TormeTra.MAF;
                                        }
                                        TormeTra.DataVal[j] = TormeTra.Flow;
                                        break;
                                    // Other IDs of 256 and above leave their DataVal unchanged on
                                    // this path.
                                    default:
                                        break; //generic
                                }
                            }
                        }
                        else
                        {
                            TormeTra.DataVal[j] = 0;
                        }
                    }
                    break;
                case 0: //file playback
                    break;
            } // switch()

            //read data from the auxilliary inputs
            switch (TormeTra.AuxInputs)
            {
                case 0: //has none
                    break;
                // Auxiliary inputs use the Data array filled by the OT-1 read. Only channels whose
                // ID is 0xFFFFFFFF are converted. Device type and function come from mtsInputInfo
                // at the index stored in mtsInputInfo[k].mtsChannelNumber, while the count comes
                // from Data[mtsChannelNumber[k]].
                case 1: //yes, has they
                    for (k = 0; k < 8; k++)
                    {
                        if (TormeTra.ChannelIDString[k] != "NA")
                        {
                            if (TormeTra.ChannelID[k] == 0xFFFFFFFF)
                            {
                                double test;
                                switch (TormeTra.mtsInputInfo[TormeTra.mtsInputInfo[k].mtsChannelNumber].DeviceType)
                                {
                                    case 2: //thermocouple
                                    case 0: //analog input
                                        switch (TormeTra.mtsInputInfo[TormeTra.mtsInputInfo[k].mtsChannelNumber].Function)
                                        {
                                            // A/F ratio: count / 1000 + 0.5, times AFRmultiplier.
                                            // A count of 1000 gives 1.5 × the multiplier.
                                            case 0: //A/F Ratio selected function
                                                test = (double)(((Data[TormeTra.mtsChannelNumber[k]] / 1000.0) + 0.5));
                                                TormeTra.DataVal[k] = ((Data[TormeTra.mtsChannelNumber[k]] / 1000.0) + 0.5) * TormeTra.mtsInputInfo[TormeTra.mtsInputInfo[k].mtsChannelNumber].AFRmultiplier;
                                                break;
                                            case 1:
                                                // Function 1 divides the count by ten: a count of
                                                // 147 gives 14.7. Function values other than 0 and 1
                                                // leave DataVal unchanged.
                                                TormeTra.DataVal[k] = (double)(Data[TormeTra.mtsChannelNumber[k]] / 10.0);
                                                break;
                                        }
                                        break;
                                    default: //resistive type
                                        // Resistive inputs map the count range linearly onto the
                                        // value range. With min 0, max 300, count range 100 to 900
                                        // and count 500, the result is 0 + (500 − 100) × 300 / 800
                                        // = 150.
                                        TormeTra.DataVal[k] = TormeTra.mtsChannelMin[k] + ((double)(Data[TormeTra.mtsChannelNumber[k]] - TormeTra.mtsCountMin[k]) * ((double)(TormeTra.mtsChannelMax[k] - TormeTra.mtsChannelMin[k]) / (double)(TormeTra.mtsCountMax[k] - TormeTra.mtsCountMin[k])));
                                        break;
                                } // mtsInputInfo().DeviceType switch()
                            } // if (TormeTra.ChannelID[k] == 0xFFFFFFFF)
                        } // if (TormeTra.ChannelIDString[k] != "NA")
                    } // for(k)
                    break;
                case 2:
                    break;
            }
            return;
        }

        /// <summary>
        /// Discarding pending input first means the next ReadLine sees only what arrives after this
        /// command. The message goes out followed by Environment.NewLine and then the port's own
        /// NewLine from WriteLine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SendString(string message)
        {
            //empties the incoming buffer queue
            serialPort1.DiscardInBuffer();
            //sends the actual message to the serial port
            serialPort1.WriteLine(message + Environment.NewLine);
        }

        /// <summary>
        /// Sends one request, waits the fixed delays, reads one reply line, strips the echoed
        /// header, and parses the rest as hex into j. The key from characters 2–3 of PID then
        /// selects a conversion into m, which is assigned to Data only at the end. A short reply
        /// leaves Data at 0.0; other errors stop the run.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadELMChannel(string PID, ref double Data, bool English)
        {
            int j;
            int ret = 0;
			Double m = 0.0;
            string bufferX = null;
            // A failed read earlier in this tick has stopped the run and closed the port; the
            // channels after it are not read.
            if (!serialPort1.IsOpen && startStop == 1)
                return;
            try
            {
                // The reply is waited for with fixed sleeps instead of being polled. ReadLine then
                // blocks for up to the port's 2000 ms read timeout. A write to a port closed while
                // running fails here, like a read.
                SendString(PID);
                // Data is zeroed before the reply is read, so a reply rejected by the short-reply
                // catch below leaves the channel at 0.
                Data = 0.0;
                j = 0;
                System.Threading.Thread.Sleep(TormeTra.ELMReadChannelDelay);
                System.Threading.Thread.Sleep(TormeTra.ELMRealTimeDelay);
                Data = 0.0;
                bufferX = serialPort1.ReadLine();
				//have to remove the XX XX response from ELM that preceeds any valid received PID
                //eg the following PID response 41 0C 25 C5 Cr CAN 11 BIT 7E8 using 18F4580 becomes 25C5 after LineFeed and ProperCase are removed
                bufferX = System.Text.RegularExpressions.Regex.Replace((bufferX.Substring(6, bufferX.Length - 8)), @"[\p{P}\p{Z}]", "");
                // The remaining hex digits become one integer. "1AF8" parses to 6904, and text
                // that is not hex throws a FormatException, handled by the general catch.
                j = System.Convert.ToInt32(bufferX, 16);
            }
            

            catch (System.ArgumentOutOfRangeException)
            {
                // A reply shorter than eight characters makes Substring throw. The read ends with
                // Data at 0.0, the run continues, and ELMRealTimeDelay is not cleared.
                return;
            }
            catch (System.Exception ex)
            {
              
                // Other failures, such as a read timeout, non-hex text or a closed port, end the
                // run. While running (startStop 0) the Start/Stop handler takes its stop branch,
                // then timer1 is disabled, the message is shown and this form's port is closed.
                start_stopButton_Click(this, evt);
                timer1.Enabled = false;
                string _errorMessage;
                if (ex.GetType() == typeof(FormatException))
                {
                      _errorMessage=  string.Concat(ex.Message.ToString(), ". Try reconnecting.");
                }
                else
                {
                    _errorMessage = ex.Message.ToString();
                }
                MessageBox.Show(_errorMessage, "Comm error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (serialPort1.IsOpen == true)
                {
                    serialPort1.Close();
                }
                return;
            }
            // The extra wait set for some protocols therefore applies only until the first read
            // that gets this far after a start.
            TormeTra.ELMRealTimeDelay =0; //reset to zero

            string constantString;
			// Characters 2–3 of the request form the lookup key: "010C" gives "0C".
			if (((constantString = PID.Substring(2, 2)) != null))
            {
                
				// conditional string handler using a dictionary lookup
                if (pidLookup == null)
                {
                    // The table is built once, on first use, and is shared by every window because
                    // the field is static. Each key is a mode 01 PID in hex, as the request carries it.
                    Dictionary<string, int> dictionary = new Dictionary<string, int>(61);
                    // The values 0 to 60 are the case labels of the switch below, so both must
                    // change together when a key is added.
                    dictionary.Add("04", 0);
                    dictionary.Add("05", 1);
                    dictionary.Add("06", 2);
                    dictionary.Add("07", 3);
                    dictionary.Add("08", 4);
                    dictionary.Add("09", 5);
                    dictionary.Add("0A", 6);
                    dictionary.Add("0B", 7);
                    dictionary.Add("0C", 8);
                    dictionary.Add("0D", 9);
                    dictionary.Add("0E", 10);
                    dictionary.Add("0F", 11);
                    dictionary.Add("10", 12);
                    dictionary.Add("11", 13);
                    dictionary.Add("14", 14);
                    dictionary.Add("15", 15);
                    dictionary.Add("16", 16);
                    dictionary.Add("17", 17);
                    dictionary.Add("18", 18);
                    dictionary.Add("19", 19);
                    dictionary.Add("1A", 20);
                    dictionary.Add("1B", 21);
                    dictionary.Add("22", 22);
                    dictionary.Add("23", 23);
                    dictionary.Add("24", 24);
                    dictionary.Add("25", 25);
                    dictionary.Add("26", 26);
                    dictionary.Add("27", 27);
                    dictionary.Add("28", 28);
                    dictionary.Add("29", 29);
                    dictionary.Add("2A", 30);
                    dictionary.Add("2B", 31);
                    dictionary.Add("2C", 32);
                    dictionary.Add("2D", 33);
                    dictionary.Add("2E", 34);
                    dictionary.Add("2F", 35);
                    dictionary["32"] = 36;
                    dictionary.Add("33", 37);
                    dictionary.Add("34", 38);
                    dictionary.Add("35", 39);
                    dictionary.Add("36", 40);
                    dictionary.Add("37", 41);
                    dictionary.Add("38", 42);
                    dictionary.Add("39", 43);
                    dictionary.Add("3A", 44);
                    dictionary.Add("3B", 45);
                    dictionary.Add("3C", 46);
                    dictionary.Add("3D", 47);
                    dictionary.Add("3E", 48);
                    dictionary.Add("3F", 49);
                    dictionary.Add("42", 50);
                    dictionary.Add("43", 51);
                    dictionary.Add("44", 52);
                    dictionary.Add("45", 53);
                    dictionary.Add("46", 54);
                    dictionary.Add("47", 55);
                    dictionary.Add("48", 56);
                    dictionary["49"] = 57;
                    dictionary.Add("4A", 58);
                    dictionary.Add("4B", 59);
                    dictionary.Add("4C", 60);
                    pidLookup = dictionary;
                }
                int i;
                // A key not in the table, such as "12" or "1C", skips the switch, so m stays 0.0
                // and the channel reads 0.
                if (pidLookup.TryGetValue(constantString, out i))
                {
                    switch (i)
                    {
                        // Integer arithmetic: j = 128 gives 12800 / 255 = 50, a whole number.
                        case 0: // % Engine Load
                            m = (100 * j) / 255;
                            break;
                        // Offset by 40, then optionally Celsius to Fahrenheit: j = 90 gives 50, or
                        // 122 in English units.
                        case 1: // Engine Coolant Temp
                            m = j - 40;
                            if (English == true)
                            {
                                m = (1.8 * m) + 32;
                            }
                            break;
                        // Fuel trims are centred on 128: j = 138 gives 10 / 1.28 = 7.8125 here,
                        // and (138 − 128) × 100 / 128 gives the same 7.8125 in the next cases.
                        case 2: // Short Term Fuel Trim: Bank 1
                            m = ((((double)j)) - 128) * (1.0 / 1.28);
                            break;
                        case 3: // Long Term Fuel Trim: Bank 1
                            m = ((((double)j)) - 128) * (100.0 / 128.0);
                            break;
                        case 4: // Short Term Fuel Trim: Bank 2
                            m = ((((double)j)) - 128) * (100.0 / 128.0);
                            break;
                        case 5: // Long Term Fuel Trim: Bank 2
                            m = ((((double)j)) - 128) * (100.0 / 128.0);
                            break;
                        // Three units per count, optionally converted by 0.1450377: j = 100 gives
                        // 300, or 43.51 in English units.
                        case 6: // Fuel Pressure
                            m = (j * 3);
                            if (English)
                            {
                                m = m * 0.145037700;
                            }
                            break;
                        case 7: // Intake Pressure
                            m = j;
                            if (English == true)
                            {
                                m = m * 0.295333727; //based on this: http://www.sensorland.com/HowPage009.html

                            }
                            break;
                        // Quarter units: "1AF8" parses to 6904 and gives 1726.
                        case 8: // ENGINE SPEED!
                            m = j / 4.0;
                            break;
                        // Speed is converted by 0.6213712 for English units: j = 100 gives 62.137.
                        case 9:  // VSS
                            m = j;
                            if (English == true)
                            {
                                m = m * 0.6213712;
                            }
                            break;
                        // j / 2 is an integer division: j = 150 gives 75 − 64 = 11, and j = 151
                        // gives the same.
                        case 10:  // Timing Advance
                            m = j / 2 - 64;
                            break;
                        case 11: // Intake Temp
                            m = j - 40; //40F, established range
                            if (English == true == true)
                            {
                                m = 1.8 * m + 32;
                            }
                            break;
                        // Hundredths: j = 2000 gives 20.0, or about 2.6455 after the English
                        // factor.
                        case 12:  // Mass Air Flow
                            m = j / 100.0;
                            if (English == true)
                            {
                                m = m * 0.1322773566279;
                            }
                            break;
                        case 13:  // Throttle
                            m = (100 * j) / 255;
                            break;
                        // The oxygen-sensor cases use only the first byte of the cleaned reply,
                        // not j. For "5A80", 0x5A = 90 gives 0.45.
                        case 14:  // Oxygen Sensor 1 / B1S1
                            ret = Convert.ToInt32(bufferX.Substring(0, 2), 16);
                            m = ret * 0.005;
                            break;
                        case 15:  // Oxygen Sensor 2 / B1S2
                            ret = Convert.ToInt32(bufferX.Substring(0, 2), 16);
                            m = ret * 0.005;
                            break;
                        case 16:  // Oxygen Sensor 3 / B1S3
                            ret = Convert.ToInt32(bufferX.Substring(0, 2), 16);
                            m = ret * 0.005;
                            break;
                        case 17:  // Oxygen Sensor 4 / B1S4
                            ret = Convert.ToInt32(bufferX.Substring(0, 2), 16);
                            m = ret * 0.005;
                            break;
                        case 18:  // Oxygen Sensor 5 / B2S1
                            ret = Convert.ToInt32(bufferX.Substring(0, 2), 16);
                            m = ret * 0.005;
                            break;
                        case 19:  // Oxygen Sensor 6 / B2S2
                            ret = Convert.ToInt32(bufferX.Substring(0, 2), 16);
                            m = ret * 0.005;
                            break;
                        case 20:  // Oxygen Sensor 7 / B2S3
                            ret = Convert.ToInt32(bufferX.Substring(0, 2), 16);
                            m = ret * 0.005;
                            break;
                        case 21:  // Oxygen Sensor 8 / B2S4
                            ret = Convert.ToInt32(bufferX.Substring(0, 2), 16);
                            m = ret * 0.005;
                            break;
                        case 22:
                            m = j * 0.079;
                            if (English)
                            {
                                m = m * 0.145037700;
                            }
                            break;
                        case 23:
                            m = j * 10;
                            if (English)
                            {
                                m = m * 0.145037700;
                            }
                            break;
                        // Cases 24 to 31 scale the whole two-byte value: j = 32768 gives about
                        // 0.99942.
                        case 24:
                            m = j * 0.0000305;
                            break;
                        case 25:
                            m = j * 0.0000305;
                            break;
                        case 26:
                            m = j * 0.0000305;
                            break;
                        case 27:
                            m = j * 0.0000305;
                            break;
                        case 28:
                            m = j * 0.0000305;
                            break;
                        case 29:
                            m = j * 0.0000305;
                            break;
                        case 30:
                            m = j * 0.0000305;
                            break;
                        case 31:
                            m = j * 0.0000305;
                            break;
                        case 32:  // Commanded EGR
                            m = j * (1.0 / 2.55);
                            break;
                        case 33:  // EGR Error
                            m = j * (100.0 / 128.0) - 100;
                            break;
                        case 34:  // Commanded Evaporative Purge
                            m = j * (1.0 / 2.55);
                            break;
                        case 35:
                            m = j * (1.0 / 2.55);
                            break;
                        // j / 4 − 8192: j = 32768 gives 0, and smaller values go negative.
                        case 36:
                            m = j / 4.0 - 8192.0;
                            if (English)
                            {
                                m = m * .0040147420;
                            }
                            break;
                        case 37:
                            m = j;
                            if (English)
                            {
                                m = m * 0.0002952999;
                            }
                            break;
                        case 38:  // Equivalence Ratio (Lambda)
                            m = j * 0.0000305;
                            break;
                        case 39:  // Equivalence Ratio (Lambda)
                            m = j * 0.0000305;
                            break;
                        case 40:  // Equivalence Ratio (Lambda)
                            m = j * 0.0000305;
                            break;
                        case 41:  // Equivalence Ratio (Lambda)
                            m = j * 0.0000305;
                            break;
                        case 42:  // Equivalence Ratio (Lambda)
                            m = j * 0.0000305;
                            break;
                        case 43:  // Equivalence Ratio (Lambda)
                            m = j * 0.0000305;
                            break;
                        case 44:  // Equivalence Ratio (Lambda)
                            m = j * 0.0000305;
                            break;
                        case 45:  // Equivalence Ratio (Lambda)
                            m = j * 0.0000305;
                            break;
                        // j × 10.0 / 10.0 − 40 reduces to j − 40: j = 4000 gives 3960, or 7160 in
                        // English units.
                        case 46:  // Catalyst Temperature 
                            m = j * 10.0 / 10.0 - 40.0;
                            if (English)
                            {
                                m = m * 1.8 + 32;
                            }
                            break;
                        case 47:  // Catalyst Temperature 
                            m = j * 10.0 / 10.0 - 40.0;
                            if (English)
                            {
                                m = m * 1.8 + 32;
                            }
                            break;
                        case 48:  // Catalyst Temperature 
                            m = j * 10.0 / 10.0 - 40.0;
                            if (English)
                            {
                                m = m * 1.8 + 32;
                            }
                            break;
                        case 49:  // Catalyst Temperature 
                            m = j * 10.0 / 10.0 - 40.0;
                            if (English)
                            {
                                m = m * 1.8 + 32;
                            }
                            break;
                        // Integer division by 1000: j = 12500 gives 12.
                        case 50:  // Control Module Voltage
                            m = j / 1000;
                            break;
                        case 51:
                            m = j * (1.0 / 2.55);
                            break;
                        case 52:
                            m = j * 0.0000305;
                            break;
                        case 53:
                            m = j * (1.0 / 2.55);
                            break;
                        case 54:
                            m = j - 40;
                            if (English == true)
                            {
                                m = 1.8 * m + 32;
                            }
                            break;
                        case 55:
                            m = j * (1.0 / 2.55);
                            break;
                        case 56:
                            m = j * (1.0 / 2.55);
                            break;
                        case 57:
                            m = j * (1.0 / 2.55);
                            break;
                        case 58:
                            m = j * (1.0 / 2.55);
                            break;
                        case 59:
                            m = j * (1.0 / 2.55);
                            break;
                        case 60:
                            m = j * (1.0 / 2.55);
                            break;
                    } // switch
                } // if (pidLookup.TryGetValue(constantString, out i))
            } // if (PID.Substring(2, 2) != null)
            // The only store into Data on the success path; it runs even when the key matched no
            // case, giving 0.
            Data = (double)m;					
        }
        #endregion

        /// <summary>
        /// Opens the serial port and sends four setup strings, 200 ms apart, then discards whatever
        /// input has arrived. ok1 becomes 1 on success or 0 after an exception, whose message is
        /// shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void connect(ref int ok1)
        {
            try
            {
                serialPort1.Open();
                SendString("atws");
                System.Threading.Thread.Sleep(200);
                SendString("ate0");
                System.Threading.Thread.Sleep(200);
                SendString(TormeTra.ELMDelay);
                System.Threading.Thread.Sleep(200);
                SendString("ath0");
                System.Threading.Thread.Sleep(200);
                serialPort1.DiscardInBuffer(); // clean any possible data we took followed ATE0. Will cause checksum confusion.
                ok1 = 1;
            }
            catch (Exception ex)
            {
                ok1 = 0;
                MessageBox.Show(ex.Message.ToString(), "Com Error");
            }
        }

        /// <summary>
        /// Toggles the run: startStop 1 starts, 0 stops. Starting prepares the connection for the
        /// active method and then falls into the shared case 4 block, which sets the display
        /// intervals, turns every Start/Stop button red, clears every run flag and starts the
        /// timers. Stopping ends any recording, resets the buttons, stops all timers and
        /// disconnects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void start_stopButton_Click(object sender, EventArgs e)
        {
            int tabNum = realTimeTabControl.SelectedIndex;

            //If started, then stop
            if (startStop == 1)
            {
                switch (TormeTra.AcquisitionMethod)
                {
                    case 1: // ELM
                        if (TormeTra.ReplayData)
                        {
                            // In replay mode no hardware is touched, and case 4 starts only the
                            // displays.
                            goto case 4;
                        }
                        if (!serialPort1.IsOpen)
                        {
                            try
                            {
                                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                                serialPort1.Open();
                                // This sequence resembles connect, but waits 2000 ms after the
                                // first string and sends the last two setup strings in a different
                                // order.
                                SendString("atws");
                                System.Threading.Thread.Sleep(2000);
                                SendString("ate0");
                                System.Threading.Thread.Sleep(200);
                                SendString("ath0");
                                System.Threading.Thread.Sleep(200);
                                SendString(TormeTra.ELMDelay);
                                System.Threading.Thread.Sleep(200);
                                serialPort1.DiscardInBuffer();
                                SendString("atdpn");
                                System.Threading.Thread.Sleep(200);
                                string temp = serialPort1.ReadLine();
                                // The protocol number is the second character of the reply: a
                                // reply whose second character is 4 selects 4. Numbers 3 to 5 get
                                // a 600 ms extra wait on the first read and a 4 s pause here; all
                                // others get no extra wait and a 1 s pause.
                                TormeTra.ElmProtocol = Convert.ToInt32(temp.Substring(1, 1));
                                this.timer1.Interval = 160;
                                if ((TormeTra.ElmProtocol >= 3) && (TormeTra.ElmProtocol <= 5))
                                {
                                    TormeTra.ELMRealTimeDelay = 600;
                                    System.Threading.Thread.Sleep(4000);
                                }
                                else
                                {
                                    TormeTra.ELMRealTimeDelay = 0;
                                    System.Threading.Thread.Sleep(1000);
                                }
                                Cursor = System.Windows.Forms.Cursors.Default;
                            }
                            catch (Exception ex)
                            {
                                Cursor = System.Windows.Forms.Cursors.Default;
                                MessageBox.Show(ex.Message.ToString(), "Com Error");
                                // A failure leaves the switch with nothing started, and the
                                // buttons keep showing "Start".
                                break;
                            }
                        }
                        // The interval is set to 150 ms whichever branch ran above, so the 160 set
                        // during port setup is replaced before timer1 starts.
                        this.timer1.Interval = 150;
                        TormeTra.TimerInterval = 150;
                        goto case 4;
                    case 2: // CAN
                        UInt32 err;

                        if (TormeTra.ReplayData)
                        {
                            goto case 4;
                        }
                        if (TormeTra.DeviceToUse == null || TormeTra.LibrayToLoad == null)
                        {

                            // Same setup as in collectDataButton0_Click, except that failures
                            // return from the method instead of leaving the switch.
                            DeviceSelectionForm frm = new DeviceSelectionForm();
                            if (frm.ShowDialog(this) == DialogResult.OK)
                            {
                                // update interface for active network connection
                                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                                TormeTra.DeviceToUse = frm.SelectedDevice;
                                TormeTra.LibrayToLoad = frm.SelectedLibrary;
                                err = TormeTra.LoadDLL(TormeTra.LibrayToLoad);
                                if (err != 0)
                                {
                                    String errmsg = "couldn't load J2534 API library('" + TormeTra.LibrayToLoad + "'): " + "\r\n\r\nPlease try another selection";
                                    MessageBox.Show(errmsg,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }

                                err = TormeTra.OpenDevice(ref TormeTra.DeviceID);

                                err = TormeTra.IdentifyProtocol(TormeTra.DeviceID, ref TormeTra.ProtocolID, TormeTra.ProtocolName, ref TormeTra.Flags);
                                if (err != 0)
                                {
                                    string errmsg = "couldn't detect Protocol on this device: " + err;
                                    MessageBox.Show(errmsg,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    TormeTra.CloseDevice(TormeTra.DeviceID);
                                    TormeTra.DeviceToUse = null;
                                    Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }

                                TormeTra.BaudRate = TormeTra.BaudRateArray[TormeTra.ProtocolID];
                                //default baud rate:
                                err = TormeTra.Connect(TormeTra.DeviceID, TormeTra.ProtocolID, TormeTra.Flags, TormeTra.BaudRate, ref TormeTra.ChanID);
                                if (err != 0)
                                {

                                    String errmsg = "couldn't open comm channel on this device: " + err;
                                    MessageBox.Show(errmsg,
                                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    Cursor = System.Windows.Forms.Cursors.Default;
                                    return;
                                }
                                TormeTra.Connected = true;
                                frm.Dispose();
                                startStop = 0;
                                scrollGraph1.startStop = 0;
                                scrollGraph2.startStop = 0;
                                combineScrollGraph1.startStop = 0;
                                barGraph1.startStop = 0;
                                Cursor = System.Windows.Forms.Cursors.Default;
                            }
                            else
                            {
                                frm.Dispose();
                                Cursor = System.Windows.Forms.Cursors.Default;
                                return;
                            }
                        }

                        // update interface for active network connection
                        Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        if (!TormeTra.Connected)
                        {
                            err = TormeTra.Connect(TormeTra.DeviceID, TormeTra.ProtocolID, TormeTra.Flags, TormeTra.BaudRate, ref TormeTra.ChanID);
                            if (err != 0)
                            {
                                string errmsg = "couldn't open comm channel on this device: " + err;
                                MessageBox.Show(errmsg,
                                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Cursor = Cursors.Default;
                                return;
                            }
                            TormeTra.Connected = true;
                        }
                        // The message filter is started on every start, including when the channel
                        // was already connected.
                        err = TormeTra.StartMsgFilter(TormeTra.ChanID, TormeTra.ProtocolID);
                        Cursor = Cursors.Default;
                        goto case 4;
                    case 3: //OT-1
                        //
                        UInt32 mtsError;
                        //
                        if (TormeTra.OT1ConfigurationRead == 0)
                        {
                            // Without a configuration read, nothing starts and the button stays on
                            // "Start".
                            MessageBox.Show("Please configure the OT-1 using the 'Configure OT-1' option under the 'OT-1 Settings' tab\nbefore attempting to acquire data.", "Comm error",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        }
                        if (TormeTra.MTSdllLoaded == false)
                        {
                            // The library is loaded at most once; MTSdllLoaded stays true
                            // afterwards.
                            mtsError = TormeTra.mtsLoadDLL();
                            TormeTra.MTSdllLoaded = true;
                        }
                        //
                        mtsError = TormeTra.mtsConnect(TormeTra.SerialPortNumber);
                        TormeTra.mtsGetNumberOfInputs(ref OT1Channels);
                        //
                        if (OT1Channels == 0)
                        {
                            MessageBox.Show("Please configure the OT-1 settings before attempting to acquire data", "Comm error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        //
                        timer1.Interval = 10;
                        TormeTra.TimerInterval = 100;
                        goto case 4;
                    case 0:
                    case 4:
                    default:
                        // set the interval and start all graphs.
                        barGraph1.timer1.Interval = TormeTra.TimerInterval;
                        scrollGraph1.timer1.Interval = TormeTra.TimerInterval;
                        scrollGraph2.timer1.Interval = TormeTra.TimerInterval;
                        combineScrollGraph1.timer1.Interval = TormeTra.TimerInterval;
                        digitalReadout1.timer1.Interval = TormeTra.TimerInterval;

                        start_stopButton_Scroll_Graph.BackColor = Color.Red;
                        start_stopButton_Scroll_Graph.Text = "Stop";
                        start_stopButton_Ind_Scroll_Graph.BackColor = Color.Red;
                        start_stopButton_Ind_Scroll_Graph.Text = "Stop";
                        start_stopButton_Combine.BackColor = Color.Red;
                        start_stopButton_Combine.Text = "Stop";
                        start_stopButton_Bargraph.BackColor = Color.Red;
                        start_stopButton_Bargraph.Text = "Stop";
                        start_stopButton_DigitalReadout.BackColor = Color.Red;
                        start_stopButton_DigitalReadout.Text = "Stop";

                        startStop = 0;
                        scrollGraph1.startStop = 0;
                        scrollGraph2.startStop = 0;
                        combineScrollGraph1.startStop = 0;
                        barGraph1.startStop = 0;
                        digitalReadout1.startStop = 0;
                        // In replay mode timer1 stays off, so this form does not refresh DataVal;
                        // the display timers still start.
                        if (!TormeTra.ReplayData)
                        {
                            timer1.Enabled = true;
                            timer1.Start();
                        }
                        scrollGraph1.timer1.Start();
                        scrollGraph2.timer1.Start();
                        combineScrollGraph1.timer1.Start();
                        barGraph1.timer1.Start();
                        digitalReadout1.timer1.Start();
                        break;
                }
            }

            //Otherwise, the charts are stopped
            else if (startStop == 0)
            {

                // if it's currently collecting data while user hits stop
                if (dataColl == 1)
                {
                    // Stopping during a recording first closes the file and stops the clock. That
                    // call restarts every timer at its end, which is why the timers are stopped
                    // after it.
                    collectDataButton0_Click(this, evt);
                }

                start_stopButton_Scroll_Graph.BackColor = Color.Green;
                start_stopButton_Scroll_Graph.Text = "Start";
                start_stopButton_Ind_Scroll_Graph.BackColor = Color.Green;
                start_stopButton_Ind_Scroll_Graph.Text = "Start";
                start_stopButton_Combine.BackColor = Color.Green;
                start_stopButton_Combine.Text = "Start";
                start_stopButton_Bargraph.BackColor = Color.Green;
                start_stopButton_Bargraph.Text = "Start";
                start_stopButton_DigitalReadout.BackColor = Color.Green;
                start_stopButton_DigitalReadout.Text = "Start";

                startStop = 1;
                barGraph1.startStop = 1;
                scrollGraph1.startStop = 1;
                scrollGraph2.startStop = 1;
                combineScrollGraph1.startStop = 1;
                digitalReadout1.startStop = 1;

                scrollGraph1.timer1.Stop();
                scrollGraph2.timer1.Stop();
                combineScrollGraph1.timer1.Stop();
                barGraph1.timer1.Stop();
                digitalReadout1.timer1.Stop();
                timer1.Stop();

                // Disconnects per method. The OT-1 path calls mtsDisconnect unconditionally, and
                // the pass-through path disconnects only if Connected is true.
                switch (TormeTra.AcquisitionMethod)
                {
                    case 1:
                        if (((MainWindow)this.MdiParent).serialPort1.IsOpen)
                        {
                            ((MainWindow)this.MdiParent).serialPort1.Close();
                        }
                        break;
                    case 2:
                        if (TormeTra.Connected == true)
                        {
                            TormeTra.Disconnect(TormeTra.ChanID);
                            TormeTra.Connected = false;
                        }
                        break;
                    case 0:
                        break;
                    case 3: // OT-1
                        TormeTra.mtsDisconnect();
                        break;
                }
            }
        }

        /// <summary>
        /// Converts a raw OT-1 count for the given channel ID by a fixed multiply and offset, with
        /// a unit conversion for some IDs when English is true. IDs not listed return 0. Example
        /// for ID 0x8: count 400 gives 400 × .249267 − 40 = 59.7068, or 139.47 in English units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double ProcessOT1Channel(int DataInteger, uint ChannnelID, bool English)
        {
            double ConvertedValue  = 0;
            switch (ChannnelID)
            {
                case 0x1:
                    // ID 0x1 multiplies the count by ten, with no offset.
                    ConvertedValue = DataInteger * 10;
                    break;
                case 0x2:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x3:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x4:
                    // Signed around zero: count 512 gives 63.81 − 64 = −0.19.
                    ConvertedValue = DataInteger * .124633 - 64;
                    break;
                case 0x5:
                    ConvertedValue = DataInteger * .640616;
                    // The English factor 0.132277357 matches the one ReadELMChannel uses for mass
                    // air flow.
                    if (English) ConvertedValue = ConvertedValue * 0.132277357;
                    break;
                case 0x6:
                    ConvertedValue = DataInteger * .249267;
                    if (English) ConvertedValue = ConvertedValue * 0.295333727;
                    break;
                case 0x7:
                    ConvertedValue = DataInteger * .249266862;
                    if (English) ConvertedValue = ConvertedValue * 0.6213712;
                    break;
                case 0x8:
                    ConvertedValue = DataInteger * .249267 - 40;
                    if (English) ConvertedValue = 1.8 * ConvertedValue + 32.0;
                    break;
                case 0x9:
                    ConvertedValue = DataInteger * .249267 - 40;
                    if (English) ConvertedValue = 1.8 * ConvertedValue + 32.0;
                    break;
                case 0xA:
                    ConvertedValue = DataInteger;
                    break;
                case 0xB:
                    ConvertedValue = DataInteger;
                    break;
                case 0xC:
                    ConvertedValue = DataInteger;
                    break;
                case 0xD:
                    // IDs 0xD to 0x14 map counts to about −100 … +100: count 514 gives 0.097 and
                    // count 0 gives −100.
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0xE:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0xF:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x10:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x11:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x12:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x13:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x14:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x15:
                    // The pressure IDs 0x15 to 0x17 share the English factor 0.1450377, the same
                    // one ReadELMChannel uses for pressures.
                    ConvertedValue = DataInteger * 0.747801;
                    if (English) ConvertedValue = ConvertedValue * 0.1450377;
                    break;
                case 0x16:
                    ConvertedValue = DataInteger * 5.06087;
                    if (English) ConvertedValue = ConvertedValue * 0.1450377;
                    break;
                case 0x17:
                    ConvertedValue = DataInteger * 640.615836;
                    if (English) ConvertedValue = ConvertedValue * 0.1450377;
                    break;
                case 0x18:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x19:
                    ConvertedValue = DataInteger * 0.784702;
                    break;
                case 0x1A:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x1B:
                    ConvertedValue = DataInteger * 0.194741 -100;
                    break;
                case 0x1C:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x1D:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x1E:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x1F:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x20:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x21:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x22:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x23:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x24:
                    // Count 512 gives 8199.507 − 8192 = 7.507, which is then optionally multiplied
                    // by 0.004014742.
                    ConvertedValue = DataInteger * 16.014663 - 8192;
                    if (English) ConvertedValue = ConvertedValue * 0.004014742;
                    break;
                case 0x25:
                    ConvertedValue = DataInteger;
                    break;
                case 0x26:
                    ConvertedValue = DataInteger;
                    break;
                case 0x27:
                    ConvertedValue = DataInteger;
                    break;
                case 0x28:
                    ConvertedValue = DataInteger * 0.097752;
                    break;
                case 0x29:
                    ConvertedValue = DataInteger * 0.249267;
                    if (English) ConvertedValue = ConvertedValue * 0.295333727;
                    break;
                case 0x2A:
                    ConvertedValue = DataInteger * 0.249267 - 40;
                    if (English) ConvertedValue = 1.8 * ConvertedValue + 32.0;
                    break;
                case 0x2B:
                    ConvertedValue = DataInteger * 0.064062;
                    break;
                case 0x2C:
                    ConvertedValue = DataInteger;
                    break;
                case 0x2D:
                    ConvertedValue = DataInteger;
                    break;
                case 0x2E:
                    // IDs 0x2E and 0x30 apply the speed factor 0.6213712 for English units: count
                    // 2 gives 130.12, or about 80.85.
                    ConvertedValue = DataInteger * 65.061584;
                    if (English) ConvertedValue = ConvertedValue * 0.6213712;
                    break;
                case 0x2F:
                    ConvertedValue = DataInteger;
                    break;
                case 0x30:
                    ConvertedValue = DataInteger * 65.061584;
                    if (English) ConvertedValue = ConvertedValue * 0.6213712;
                    break;
                case 0x31:
                    ConvertedValue = DataInteger;
                    break;
                case 0x32:
                    ConvertedValue = DataInteger;
                    break;
                case 0x33:
                    // IDs 0x33 to 0x41 alternate between a small voltage-like scale (0.001246) and
                    // the −100 … +100 scale.
                    ConvertedValue = DataInteger * 0.001246;
                    break;
                case 0x34:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x35:
                    ConvertedValue = DataInteger * 0.001246;
                    break;
                case 0x36:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x37:
                    ConvertedValue = DataInteger * 0.001246;
                    break;
                case 0x38:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x39:
                    ConvertedValue = DataInteger * 0.001246;
                    break;
                case 0x3A:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x3B:
                    ConvertedValue = DataInteger * 0.001246;
                    break;
                case 0x3C:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x3D:
                    ConvertedValue = DataInteger * 0.001246;
                    break;
                case 0x3E:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x3F:
                    ConvertedValue = DataInteger * 0.001246;
                    break;
                case 0x40:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x41:
                    ConvertedValue = DataInteger * 0.001246;
                    break;
                case 0x42:
                    ConvertedValue = DataInteger * 0.194741 - 100;
                    break;
                case 0x43:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x44:
                    // The odd IDs from 0x43 to 0x53 use 0.001954 per count, and the even IDs from
                    // 0x44 to 0x52 use 7819 per count.
                    ConvertedValue = DataInteger * 7819;
                    break;
                case 0x45:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x46:
                    ConvertedValue = DataInteger * 7819;
                    break;
                case 0x47:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x48:
                    ConvertedValue = DataInteger * 7819;
                    break;
                case 0x49:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x4A:
                    ConvertedValue = DataInteger * 7819;
                    break;
                case 0x4B:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x4C:
                    ConvertedValue = DataInteger * 7819;
                    break;
                case 0x4D:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x4E:
                    ConvertedValue = DataInteger * 7819;
                    break;
                case 0x4F:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x50:
                    ConvertedValue = DataInteger * 7819;
                    break;
                case 0x51:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x52:
                    ConvertedValue = DataInteger * 7819;
                    break;
                case 0x53:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x54:
                    // IDs 0x54 to 0x62 alternate between 0.001954 per count and a signed scale of
                    // 0.25024 per count minus 128: count 512 gives 0.12.
                    ConvertedValue = DataInteger * 0.25024 - 128;
                    break;
                case 0x55:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x56:
                    ConvertedValue = DataInteger * 0.25024 - 128;
                    break;
                case 0x57:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x58:
                    ConvertedValue = DataInteger * 0.25024 - 128;
                    break;
                case 0x59:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x5A:
                    ConvertedValue = DataInteger * 0.25024 - 128;
                    break;
                case 0x5B:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x5C:
                    ConvertedValue = DataInteger * 0.25024 - 128;
                    break;
                case 0x5D:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x5E:
                    ConvertedValue = DataInteger * 0.25024 - 128;
                    break;
                case 0x5F:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x60:
                    ConvertedValue = DataInteger * 0.25024 - 128;
                    break;
                case 0x61:
                    ConvertedValue = DataInteger * 0.001954;
                    break;
                case 0x62:
                    ConvertedValue = DataInteger * 0.25024 - 128;
                    break;
                case 0x63:
                    // Temperatures: count 20 gives 128.12 − 40 = 88.12, or 190.62 in English
                    // units.
                    ConvertedValue = DataInteger * 6.406158 - 40;
                    if (English) ConvertedValue = 1.8 * ConvertedValue + 32.0;
                    break;
                case 0x64:
                    ConvertedValue = DataInteger * 6.406158 - 40;
                    if (English) ConvertedValue = 1.8 * ConvertedValue + 32.0;
                    break;
                case 0x65:
                    ConvertedValue = DataInteger * 6.406158 - 40;
                    if (English) ConvertedValue = 1.8 * ConvertedValue + 32.0;
                    break;
                case 0x66:
                    ConvertedValue = DataInteger * 6.406158 - 40;
                    if (English) ConvertedValue = 1.8 * ConvertedValue + 32.0;
                    break;
            }
            // ConvertedValue starts at 0 and is returned as is for any ID not listed above.
            return ConvertedValue;
        }

        /// <summary>
        /// scrollGraph2.InitializeGraph runs every time the individual channel tab is entered, not
        /// just the first time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void IndividualChannelScrollTab_Enter(object sender, EventArgs e)
        {
            scrollGraph2.InitializeGraph();
        }

        /// <summary>
        /// Runs its body once while TestBool is false. It toggles the run through the Start/Stop
        /// handler, stops the replay timer, asks the parent to offer the replay again, and sets
        /// TestBool so later ticks do nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timerReplay_Tick(object sender, System.EventArgs e)
        {
            if (TormeTra.TestBool == false)
            {
                this.start_stopButton_Click(this, evt);
                this.timerReplay.Stop();
                ((MainWindow)this.MdiParent).playAgainContexMenu_Click(this, evt);
                TormeTra.TestBool = true;

            }
        }

        /// <summary>
        /// Created and given its Tick handler in InitializeComponent; no code in this form starts
        /// it.
        /// </summary>
        public System.Windows.Forms.Timer timerReplay;
    }
}
