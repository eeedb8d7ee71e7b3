/*
 * An MDI child form that shows six engine gauges on an instrument panel and polls a scan tool to
 * drive them. The Connect button opens a link through one of three paths chosen by
 * TormeTra.AcquisitionMethod: text commands over serialPort1 (1), calls into a loaded device
 * library (2), or a byte handshake on serialPortOT1 followed by the mts calls (3). When
 * TormeTra.ValidParameters is false, Connect also reads the supported-PID bitmap to mark which
 * gauges are valid, then starts timer1. Each Tick reads every gauge that is both enabled and valid
 * through the same path and redraws the panel. State is shared through static TormeTra fields, so
 * Connected, the gauge flags and the port settings must be in place before the timer runs, and
 * Disconnect and Leave stop the timer before closing the link.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Threading;

namespace CaldeBex
{
    /// <summary>
    /// Dashboard is an MDIChild class instrument implements the 
    /// Instrument array for data display.
    /// 
    /// </summary>
    public class Dashboard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Panel holding the tach, speedometer, IMAP, temperature, ATP and AAT gauges; each Tick
        /// sets their values and then calls UpdateDraw once.
        /// </summary>
        private EdgeInstrumentPanel edgeInstrumentPanel1;
        private System.Windows.Forms.ToolStrip toolStripDashboard;
        private System.Windows.Forms.ToolStripButton toolStripButtonConnect;
        private System.Windows.Forms.ToolStripButton toolStripButtonDisconnect;
        private System.Windows.Forms.ToolStripButton toolStripButtonConfigure;
        /// <summary>
        /// Text link for acquisition method 1. Its ReadTimeout of 2000 ms, set in
        /// InitializeComponent, bounds every ReadLine in Connect and ReadELMChannel.
        /// </summary>
        public SerialPort serialPort1;
        /// <summary>
        /// Created disabled; only the Connect handler enables it, with a 10 ms interval.
        /// Disconnect, Leave and a failed read in ReadELMChannel disable it.
        /// </summary>
        public System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Byte link for acquisition method 3. The Connect handler and OT1Configuration open it
        /// when needed, and OT1Configuration closes it when it finishes.
        /// </summary>
        private SerialPort serialPortOT1;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Status code from the last TormeTra library call. The Connect handler treats any nonzero
        /// value as failure and returns.
        /// </summary>
        private uint Result;
        /// <summary>
        /// One scratch value shared by all six gauge reads in a Tick; each read writes it just
        /// before its gauge is set from it.
        /// </summary>
        private double DataValue;

        Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Response buffer passed to SendPID for every method 2 gauge read in the Tick.
        /// </summary>
        byte[] DataArray = new byte[16];
        /// <summary>
        /// Configuration block of 38 bytes: ReadOT1Configuration fills it, WriteOT1Configuration
        /// sends it back, and DecodeOT1Configuration reads channel IDs from bytes 2 to 17.
        /// </summary>
        byte[] OT1Config = new byte[38];
        /// <summary>
        /// Filled by mtsReadData on each method 3 Tick; only entries 0 to 5 feed the gauges.
        /// </summary>
        int[] Data = new int[32];
        /// <summary>
        /// Gauge enable flags saved by Dashboard_Enter and restored by Dashboard_Leave, for method
        /// 3 only.
        /// </summary>
        bool[] PreviousGaugeSetup = new bool[6];

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dashboard()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // InitializeGraph needs the panel created by InitializeComponent, so it must run after
            // that call.
            edgeInstrumentPanel1.InitializeGraph();

            // Initially bind the serial ports 
            edgeInstrumentPanel1.serialPort1.PortName = TormeTra.SerialPortName;
            // The panel's own port is bound to the same name and baud rate as this form's
            // serialPort1.
            edgeInstrumentPanel1.serialPort1.BaudRate = TormeTra.SerialPortBaudRate;

            serialPort1.PortName = TormeTra.SerialPortName;
            serialPort1.BaudRate = TormeTra.SerialPortBaudRate;

            // Only the port name is taken from TormeTra here; serialPortOT1 keeps the 19200 baud
            // set in InitializeComponent.
            serialPortOT1.PortName = TormeTra.SerialPortName;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Only on an explicit Dispose are the managed parts released. The container holds
            // serialPort1, timer1 and serialPortOT1 because they were constructed with it, so this
            // disposes all three; base.Dispose then handles the controls.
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
        /// Designer layout and wiring. It creates the two ports and the timer inside the components
        /// container, wires the three toolbar buttons to their handlers, and hooks Activated, Enter
        /// and Leave. It also hooks timer1.Tick, though the timer stays off until Connect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dashboard));
            this.toolStripDashboard = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonConfigure = new System.Windows.Forms.ToolStripButton();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialPortOT1 = new System.IO.Ports.SerialPort(this.components);
            this.edgeInstrumentPanel1 = new CaldeBex.EdgeInstrumentPanel();
            this.toolStripDashboard.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripDashboard
            // 
            this.toolStripDashboard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonConnect,
            this.toolStripButtonDisconnect,
            this.toolStripButtonConfigure});
            this.toolStripDashboard.Location = new System.Drawing.Point(0, 0);
            this.toolStripDashboard.Name = "toolStripDashboard";
            this.toolStripDashboard.Size = new System.Drawing.Size(992, 25);
            this.toolStripDashboard.TabIndex = 2;
            this.toolStripDashboard.Text = "toolStrip1";
            // 
            // toolStripButtonConnect
            // 
            this.toolStripButtonConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonConnect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonConnect.Image")));
            this.toolStripButtonConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConnect.Name = "toolStripButtonConnect";
            this.toolStripButtonConnect.Size = new System.Drawing.Size(51, 22);
            this.toolStripButtonConnect.Text = "Connect";
            this.toolStripButtonConnect.Click += new System.EventHandler(this.toolStripButtonConnect_Click);
            // 
            // toolStripButtonDisconnect
            // 
            this.toolStripButtonDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDisconnect.Image")));
            this.toolStripButtonDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDisconnect.Name = "toolStripButtonDisconnect";
            this.toolStripButtonDisconnect.Size = new System.Drawing.Size(63, 22);
            this.toolStripButtonDisconnect.Text = "Disconnect";
            this.toolStripButtonDisconnect.Click += new System.EventHandler(this.toolStripButtonDisconnect_Click);
            // 
            // toolStripButtonConfigure
            // 
            this.toolStripButtonConfigure.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonConfigure.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonConfigure.Image")));
            this.toolStripButtonConfigure.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonConfigure.Name = "toolStripButtonConfigure";
            this.toolStripButtonConfigure.Size = new System.Drawing.Size(58, 22);
            this.toolStripButtonConfigure.Text = "Configure";
            this.toolStripButtonConfigure.Click += new System.EventHandler(this.toolStripButtonConfigure_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.ReadTimeout = 2000;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialPortOT1
            // 
            this.serialPortOT1.BaudRate = 19200;
            // 
            // edgeInstrumentPanel1
            // 
            this.edgeInstrumentPanel1.BackgroundDrawEnable = true;
            this.edgeInstrumentPanel1.Location = new System.Drawing.Point(25, 25);
            this.edgeInstrumentPanel1.Name = "edgeInstrumentPanel1";
            this.edgeInstrumentPanel1.PreRenderingMode = 2;
            this.edgeInstrumentPanel1.RenderingMode = 0;
            this.edgeInstrumentPanel1.ResizeMode = 1;
            this.edgeInstrumentPanel1.Size = new System.Drawing.Size(951, 551);
            this.edgeInstrumentPanel1.TabIndex = 0;
            this.edgeInstrumentPanel1.ZOrderSortEnable = true;
            // 
            // Dashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 616);
            this.Controls.Add(this.toolStripDashboard);
            this.Controls.Add(this.edgeInstrumentPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Dashboard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard";
            this.Activated += new System.EventHandler(this.Dashboard_Activated);
            this.Enter += new System.EventHandler(this.Dashboard_Enter);
            this.Leave += new System.EventHandler(this.Dashboard_Leave);
            this.toolStripDashboard.ResumeLayout(false);
            this.toolStripDashboard.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

		//////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ReinitializeInstrumentPanlel()
        {
            // Rebuilds the panel's graphics with the same call the constructor makes; other forms
            // can call it after changing gauge settings.
            edgeInstrumentPanel1.InitializeGraph();
        }

        //////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolStripButtonConnect_Click(object sender, System.EventArgs e)
        {
            // Connect handler. It first links the chosen path; when ValidParameters is false it
            // then probes supported PIDs to set DashGaugeValid, and last it starts the timer.
            // Every failure shows a message and returns before timer1 is enabled.
            string bstrReadTrim;
            DeviceSelectionForm SelectionForm;
            string ErrorStr;
            string ErrorStr1;
            string ErrorStr2;
            OT1DashPrompt ot1Prompt;
            double PIDValue;
            string OT1Input;
            byte[] cResponse1;
            int i;
            int j;
            byte[] temp;
            int MtsNumInputs;

            // The wait cursor stays up through the blocking sleeps and serial reads below.
            this.Cursor = Cursors.WaitCursor;

            //ELM scan tool
            if (TormeTra.AcquisitionMethod == 1)
            {
                // Pause before touching the port.
                Thread.Sleep(500);
                // The open and setup sequence runs only when the parent window's serialPort1 is
                // closed; otherwise it is skipped and Connected is still set below.
                if (!((MainWindow)this.MdiParent).serialPort1.IsOpen)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Open may throw if the port name is missing or busy; the catch below
                        // reports it.
                        serialPort1.Open();
                        // An empty message still sends the line endings that SendString appends.
                        SendString("");
                        // A 2 second wait gives the tool time to answer before the first setup
                        // command.
                        Thread.Sleep(2000);
                        // Each setup command is followed by a 200 ms pause. SendString discards
                        // pending input before each write, so earlier replies are not mixed in.
                        SendString("AT WS");
                        Thread.Sleep(200);
                        SendString("AT SP 0");
                        Thread.Sleep(200);
                        SendString("AT CAF0");
                        Thread.Sleep(200);
                        // Clears replies to the setup commands that arrived during the waits, so
                        // ReadLine returns the AT DPN reply.
                        serialPort1.DiscardInBuffer();
                        // The protocol query's reply is read after a short pause.
                        SendString("AT DPN");
                        Thread.Sleep(200);
                        bstrReadTrim = serialPort1.ReadLine();
                        // Only the second character of the AT DPN reply is used as the protocol
                        // digit. If that character is not a digit, the conversion throws. The
                        // catch below then reports it and returns before Connected is set.
                        TormeTra.ElmProtocol = Convert.ToInt32(((bstrReadTrim).Substring(1, 1)));

                        timer1.Interval = 160;

                        // Protocol 3 gets an extra 525 ms added to each ReadELMChannel wait, plus
                        // a 3 s settle here. ReadELMChannel resets the delay to 0 after its first
                        // good read, so only that first read is slowed.
                        if (TormeTra.ElmProtocol == 3)
                        {
                            TormeTra.ELMRealTimeDelay = 525;
                            Thread.Sleep(3000);
                        }
                        else
                        {
                            TormeTra.ELMRealTimeDelay = 0;
                            Thread.Sleep(1000);
                        }
                        this.Cursor = Cursors.Default;
                    }
                    catch (Exception Er)
                    {
                        // A ReadLine that waits past the 2000 ms ReadTimeout also lands here, as
                        // do failures from Open and from the setup writes.
                        MessageBox.Show(Er.Message, "ELM327 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }
                // Reached both after a full setup and when the setup was skipped.
                TormeTra.Connected = true;
            }

            //Bosch scan tool
            else if (TormeTra.AcquisitionMethod == 2)
            {
                // Cleared so a stale status cannot be read as a failure from this attempt.
                Result = 0;
                this.Cursor = Cursors.WaitCursor;
                // If a link already exists, the whole block is skipped and the handler goes
                // straight to channel detection.
                if (!TormeTra.Connected)
                {
                    // The device dialog appears only when no device or library is known. Otherwise
                    // the stored DeviceID, ProtocolID, Flags and BaudRate from an earlier Connect
                    // are reused as they are.
                    if ((TormeTra.DeviceToUse == null) || (TormeTra.LibrayToLoad == null))
                    {
                        SelectionForm = new DeviceSelectionForm();
                        if (SelectionForm.ShowDialog(this) == DialogResult.OK)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            TormeTra.DeviceToUse = SelectionForm.SelectedDevice;
                            TormeTra.LibrayToLoad = SelectionForm.SelectedLibrary;

                            // The order is fixed: load the library, open the device, identify the
                            // protocol. Each step needs the one before it, and any nonzero result
                            // ends the handler.
                            Result = TormeTra.LoadDLL(TormeTra.LibrayToLoad);
                            if (Result != 0)
                            {
                                ErrorStr = "Unable to load library \"" + TormeTra.LibrayToLoad + "\".  Returned error code";
                                System.Windows.Forms.MessageBox.Show(ErrorStr, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            // OpenDevice writes the device handle into TormeTra.DeviceID, which
                            // the next two calls and Connect use.
                            Result = TormeTra.OpenDevice(ref TormeTra.DeviceID);
                            if (Result != 0)
                            {
                                ErrorStr1 = "Unable to open device \"" + TormeTra.DeviceToUse + "\".  Returned error code " + Result.ToString();
                                System.Windows.Forms.MessageBox.Show(ErrorStr1, "Driver error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Clearing DeviceToUse makes the next Connect show the selection
                                // dialog again; LibrayToLoad keeps its value.
                                TormeTra.DeviceToUse = null;
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            // IdentifyProtocol fills ProtocolID and Flags by reference; the later
                            // Connect call needs both.
                            Result = TormeTra.IdentifyProtocol(TormeTra.DeviceID
                                                      , ref TormeTra.ProtocolID
                                                      , TormeTra.ProtocolName
                                                      , ref TormeTra.Flags);
                            if (Result != 0)
                            {
                                ErrorStr2 = "Unable to identify protocol. Returned error code " + Result.ToString();
                                System.Windows.Forms.MessageBox.Show(ErrorStr2, "Tool Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // The opened device is closed before the selection is cleared, so
                                // a retry starts from a closed device.
                                TormeTra.CloseDevice(TormeTra.DeviceID);
                                TormeTra.DeviceToUse = null;
                                this.Cursor = Cursors.Default;
                                return;
                            }
                            // ProtocolID is used directly as an index into BaudRateArray to choose
                            // the link speed.
                            TormeTra.BaudRate = TormeTra.BaudRateArray[TormeTra.ProtocolID];
                            this.Cursor = Cursors.Default;
                        }
                        else
                        {
                            // Cancelling the dialog ends the handler without loading anything.
                            this.Cursor = Cursors.Default;
                            return;
                        }
                        // Reached only on the OK path, because every other branch above has
                        // already returned.
                        SelectionForm.Dispose();
                    }
                    // Connect writes the channel handle into TormeTra.ChanID, which every later
                    // SendPID and Disconnect uses.
                    Result = TormeTra.Connect(TormeTra.DeviceID, TormeTra.ProtocolID, TormeTra.Flags, TormeTra.BaudRate, ref TormeTra.ChanID);
                    if (Result != 0)
                    {
                        ErrorStr = "Unable to connect. Returned error code " + Result.ToString();
                        System.Windows.Forms.MessageBox.Show(ErrorStr, "Tool Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Connected is set before the message filter starts; the filter's status is
                    // only stored in Result.
                    TormeTra.Connected = true;
                    Result = TormeTra.StartMsgFilter(TormeTra.ChanID, TormeTra.ProtocolID);
                }
            }

            //OT1 sccan tool
            else if (TormeTra.AcquisitionMethod == 3)
            {
                // The program prompt and its 5 s wait are skipped when the user has chosen to
                // suppress them.
                if (!TormeTra.SuppressOT1ProgramPrompt)
                {
                    ot1Prompt = new OT1DashPrompt();
                    // Cancelling the prompt returns at once, before any port is opened.
                    if (ot1Prompt.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    this.Cursor = Cursors.WaitCursor;
                    ((MainWindow)this.MdiParent).menuItemSuppressOt1Prompt.Checked = !TormeTra.SuppressOT1ProgramPrompt;
                    // Rebinds the port name in case it changed while the prompt was open.
                    serialPortOT1.PortName = TormeTra.SerialPortName;
                    // 5 s wait after the prompt, before anything is sent on the OT1 port.
                    Thread.Sleep(5000);
                }
            }
            // Connect scan tool and configure DLL i/o (If needed)
            if (!TormeTra.ValidParameters)
            {
                // Channel detection runs only while TormeTra.ValidParameters is false. Each path
                // leaves the supported-PID bitmap in cResponse1[1] to cResponse1[3], and the bit
                // tests at the end turn it into DashGaugeValid.
                this.Cursor = Cursors.WaitCursor;
                // cResponse1 has 16 bytes, but the bit tests read only indices 1 to 3; index 0 is
                // not used for gauge support.
                cResponse1 = new byte[16];
                // detemine channel values
                PIDValue = 0;
                OT1Input = null;
                if (TormeTra.AcquisitionMethod == 1)
                {
                    // Requests the supported-PID bitmap, then waits 945 ms for the reply.
                    SendString("0100");

                    Thread.Sleep(945);
                    try
                    {
                        OT1Input = serialPort1.ReadLine();
                        // Keeps the reply without its first 6 and last 2 characters, then removes
                        // all whitespace. For a 20 character line, characters 6 to 17 are kept. A
                        // reply shorter than 8 characters throws, and the catch returns.
                        OT1Input = Regex.Replace(((OT1Input).Substring(6, (OT1Input).Length - 8)), @"\s+", "");
                    }
                    catch (Exception Er)
                    {
                        MessageBox.Show(Er.Message, "ELM327 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // The first three hex pairs of the trimmed reply become cResponse1[1] to
                    // cResponse1[3]; for example, "BE1FA8" gives 0xBE, 0x1F and 0xA8.
                    cResponse1[1] = Convert.ToByte(((OT1Input).Substring(0, 2)), 16);
                    cResponse1[2] = Convert.ToByte(((OT1Input).Substring(2, 2)), 16);
                    cResponse1[3] = Convert.ToByte(((OT1Input).Substring(4, 2)), 16);
                }
                else if (TormeTra.AcquisitionMethod == 2)
                {
                    // SendPID fills cResponse1 with the reply bytes and PIDValue with a value;
                    // only the bytes are used here.
                    Result = TormeTra.SendPID(TormeTra.ChanID
                                          , TormeTra.ProtocolID
                                          , TormeTra.SID_MODE_1
                                          , TormeTra.PID_AVAILABLE_PIDS_01_20
                                          , cResponse1
                                          , ref PIDValue
                                          , 1);
                }
                else if (TormeTra.AcquisitionMethod == 3)
                {
                    OT1Input = null;
                    temp = new byte[4];
                    // The port may still be open from an earlier Connect, so it is opened only
                    // when needed.
                    if (!serialPortOT1.IsOpen)
                    {
                        serialPortOT1.Open();
                    }
                    // Starts the handshake. After 500 ms the reply is expected to be at least 15
                    // bytes.
                    serialPortOT1.Write("\0\0$$");
                    //wait for a response
                    Thread.Sleep(500);
                    // read the SERIAL command message
                    i = serialPortOT1.BytesToRead;
                    // With fewer than 15 bytes waiting, the port is closed and the handler returns
                    // before anything is read.
                    if (i < 15)
                    {
                        System.Windows.Forms.MessageBox.Show("DLL not loaded - OT1 serial command message 15 bytes, received: " + i.ToString(), "Dashboard Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        serialPortOT1.Close();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Extra leading bytes are dropped so the read starts 15 bytes from the end;
                    // with 18 waiting, 3 are dropped.
                    if (i > 15)
                    {
                        for (j = 0; j < i - 15; j++)
                        {
                            serialPortOT1.ReadByte();
                        }
                    }
                    // read the ANY GOOD response
                    serialPortOT1.ReadByte();
                    serialPortOT1.ReadByte();
                    // read the CLI command response
                    for (i = 0; i < 4; i++)
                    {
                        // Each of the next four bytes becomes one character of the reply word. Of
                        // the 15 bytes, 2 are already read and 4 are read here; DiscardInBuffer
                        // then drops the remaining 9.
                        OT1Input += Convert.ToChar(Convert.ToUInt32(serialPortOT1.ReadByte().ToString()));
                    }
                    serialPortOT1.DiscardInBuffer();

                    // The bitmap is read only when the word matches; otherwise cResponse1[1] to
                    // [3] stay 0 and every gauge is marked invalid below.
                    if (OT1Input == "OBD2")
                    {
                        // Second command; after 100 ms one leading byte is consumed and then four
                        // bytes are read into temp.
                        serialPortOT1.Write("\x12\0\x82\x82");
                        Thread.Sleep(100);
                        i = serialPortOT1.BytesToRead;
                        // consume link
                        serialPortOT1.ReadByte();
                        for (i = 0; i < 4; i++)
                        {
                            temp[i] = (byte)serialPortOT1.ReadByte();
                        }
                        // The four bytes arrive in reverse order: temp[3] holds the first bitmap
                        // byte and temp[1] the third. temp[0] is not used.
                        cResponse1[1] = temp[3];
                        cResponse1[2] = temp[2];
                        cResponse1[3] = temp[1];
                    }
                    OT1Input = null;
                    //turn on Bluetooth modem
                    OT1Configuration(false);


                    //reset bluetooth modem
                    this.Cursor = Cursors.WaitCursor;
                    // The OT1Configuration call above opens the port again if needed, reads the
                    // configuration without writing it back, closes the port and waits 2.5 s; this
                    // adds a further 1.5 s before the library connects.
                    Thread.Sleep(1500);
                    // open DLL
                    MtsNumInputs = 0;

                    // MTSdllLoaded ensures mtsLoadDLL runs only once per run, however often
                    // Connect is pressed.
                    if (TormeTra.MTSdllLoaded == false)
                    {
                        TormeTra.mtsLoadDLL();
                        TormeTra.MTSdllLoaded = true;
                    }
                    // mtsConnect is given the port number, not the port name used by
                    // serialPortOT1.
                    TormeTra.mtsConnect(TormeTra.SerialPortNumber);

                    TormeTra.mtsGetNumberOfInputs(ref MtsNumInputs);
                    // Zero inputs after connecting counts as failure; the handler returns before
                    // Connected is set.
                    if (MtsNumInputs == 0)
                    {
                        MessageBox.Show("DLL not loaded - invalid modem port", "Dashboard Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Cursor = Cursors.Default;
                        return;
                    }
                    // Connected is set here only for method 3 paths that reach channel detection.
                    TormeTra.Connected = true;
                }
                // Gauge support comes from a bitmap of supported PIDs 01 to 20. cResponse1[1]
                // holds its first byte and cResponse1[2] its second. In the first byte 0x80 is PID
                // 01, so 0x08 is PID 05, coolant temperature. In the second byte 0x80 is PID 09,
                // so 0x20, 0x10, 0x08 and 0x02 are PIDs 0B, 0C, 0D and 0F; in the third, cResponse1[3],
                // 0x80 is PID 11. These are the PIDs the timer requests for gauges 2, 0, 1, 5 and 4.
                if ((cResponse1[2] & 0x10) == 0x10)
                {
                    // For example, cResponse1[2] of 0x18 (0x10 plus 0x08) marks gauges 0 and 1
                    // valid and gauges 2 and 5 invalid. Each flag is written in both branches, so
                    // nothing is left over from an earlier probe.
                    TormeTra.DashGaugeValid[0] = true;
                }
                else
                {
                    TormeTra.DashGaugeValid[0] = false;
                }
                if ((cResponse1[2] & 0x08) == 0x08)
                {
                    TormeTra.DashGaugeValid[1] = true;
                }
                else
                {
                    TormeTra.DashGaugeValid[1] = false;
                }
                if ((cResponse1[2] & 0x20) == 0x20)
                {
                    TormeTra.DashGaugeValid[2] = true;
                }
                else
                {
                    TormeTra.DashGaugeValid[2] = false;
                }
                // Gauge 3 is the only one tested against the first bitmap byte.
                if ((cResponse1[1] & 0x08) == 0x08)
                {
                    TormeTra.DashGaugeValid[3] = true;
                }
                else
                {
                    TormeTra.DashGaugeValid[3] = false;
                }
                // Gauge 4 is the only one tested against the third bitmap byte.
                if ((cResponse1[3] & 0x80) == 0x80)
                {
                    TormeTra.DashGaugeValid[4] = true;
                }
                else
                {
                    TormeTra.DashGaugeValid[4] = false;
                }
                if ((cResponse1[2] & 0x02) == 0x02)
                {
                    TormeTra.DashGaugeValid[5] = true;
                }
                else
                {
                    TormeTra.DashGaugeValid[5] = false;
                }

            }

            // Every path that gets this far starts polling at 10 ms. A Tick does nothing until
            // TormeTra.Connected is true.
            timer1.Interval = 10;
            timer1.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        //////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Dashboard_Leave(object sender, EventArgs e)
        {
            // The timer stops first so no Tick uses the link while it is being closed.
            timer1.Enabled = false;

            if (TormeTra.AcquisitionMethod == 1)
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
            }
            else if (TormeTra.AcquisitionMethod == 2)
            {
                if (TormeTra.Connected)
                {
                    TormeTra.Disconnect(TormeTra.ChanID);
                }
            }
            else if (TormeTra.AcquisitionMethod == 3)
            {
                if (TormeTra.Connected)
                {
                    TormeTra.mtsDisconnect();
                }
                // Puts back the enable flags that Dashboard_Enter saved before it turned every
                // gauge on.
                for (int i = 0; i < 6; i++)
                {
                    TormeTra.DashGaugeEnable[i] = PreviousGaugeSetup[i];
                }
            }
            // Cleared for every method, including any value other than 1 to 3.
            TormeTra.Connected = false;
        }

        //////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolStripButtonDisconnect_Click(object sender, System.EventArgs e)
        {
            // Same order as Leave: stop the timer, then close the link. Unlike Leave, the gauge
            // enable flags are not restored here.
            timer1.Enabled = false;

            if (TormeTra.AcquisitionMethod == 1)
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                // A 500 ms pause after closing, before the handler returns.
                Thread.Sleep(500);
            }
            else if (TormeTra.AcquisitionMethod == 2)
            {
                // Disconnect is called whether or not Connected is set, using whatever ChanID is
                // stored.
                TormeTra.Disconnect(TormeTra.ChanID);
            }
            else if (TormeTra.AcquisitionMethod == 3)
            {
                TormeTra.mtsDisconnect();
            }
            TormeTra.Connected = false;
        }

        //////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolStripButtonConfigure_Click(object sender, System.EventArgs e)
        {
            // Method 3 opens the program prompt; the other methods open the gauge configuration
            // dialog.
            if (TormeTra.AcquisitionMethod == 3)
            {
                OT1DashPrompt ot1Prompt = new OT1DashPrompt();
                // Show does not block, so the menu check below takes the suppress flag as it is
                // when the prompt opens, not after the user closes it.
                ot1Prompt.Show();
                ((MainWindow)this.MdiParent).menuItemSuppressOt1Prompt.Checked = !TormeTra.SuppressOT1ProgramPrompt;
            }
            else
            {
                // Opened modally; the handler continues only after the dialog closes.
                DashBoardConfiguration ConfigurationForm = new DashBoardConfiguration();
                ConfigurationForm.ShowDialog();
            }
        }

		/////////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadELMChannel(string PID, ref double Data, bool English)
        {
            // Sends one PID request, reads the reply, converts its hex data to an engine value and
            // writes it to Data. A short reply leaves Data unchanged; any other failure also stops
            // the timer.
            double bstrReadTrim1 = 0;
            string bstrReadTrim = null;
            // select a PID
            SendString(PID);
            // get data
            int Data1 = 0;
            // Fixed 200 ms wait plus the per-protocol delay; the UI thread is blocked for the
            // whole wait.
            Thread.Sleep(200);
            Thread.Sleep(TormeTra.ELMRealTimeDelay);
            try
            {
                // ReadLine waits up to the 2000 ms ReadTimeout; a timeout is caught by the general
                // handler below.
                bstrReadTrim = serialPort1.ReadLine();
                bstrReadTrim = Regex.Replace(((bstrReadTrim).Substring(6, (bstrReadTrim).Length - 8)), @"\s+", "");
                // The trimmed data bytes are read as one hex number; for "010C", a trimmed "1AF8"
                // gives 6904.
                Data1 = Convert.ToInt32(bstrReadTrim, 16);
            }
            catch (ArgumentOutOfRangeException)
            {
                // A reply too short for the Substring call returns silently; Data is not assigned,
                // so the caller keeps its previous value and the timer keeps running.
                return;
            }
            catch (Exception Er)
            {
                // Any other failure, such as a timeout or non-hex data, stops the timer so the
                // error is not raised again on every Tick.
                timer1.Enabled = false;
                MessageBox.Show(Er.Message, "Dashboard Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
                return;
            }
            // The extra delay set at Connect applies only until the first good reply.
            TormeTra.ELMRealTimeDelay = 0;
            // normalize data
            switch (PID.Substring(2, 2))
            {
                // The switch key is the PID's last two characters, for example "05" from "0105".
                // Data1 of 123 gives 83; in English units 1.8 × 83 + 32 gives 181.4.
                case "05": //coolant temperature
                    bstrReadTrim1 = Data1 - 40;
                    if (English)
                    {
                        bstrReadTrim1 = 1.8 * bstrReadTrim1 + 32;
                    }
                    break;
                // Data1 of 100 stays 100; in English units it becomes about 29.53.
                case "0B": //inlet manifold pressure
                    bstrReadTrim1 = Data1;
                    if (English)
                    {
                        bstrReadTrim1 *= 0.295333727;
                    }
                    break;
                case "0C": //rpm
                    // Data1 of 6904 gives 1726.
                    bstrReadTrim1 = Data1 / 4.0;
                    break;
                case "0D": //speed
                    // Data1 of 100 stays 100; in English units it becomes about 62.14.
                    bstrReadTrim1 = Data1;
                    if (English)
                    {
                        bstrReadTrim1 *= 0.6213712;
                    }
                    break;
                case "0F": //intake air temperature
                    // Same conversion as coolant temperature: subtract 40, then optionally scale
                    // by 1.8 and add 32.
                    bstrReadTrim1 = Data1 - 40;
                    if (English)
                    {
                        bstrReadTrim1 = 1.8 * bstrReadTrim1 + 32;
                    }
                    break;
                case "11": //tps
                    // The division is done in int arithmetic before the double assignment, so
                    // Data1 of 128 gives 12800 / 255 = 50, not 50.2.
                    bstrReadTrim1 = 100 * Data1 / 255;
                    break;
                // Any other PID leaves the result at 0, which is still written to Data.
                default:
                    break;
            }
            // update the display controls
            Data = bstrReadTrim1;
        }

		/////////////////////////////////////////////////////////////////////////////////////
        // Function: Sends a command to the port
        //
        // Param: message - Command to send
        /////////////////////////////////////////////////////////////////////////////////////
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SendString(string message)
        {
            // clean up
            serialPort1.DiscardInBuffer();
            // Send the text straight out the port
            serialPort1.WriteLine(message + Environment.NewLine);
            // Anything received before this call is gone, and a ReadLine afterwards sees only
            // what arrives later.

        }
        /////////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, System.EventArgs e)
        {

            // Does nothing until a Connect path has set Connected; the panel is not redrawn while
            // disconnected.
            if (TormeTra.Connected)
            {
                switch (TormeTra.AcquisitionMethod)
                {
                    // A method of 0 only shows a message; values above 3 match no case and go
                    // straight to the redraw.
                    case 0:
                        {
                            MessageBox.Show("No scan tool method specified", "Timer1_tick", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            break;
                        }
                    // Each enabled and valid gauge costs at least 200 ms of blocking in
                    // ReadELMChannel, so six gauges hold the UI for at least 1.2 s per Tick.
                    case 1:
                        {
                            //ELM Scan tool method
                            //tachometer
                            if ((TormeTra.DashGaugeEnable[0]) & (TormeTra.DashGaugeValid[0]))
                            {
                                ReadELMChannel("010C", ref DataValue, TormeTra.English);
                                // The tach is set in thousands, so 1726 is shown as 1.726.
                                edgeInstrumentPanel1.tach.SetCurrentValue(DataValue / 1000);
                            }
                            //speedometer
                            if ((TormeTra.DashGaugeEnable[1]) & (TormeTra.DashGaugeValid[1]))
                            {
                                ReadELMChannel("010D", ref DataValue, TormeTra.English);
                                edgeInstrumentPanel1.speedometer.SetCurrentValue(DataValue);
                            }
                            //IMAP
                            if ((TormeTra.DashGaugeEnable[2]) & (TormeTra.DashGaugeValid[2]))
                            {
                                ReadELMChannel("010B", ref DataValue, TormeTra.English);
                                edgeInstrumentPanel1.IMAP.SetCurrentValue(DataValue);
                            }
                            //water temperature
                            if ((TormeTra.DashGaugeEnable[3]) & (TormeTra.DashGaugeValid[3]))
                            {
                                ReadELMChannel("0105", ref DataValue, TormeTra.English);
                                edgeInstrumentPanel1.temperature.SetCurrentValue(DataValue);
                            }
                            //ATP
                            if ((TormeTra.DashGaugeEnable[4]) & (TormeTra.DashGaugeValid[4]))
                            {
                                ReadELMChannel("0111", ref DataValue, TormeTra.English);
                                edgeInstrumentPanel1.ATP.SetCurrentValue(DataValue);
                            }
                            if ((TormeTra.DashGaugeEnable[5]) & (TormeTra.DashGaugeValid[5]))
                            {
                                //AAT
                                ReadELMChannel("010F", ref DataValue, TormeTra.English);
                                edgeInstrumentPanel1.AAT.SetCurrentValue(DataValue);
                            }
                        }
                        break;
                    // Same six gauges as method 1, in the same order, each read through SendPID on
                    // the stored channel.
                    case 2:
                        {
                            //BOSCH Scan tool method
                            if ((TormeTra.DashGaugeEnable[0]) & (TormeTra.DashGaugeValid[0]))
                            {
                                // Tachometer
                                Result = TormeTra.SendPID(TormeTra.ChanID
                                      , TormeTra.ProtocolID
                                      , TormeTra.SID_MODE_1
                                      , TormeTra.PID_ENGINE_RPM
                                      , DataArray
                                      , ref DataValue
                                      , 1);
                                // Like method 1, the tach takes the value divided by 1000.
                                edgeInstrumentPanel1.tach.SetCurrentValue(DataValue/1000);
                            }
                            if ((TormeTra.DashGaugeEnable[1]) & (TormeTra.DashGaugeValid[1]))
                            {
                                // Speedometer 
                                Result = TormeTra.SendPID(TormeTra.ChanID
                                      , TormeTra.ProtocolID
                                      , TormeTra.SID_MODE_1
                                      , TormeTra.PID_VEHICLE_SPEED
                                      , DataArray
                                      , ref DataValue
                                      , 1);
                                edgeInstrumentPanel1.speedometer.SetCurrentValue(DataValue);
                            }
                            if ((TormeTra.DashGaugeEnable[2]) & (TormeTra.DashGaugeValid[2]))
                            {
                                //IMAP
                                Result = TormeTra.SendPID(TormeTra.ChanID
                                      , TormeTra.ProtocolID
                                      , TormeTra.SID_MODE_1
                                      , TormeTra.PID_INTAKE_MAP
                                      , DataArray
                                      , ref DataValue
                                      , 1);
                                edgeInstrumentPanel1.IMAP.SetCurrentValue(DataValue);
                            }
                            if ((TormeTra.DashGaugeEnable[3]) & (TormeTra.DashGaugeValid[3]))
                            {
                                //Water temperature
                                Result = TormeTra.SendPID(TormeTra.ChanID
                                      , TormeTra.ProtocolID
                                      , TormeTra.SID_MODE_1
                                      , TormeTra.PID_COOLANT_TEMP
                                      , DataArray
                                      , ref DataValue
                                      , 1);
                                edgeInstrumentPanel1.temperature.SetCurrentValue(DataValue);
                            }
                            // The literal 17 is 0x11, the PID the method 1 path requests as
                            // "0111".
                            if ((TormeTra.DashGaugeEnable[4]) & (TormeTra.DashGaugeValid[4]))
                            {
                                //ATP
                                Result = TormeTra.SendPID(TormeTra.ChanID
                                      , TormeTra.ProtocolID
                                      , TormeTra.SID_MODE_1
                                      , 17
                                      , DataArray
                                      , ref DataValue
                                      , 1);
                                edgeInstrumentPanel1.ATP.SetCurrentValue(DataValue);
                            }
                            if ((TormeTra.DashGaugeEnable[5]) & (TormeTra.DashGaugeValid[5]))
                            { // AAT
                                Result = TormeTra.SendPID(TormeTra.ChanID
                                        , TormeTra.ProtocolID
                                        , TormeTra.SID_MODE_1
                                        , TormeTra.PID_AIR_INTAKE_TEMP
                                        , DataArray
                                        , ref DataValue
                                        , 1);
                                edgeInstrumentPanel1.AAT.SetCurrentValue(DataValue);
                            }
                        }
                        break;
                    // One mtsReadData call fetches all channels; the six gauges then scale entries
                    // 0 to 5 without any further I/O.
                    case 3:
                        {

                            // OT1 methods
                            //monitor bluetooth modem characteristics
                            // send the read data command
                            TormeTra.mtsClearRxBuffer();
                            // A 15 ms pause between clearing the receive buffer and the read, so
                            // older data is not read.
                            Thread.Sleep(15);
                            // Data is the int[32] field; the tick uses only the first six entries.
                            TormeTra.mtsReadData(Data);
                            // rpm
                            if ((TormeTra.DashGaugeEnable[0]) & (TormeTra.DashGaugeValid[0]))
                            {
                                // The channel IDs passed here (1, 7, 6, 8, 2, 9) are the same
                                // values OT1Configuration writes into OT1Config[2] to [12] when
                                // asked to write. For example, Data[0] of 172 gives 1720, shown as
                                // 1.72.
                                DataValue = ProcessOT1Channel(Data[0], 1, TormeTra.English);
                                edgeInstrumentPanel1.tach.SetCurrentValue(DataValue / 1000);
                            }
                            // speedometer
                            if ((TormeTra.DashGaugeEnable[1]) & (TormeTra.DashGaugeValid[1]))
                            {
                                // Channel 7 scaling: 400 gives about 99.71, or about 61.96 in
                                // English units.
                                DataValue = ProcessOT1Channel(Data[1], 7, TormeTra.English);
                                edgeInstrumentPanel1.speedometer.SetCurrentValue(DataValue);
                            }
                            // INTAKE MAP
                            if ((TormeTra.DashGaugeEnable[2]) & (TormeTra.DashGaugeValid[2]))
                            {
                                DataValue = ProcessOT1Channel(Data[2], 6, TormeTra.English);
                                edgeInstrumentPanel1.IMAP.SetCurrentValue(DataValue);
                            }
                            // Temperature
                            if ((TormeTra.DashGaugeEnable[3]) & (TormeTra.DashGaugeValid[3]))
                            {
                                // Channel 8: 200 gives 49.8534 − 40 = 9.8534, or about 49.74 in
                                // English units.
                                DataValue = ProcessOT1Channel(Data[3], 8, TormeTra.English);
                                edgeInstrumentPanel1.temperature.SetCurrentValue(DataValue);
                            }
                            // pedal Position
                            if ((TormeTra.DashGaugeEnable[4]) & (TormeTra.DashGaugeValid[4]))
                            {
                                DataValue = ProcessOT1Channel(Data[4], 2, TormeTra.English);
                                edgeInstrumentPanel1.ATP.SetCurrentValue(DataValue);
                            }
                            // IAT
                            if ((TormeTra.DashGaugeEnable[5]) & (TormeTra.DashGaugeValid[5]))
                            {
                                DataValue = ProcessOT1Channel(Data[5], 9, TormeTra.English);
                                edgeInstrumentPanel1.AAT.SetCurrentValue(DataValue);
                            }
                        }
                            break;
                }
                // Redraw happens once per Tick, after every gauge has been updated.
                edgeInstrumentPanel1.UpdateDraw();
            }
        }

		/////////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Dashboard_Activated(object sender, System.EventArgs e)
        {
            // Each time the form is activated, the ports take TormeTra's current name and baud
            // rate, so changes made in other windows apply at the next Connect.
            serialPort1.BaudRate = TormeTra.SerialPortBaudRate;
            serialPort1.PortName = TormeTra.SerialPortName;
            serialPortOT1.PortName = TormeTra.SerialPortName;
        }


        /////////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OT1Configuration(bool Write)
        {
            // Runs the same 15 byte handshake as the Connect path. When the reply word matches, it
            // reads the 38 byte configuration and then either writes six channel IDs back or
            // decodes it into TormeTra's channel tables. It always ends by sending a final command
            // and closing serialPortOT1.
            this.Cursor = Cursors.WaitCursor;
            string OT1Input = null;
            if (!serialPortOT1.IsOpen)
            {
                serialPortOT1.Open();
            }
            // The first command differs from the one in the Connect handshake; the reply layout
            // checked below is the same.
            serialPortOT1.Write("\x12\0$$");
            //wait for a response
            Thread.Sleep(500);
            // read the SERIAL command message
            int Length = serialPortOT1.BytesToRead;
            // With fewer than 15 bytes waiting, the port is closed and the method returns before
            // reading anything.
            if (Length < 15)
            {
                System.Windows.Forms.MessageBox.Show("OT1 serial command (15 bytes) not received: " + Length.ToString(), "OT1 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                serialPortOT1.Close();
                return;
            }
            // Surplus leading bytes are dropped so exactly 15 remain; with 17 waiting, 2 are
            // dropped.
            if (Length > 15)
            {
                for (int i = 0; i < Length - 15; i++)
                {
                    serialPortOT1.ReadByte();
                }
            }
            // read the ANY GOOD response
            serialPortOT1.ReadByte();
            serialPortOT1.ReadByte();
            // read the CLI command response
            int j;
            for (j = 0; j < 4; j++)
            {
                // Same as in Connect: 2 bytes are read, 4 become characters, and the remaining 9
                // are discarded below.
                OT1Input += Convert.ToChar(Convert.ToUInt32(serialPortOT1.ReadByte().ToString()));
            }
            serialPortOT1.DiscardInBuffer();
            // A different word skips both reading and writing the configuration, but the final
            // command and close below still run.
            if (OT1Input == "OBD2")
            {
                serialPortOT1.Write("\x12\0\x82\x82");
                Thread.Sleep(100);

                // The 38 configuration bytes are expected 100 ms after the second command.
                ReadOT1Configuration();
                if (Write)
                {
                    // Sets the low byte of channels 0 to 5 to the IDs the Tick uses; the high
                    // bytes at the odd offsets are left as read.
                    OT1Config[2] = 0x01;
                    OT1Config[4] = 0x07;
                    OT1Config[6] = 0x06;
                    OT1Config[8] = 0x08;
                    OT1Config[10] = 0x02;
                    OT1Config[12] = 0x09;
                    // Bytes 34 to 37 are zeroed before the block is sent back.
                    for (j = 0; j < 4; j++)
                    {
                        OT1Config[j + 34] = 0x00;
                    }
                    // Sends the whole modified block, one byte at a time.
                    WriteOT1Configuration();
                }
                else
                {
                    // When not writing, the block read above is only decoded into TormeTra's
                    // channel tables.
                    DecodeOT1Configuration();
                }
            }
            OT1Input = null;
            //turn on Bluetooth modem
            serialPortOT1.Write("\0\0&&");
            // The port is closed after the final command, then a 2.5 s pause follows before the
            // cursor is restored.
            serialPortOT1.Close();
            Thread.Sleep(2500);
            this.Cursor = Cursors.Default;
        }

        /////////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ReadOT1Configuration()
        {
            // Reads exactly 38 bytes into OT1Config. serialPortOT1 keeps the default infinite
            // ReadTimeout, so each ReadByte waits until a byte arrives.
            for (int j = 0; j < 38; j++)
            {
                OT1Config[j] = (byte)serialPortOT1.ReadByte();
            }
        }

        /////////////////////////////////////////////////////////////////////////////////////
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteOT1Configuration()
        {
            // Sends OT1Config one byte at a time with a 50 ms gap, so the 38 bytes take about 1.9
            // s.
            for (int j = 0; j < 38; j++)
            {
                serialPortOT1.Write(OT1Config, j, 1);
                Thread.Sleep(50);
            }
        }

        /////////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DecodeOT1Configuration()
        {
            // Each of the 8 channel IDs is a 16-bit little-endian value: channel i takes its low
            // byte from offset 2i+2 and its high byte from 2i+3. Channel 0 uses bytes 2 and 3, and
            // channel 7 uses bytes 16 and 17; bytes 0x07, 0x00 give ID 7.
            for (int i = 0; i < 8; i++)
            {
                TormeTra.ChannelID[i] = ((uint)((OT1Config[2 * i + 3]) << 8) + OT1Config[2 * i + 2]);
                // The ID is used directly as an index into NormalizedPIDs; name, limits and ID
                // string all come from that one entry.
                TormeTra.ChannelNames[i] = TormeTra.NormalizedPIDs[TormeTra.ChannelID[i]].Description;
                // The unit flag chooses English or metric limits, and both are truncated to int.
                if (TormeTra.English)
                {
                    TormeTra.ChannelMin[i] = (int)TormeTra.NormalizedPIDs[TormeTra.ChannelID[i]].EnglishMin;
                    TormeTra.ChannelMax[i] = (int)TormeTra.NormalizedPIDs[TormeTra.ChannelID[i]].EnglishMax;
                }
                else
                {
                    TormeTra.ChannelMin[i] = (int)TormeTra.NormalizedPIDs[TormeTra.ChannelID[i]].MetricMin;
                    TormeTra.ChannelMax[i] = (int)TormeTra.NormalizedPIDs[TormeTra.ChannelID[i]].MetricMax;
                }
                // The ID string is set to the same Description as the channel name.
                TormeTra.ChannelIDString[i] = TormeTra.NormalizedPIDs[TormeTra.ChannelID[i]].Description;
            }
        }

        /////////////////////////////////////////////////////////////////////////////////////

        [MethodImpl(MethodImplOptions.NoInlining)]
        private double ProcessOT1Channel(int DataInteger, uint ChannnelID, bool English)
        {
            // Scales a raw channel value by channel ID. Several groups of IDs share the same
            // formula, and some convert to English units when the flag is set. An ID with no case,
            // such as 0 or anything above 102, returns 0.
            double PIDValue = 0;
            switch (ChannnelID)
            {
                case 1:
                    // The multiply is done in int before the double assignment; 172 gives 1720.
                    PIDValue = DataInteger * 10;	//Engine - RPM of the vehicle RPM
                    break;
                case 2:
                    PIDValue = DataInteger * 0.097752; //MAF Value Mass air flow %
                    break;
                case 3:
                    PIDValue = (DataInteger) * 0.097752; //EGR position  - Percent relative position of the EGR valve %
                    break;
                case 4:
                    PIDValue = DataInteger * 0.124633 - 64; //"Engine - timing ignition advance for #1 cylinder" Ignition advance for cylinder #1 degrees
                    break;
                case 5:
                    // 100 gives 64.0616, or about 8.47 with the English factor.
                    PIDValue = DataInteger * 0.640616; //Vehicle speed
                    if (English)
                    {
                        PIDValue = PIDValue * 0.132277357;
                    }
                    break;
                case 6:
                    PIDValue = DataInteger * 0.249267; //MAP IN  manifold absolute pressure (inlet) kPa
                    if (English)
                    {
                        PIDValue = PIDValue * 0.295333727;
                    }
                    break;
                case 7:
                    PIDValue = DataInteger * 0.249266862;
                    if (English)
                    {
                        PIDValue = PIDValue * 0.6213712;
                    }
                    break;
                case 8:
                    // Cases 8, 9 and 42 use the same scale, offset and English conversion; 200
                    // gives about 9.85, or about 49.74 in English units.
                    PIDValue = DataInteger * 0.249267 - 40;
                    if (English)
                    {
                        PIDValue = 1.8 * PIDValue + 32;
                    }
                    break;
                case 9:
                    PIDValue = DataInteger * 0.249267 - 40;
                    if (English)
                    {
                        PIDValue = 1.8 * PIDValue + 32;
                    }
                    break;
                case 10:
                    PIDValue = DataInteger;
                    break;
                case 11:
                    PIDValue = DataInteger;
                    break;
                case 12:
                    PIDValue = DataInteger;
                    break;
                case 13:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 14:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 15:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 16:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 17:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 18:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 19:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 20:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 21:
                    PIDValue = DataInteger * 0.747801;
                    if (English)
                    {
                        PIDValue = PIDValue * 0.1450377;
                    }
                    break;
                case 22:
                    PIDValue = DataInteger * 5.06087;
                    if (English)
                    {
                        PIDValue = PIDValue * 0.1450377;
                    }
                    break;
                case 23:
                    PIDValue = DataInteger * 640.615836;
                    if (English)
                    {
                        PIDValue = PIDValue * 0.1450377;
                    }
                    break;
                case 24:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 25:
                    PIDValue = DataInteger * 0.784702;
                    break;
                case 26:
                    PIDValue = DataInteger * 0.097752; //Fuel pressure
                    break;
                case 27:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 28:
                    PIDValue = DataInteger * 0.097752;
                    break;
                case 29:
                    PIDValue = DataInteger * 0.097752;
                    break;
                case 30:
                    PIDValue = DataInteger * 0.097752;
                    break;
                case 31:
                    PIDValue = DataInteger * 0.097752;
                    break;
                case 32:
                    PIDValue = DataInteger * 0.097752;
                    break;
                case 33:
                    PIDValue = DataInteger * 0.097752;
                    break;
                case 34:
                    PIDValue = DataInteger * 0.097752;
                    break;
                case 35:
                    PIDValue = DataInteger * 0.097752;
                    break;
                case 36:
                    // 512 gives 8199.507456 − 8192 = 7.507456, and the English factor then scales
                    // that value.
                    PIDValue = DataInteger * 16.014663 - 8192;
                    if (English)
                    {
                        PIDValue = PIDValue * 0.004014742;
                    }
                    break;
                case 37:
                    PIDValue = DataInteger;
                    break;
                case 38:
                    PIDValue = DataInteger;
                    break;
                case 39:
                    PIDValue = DataInteger;
                    break;
                case 40:
                    PIDValue = DataInteger * 0.097752;
                    break;
                case 41:
                    PIDValue = DataInteger * 0.249267;
                    if (English)
                    {
                        PIDValue = PIDValue * 0.295333727;
                    }
                    break;
                case 42:
                    PIDValue = DataInteger * 0.249267 - 40;
                    if (English)
                    {
                        PIDValue = 1.8 * PIDValue + 32;
                    }
                    break;
                case 43:
                    PIDValue = DataInteger * 0.064062;
                    break;
                case 44:
                    PIDValue = DataInteger;
                    break;
                case 45:
                    PIDValue = DataInteger;
                    break;
                case 46:
                    PIDValue = DataInteger * 65.061584;
                    if (English)
                    {
                        PIDValue *= 0.6213712;
                    }
                    break;
                case 47:
                    PIDValue = DataInteger;
                    break;
                case 48:
                    PIDValue = DataInteger * 65.061584;
                    if (English)
                    {
                        PIDValue *= 0.6213712;
                    }
                    break;
                case 49:
                    PIDValue = DataInteger;
                    break;
                case 50:
                    PIDValue = DataInteger;
                    break;
                case 51:
                    PIDValue = DataInteger * 0.001246;
                    break;
                case 52:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 53:
                    PIDValue = DataInteger * 0.001246;
                    break;
                case 54:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 55:
                    PIDValue = DataInteger * 0.001246;
                    break;
                case 56:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 57:
                    PIDValue = DataInteger * 0.001246;
                    break;
                case 58:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 59:
                    PIDValue = DataInteger * 0.001246;
                    break;
                case 60:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 61:
                    PIDValue = DataInteger * 0.001246;
                    break;
                case 62:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 63:
                    PIDValue = DataInteger * 0.001246;
                    break;
                case 64:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 65:
                    PIDValue = DataInteger * 0.001246;
                    break;
                case 66:
                    PIDValue = DataInteger * 0.194741 - 100;
                    break;
                case 67:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 68:
                    // The even cases from 68 to 82 multiply in int before conversion, so any
                    // DataInteger above 274649 overflows int.
                    PIDValue = DataInteger * 7819;
                    break;
                case 69:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 70:
                    PIDValue = (DataInteger * 7819);
                    break;
                case 71:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 72:
                    PIDValue = (DataInteger * 7819);
                    break;
                case 73:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 74:
                    PIDValue = (DataInteger * 7819);
                    break;
                case 75:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 76:
                    PIDValue = (DataInteger * 7819);
                    break;
                case 77:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 78:
                    PIDValue = (DataInteger * 7819);
                    break;
                case 79:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 80:
                    PIDValue = (DataInteger * 7819);
                    break;
                case 81:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 82:
                    PIDValue = (DataInteger * 7819);
                    break;
                case 83:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 84:
                    // The even cases from 84 to 98 share this formula; 512 gives 128.12288 − 128 =
                    // 0.12288.
                    PIDValue = DataInteger * 0.25024 - 128;
                    break;
                case 85:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 86:
                    PIDValue = DataInteger * 0.25024 - 128;
                    break;
                case 87:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 88:
                    PIDValue = DataInteger * 0.25024 - 128;
                    break;
                case 89:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 90:
                    PIDValue = DataInteger * 0.25024 - 128;
                    break;
                case 91:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 92:
                    PIDValue = DataInteger * 0.25024 - 128;
                    break;
                case 93:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 94:
                    PIDValue = DataInteger * 0.25024 - 128;
                    break;
                case 95:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 96:
                    PIDValue = DataInteger * 0.25024 - 128;
                    break;
                case 97:
                    PIDValue = DataInteger * 0.001954;
                    break;
                case 98:
                    PIDValue = DataInteger * 0.25024 - 128;
                    break;
                case 99:
                    PIDValue = DataInteger * 6.406158 - 40;
                    if (English)
                    {
                        PIDValue = 1.8 * PIDValue + 32;
                    }
                    break;
                case 100:
                    PIDValue = (DataInteger * 6.406158 - 40);
                    if (English)
                    {
                        PIDValue = 1.8 * PIDValue + 32;
                    }
                    break;
                case 101:
                    PIDValue = DataInteger * 6.406158 - 40;
                    if (English)
                    {
                        PIDValue = 1.8 * PIDValue + 32;
                    }
                    break;
                case 102:
                    PIDValue = DataInteger * 6.406158 - 40;
                    if (English)
                    {
                        PIDValue = 1.8 * PIDValue + 32;
                    }
                    break;
            }
            // PIDValue stays 0 for IDs with no matching case.
            return PIDValue;
        }

        /// <summary>
        /// For method 3, the current gauge enable flags are saved and every gauge is turned on;
        /// Dashboard_Leave restores the saved flags. Other methods leave the flags untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Dashboard_Enter(object sender, EventArgs e)
        {
            //if bluetooth modem save available data and make everything available
            if (TormeTra.AcquisitionMethod == 3)
            {
                for (int i = 0; i < 6; i++)
                {
                    PreviousGaugeSetup[i] = TormeTra.DashGaugeEnable[i];
                    // The save happens before the overwrite, so the values Leave restores are the
                    // ones the user set.
                    TormeTra.DashGaugeEnable[i] = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the panel graphics, the same call ReinitializeInstrumentPanlel makes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            edgeInstrumentPanel1.InitializeGraph();
        }

    }
}
