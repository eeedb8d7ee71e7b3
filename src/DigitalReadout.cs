/*
 * Drives an eight-channel numeric readout panel built on a chart2dnet ChartView: on each tick of a
 * Windows Forms timer it gets one sample per channel, scales it, and writes it into large text
 * boxes, with minimum and maximum boxes that several modes keep updated. The constructor builds
 * the controls. InitializeGraph creates the MccDaq board object and names and colours the chosen
 * channels, and board reads on later ticks depend on it having run. Each tick is gated by
 * startStop and then branches on thermo, rawData and TormeTra.AcquisitionMethod. The branches
 * cover analog counts read from the board, values held in shared TormeTra arrays, values fetched
 * through TormeTra.SendPID, thermocouple temperatures, or samples cycled from the eight
 * savedRawDat queues. The per-channel arrays DataVal, convertVal and scaleData are reused across
 * ticks, and the public MIN, MAX, calibrated and scaledADcount arrays set by callers decide how
 * counts become shown values.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using MccDaq;
using com.quinncurtis.chart2dnet;

namespace CaldeBex
{
    /// <summary>
    /// Derives from ChartView so the readout is hosted as a chart control and can call the
    /// inherited UpdateDraw at the end of each tick. All per-channel state lives in fixed
    /// eight-element arrays indexed by channel 0 to 7, and each channel has its own named text
    /// boxes, so the code reaches channels through switch statements and repeated blocks rather
    /// than loops over controls. A change to the channel count has to touch every array
    /// initializer, every switch and every repeated block together.
    /// </summary>
    public class DigitalReadout : com.quinncurtis.chart2dnet.ChartView
    {
        /// <summary>
        /// Filled by checkResolution with the width and height of a screen working area; its X and
        /// Y stay at zero because only Width and Height are ever assigned.
        /// </summary>
        System.Drawing.Rectangle rect = new System.Drawing.Rectangle();

        /// <summary>
        /// Timer whose Tick drives every read and display update through timer1_Tick.
        /// InitializeComponent only wires the handler and sets no Interval, so the Windows Forms
        /// default applies unless a caller sets one. Nothing in this class starts the timer; replay
        /// mode stops it when stop reaches saveDataStopper.
        /// </summary>
        public System.Windows.Forms.Timer timer1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Gate checked at the top of each tick: only the value 0 lets a tick read or display data.
        /// It starts at 1 and this class never changes it, so ticks only redraw until a caller sets
        /// it to 0.
        /// </summary>
        public int startStop = 1;
        public int dataColl;
        /// <summary>
        /// Selects the data source on each tick: 1 takes live data (board, TormeTra arrays or
        /// SendPID), 0 replays samples from the savedRawDat queues. Any other value makes a tick
        /// skip both branches and only redraw.
        /// </summary>
        public int rawData = 1;
        /// <summary>
        /// When true, ticks go through getTempDisplay and read thermocouple channels with TIn; when
        /// false, the analog and TormeTra paths in timer1_Tick run. InitializeGraph also uses it to
        /// choose whether tempChanSelected or able decides which channels get names and colours.
        /// </summary>
        public bool thermo;
        /// <summary>
        /// Board number handed to the MccBoard constructor in InitializeGraph. Changing it later
        /// has no effect until InitializeGraph runs again, because DaqBoard is built only there.
        /// </summary>
        public int boardNum;
        /// <summary>
        /// Created only in InitializeGraph and null until then, so a tick that reaches AIn or TIn
        /// before InitializeGraph has run throws a NullReferenceException.
        /// </summary>
        private MccDaq.MccBoard DaqBoard;

        /// <summary>
        /// Input range passed to every AIn call in acquisition method 0. The scaling formulas work
        /// on counts only and never read it, so changing it changes what a count means without
        /// changing how the count is converted.
        /// </summary>
        public MccDaq.Range range;

        /// <summary>
        /// Tick counter for replay mode. Each replay tick compares it with saveDataStopper and then
        /// increments it, in both timer1_Tick and getTempDisplay.
        /// </summary>
        public int stop;
        /// <summary>
        /// Out buffer for DaqBoard.TIn. Each selected channel's reading passes through it and is
        /// copied into themalDataVal before the next channel overwrites it.
        /// </summary>
        private float getTempValue;

        /// <summary>
        /// Per-channel thermocouple values: live TIn readings in getTempDisplay, or samples taken
        /// from the savedRawDat queues when replaying in thermo mode.
        /// </summary>
        private double[] themalDataVal = new double[8];

        /// <summary>
        /// Raw counts written by AIn in acquisition method 0, one per channel, then fed into the
        /// count-to-value formulas. Other methods leave it untouched, so it keeps the last method-0
        /// readings.
        /// </summary>
        private ushort[] DataVal = new ushort[8];
        private double[] data = new double[8];
        /// <summary>
        /// Intermediate result of the scaling formulas for each channel, recomputed from scratch on
        /// every conversion and read only by the scaleData line that follows each assignment.
        /// </summary>
        private double[] convertVal = new double[8];

        /// <summary>
        /// Values the readout boxes show. An entry is overwritten only when that channel's
        /// conversion runs. A channel skipped on a tick keeps its previous value, which is 0 at
        /// start, and that value is still written to its box. Skipped channels include an
        /// unselected thermocouple channel or one whose calibrated flag is neither 0 nor 1.
        /// </summary>
        private double[] scaleData = new double[8];

        /// <summary>
        /// Count bounds used when calibrated[i] is 1: a count equal to scaledADcountMIN maps to
        /// MIN[i] and one equal to scaledADcountMAX maps to MAX[i]. If the two are equal the
        /// denominator is zero. The double division then gives an infinite value that the clamps
        /// pull to MIN or MAX. It gives NaN instead, which the clamps leave as it is, when the
        /// count equals them too.
        /// </summary>
        public ushort[] scaledADcountMIN = new ushort[] { 2048, 2048, 2048, 2048, 2048, 2048, 2048, 2048 };
        public ushort[] scaledADcountMAX = new ushort[] { 4095, 4095, 4095, 4095, 4095, 4095, 4095, 4095 };

        /// <summary>
        /// Per-channel choice of count formula in acquisition method 0 and its replay: 0 uses the
        /// fixed 2048 to 4095 count span without clamping, and 1 uses scaledADcountMIN and
        /// scaledADcountMAX and clamps the result to MIN..MAX. Any other value runs neither formula
        /// and leaves that channel's scaleData unchanged.
        /// </summary>
        public int[] calibrated = new int[8] { 0,0,0,0,0,0,0,0};

        /// <summary>
        /// Per-channel value bounds. In the count formulas the low end of the count span maps to
        /// MIN and the high end to MAX; in the thermocouple path they act only as clamp limits.
        /// Their initial values equal the count span, so until a caller sets them an uncalibrated
        /// count shows roughly as itself. For example, 3071 gives convertVal 4095*1023/2047 =
        /// 2046.5, then 2048 + 2047*2046.5/4095 = 3071. The difference MAX - MIN is computed in int
        /// before it meets any double.
        /// </summary>
        public int[] MIN = new int[] { 2048, 2048, 2048, 2048, 2048, 2048, 2048, 2048 };
        public int[] MAX = new int[] { 4095, 4095, 4095, 4095, 4095, 4095, 4095, 4095 };

        /// <summary>
        /// Temperature scale passed to every TIn call, Fahrenheit unless a caller changes it. MIN
        /// and MAX for thermocouple channels must be given in the same scale because they clamp the
        /// returned temperatures directly.
        /// </summary>
        public MccDaq.TempScale scaleType = MccDaq.TempScale.Fahrenheit;
        
        /// <summary>
        /// Replay stop point compared with stop on each replay tick. At -1 the counter, which
        /// starts at 0 and only counts up between resets, does not meet it, so replay cycles
        /// through the queues until the timer is stopped some other way.
        /// </summary>
        public int saveDataStopper = -1;
        /// <summary>
        /// Thermocouple channel selection: getTempDisplay calls TIn only for channels marked true,
        /// and InitializeGraph names and colours the same channels when thermo is set.
        /// </summary>
        public bool[] tempChanSelected = new bool[8];

        /// <summary>
        /// One queue of saved samples per channel for replay. Every replay tick takes the head of
        /// each queue and enqueues it again at the tail, so the queues rotate without shrinking and
        /// replay loops back to the first sample after as many ticks as queue 0 holds. Items are
        /// unboxed with a (double) cast, so each must be a boxed double; a boxed int or float
        /// throws InvalidCastException.
        /// </summary>
        public System.Collections.Queue savedRawDat0 = new System.Collections.Queue();
        public System.Collections.Queue savedRawDat1 = new System.Collections.Queue();
        public System.Collections.Queue savedRawDat2 = new System.Collections.Queue();
        public System.Collections.Queue savedRawDat3 = new System.Collections.Queue();
        public System.Collections.Queue savedRawDat4 = new System.Collections.Queue();
        public System.Collections.Queue savedRawDat5 = new System.Collections.Queue();
        public System.Collections.Queue savedRawDat6 = new System.Collections.Queue();
        public System.Collections.Queue savedRawDat7 = new System.Collections.Queue();

        /// <summary>
        /// Enable flags read only by InitializeGraph in analog mode, to decide which channels get a
        /// name and colours; acquisition method 0 still reads and shows all eight channels whatever
        /// these flags say.
        /// </summary>
        public bool[] able = new bool[] { true, true, true, true, true, true, true, true };
        /// <summary>
        /// Names copied into the name boxes by InitializeGraph. A name still equal to its initial
        /// channelN value keeps that channel's MIN and MAX captions hidden; any other name makes
        /// them visible.
        /// </summary>
        public string[] name = new string[] { "channel0", "channel1", "channel2", "channel3", "channel4", "channel5", "channel6", "channel7" };

        /// <summary>
        /// Running minimum per channel for acquisition methods 2 and 3, started at a large value so
        /// the first reading always replaces it; readings 12.5 then 10 give 12.5 then 10. Nothing
        /// in this class resets it, so the minimum covers every tick since the control was created.
        /// </summary>
        private double[] DataMin = new double[] { (double)99999999.99, (double)99999999.99, (double)99999999.99, (double)99999999.99, (double)99999999.99, (double)99999999.99, (double)99999999.99, (double)99999999.99 };
        /// <summary>
        /// Running maximum, started at the matching negative value so the first reading always
        /// becomes the maximum; with readings 12.5 then 10 it stays 12.5. Methods 2 and 3 share
        /// both arrays, so switching between them carries the limits over.
        /// </summary>
        private double[] DataMax = new double[] { (double)-99999999.99, (double)-99999999.99, (double)-99999999.99, (double)-99999999.99, (double)-99999999.99, (double)-99999999.99, (double)-99999999.99, (double)-99999999.99 };

        public bool FirstElmReadCompleted;
        public string startTimeStampString;
        /// <summary>
        /// Read-only name boxes under each readout, filled from name by InitializeGraph; until then
        /// they show the designer text with the channel index after a dash.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxChannelName0;
        public System.Windows.Forms.TextBox textBoxChannelName1;
        public System.Windows.Forms.TextBox textBoxChannelName3;
        public System.Windows.Forms.TextBox textBoxChannelName2;
        public System.Windows.Forms.TextBox textBoxChannelName5;
        public System.Windows.Forms.TextBox textBoxChannelName4;
        public System.Windows.Forms.TextBox textBoxChannelName7;
        public System.Windows.Forms.TextBox textBoxChannelName6;
        /// <summary>
        /// Large read-only value boxes, one per channel, written on ticks; several paths round to
        /// three decimals and left-pad to seven characters, others write the full double text.
        /// </summary>
        public System.Windows.Forms.TextBox textBoxChannel0;
        public System.Windows.Forms.TextBox textBoxChannel1;
        public System.Windows.Forms.TextBox textBoxChannel2;
        public System.Windows.Forms.TextBox textBoxChannel3;
        public System.Windows.Forms.TextBox textBoxChannel4;
        public System.Windows.Forms.TextBox textBoxChannel5;
        public System.Windows.Forms.TextBox textBoxChannel6;
        public System.Windows.Forms.TextBox textBoxChannel7;
        /// <summary>
        /// Small limit boxes and their MIN and MAX captions, placed inside the right end of each
        /// value box. The captions start hidden and only InitializeGraph shows them; the boxes are
        /// filled by the paths that track limits.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxChannelMin0;
        private System.Windows.Forms.Label labelChannelMin0;
        private System.Windows.Forms.Label labelChannelMax0;
        private System.Windows.Forms.TextBox textBoxChannelMax0;
        private System.Windows.Forms.Label labelChannelMax1;
        private System.Windows.Forms.TextBox textBoxChannelMax1;
        private System.Windows.Forms.Label labelChannelMin1;
        private System.Windows.Forms.TextBox textBoxChannelMin1;
        private System.Windows.Forms.Label labelChannelMax2;
        private System.Windows.Forms.TextBox textBoxChannelMax2;
        private System.Windows.Forms.Label labelChannelMin2;
        private System.Windows.Forms.TextBox textBoxChannelMin2;
        private System.Windows.Forms.Label labelChannelMax6;
        private System.Windows.Forms.TextBox textBoxChannelMax6;
        private System.Windows.Forms.Label labelChannelMin6;
        private System.Windows.Forms.TextBox textBoxChannelMin6;
        private System.Windows.Forms.Label labelChannelMax4;
        private System.Windows.Forms.TextBox textBoxChannelMax4;
        private System.Windows.Forms.Label labelChannelMin4;
        private System.Windows.Forms.TextBox textBoxChannelMin4;
        private System.Windows.Forms.Label labelChannelMax7;
        private System.Windows.Forms.TextBox textBoxChannelMax7;
        private System.Windows.Forms.Label labelChannelMin7;
        private System.Windows.Forms.TextBox textBoxChannelMin7;
        private System.Windows.Forms.Label labelChannelMax5;
        private System.Windows.Forms.TextBox textBoxChannelMax5;
        private System.Windows.Forms.Label labelChannelMin5;
        private System.Windows.Forms.TextBox textBoxChannelMin5;
        private System.Windows.Forms.Label labelChannelMax3;
        private System.Windows.Forms.TextBox textBoxChannelMax3;
        private System.Windows.Forms.Label labelChannelMin3;
        private System.Windows.Forms.TextBox textBoxChannelMin3;

        /// <summary>
        /// Builds the controls and records the working-area size; it neither creates the board
        /// object nor starts the timer.
        /// </summary>
        public DigitalReadout()
        {
            // Must run first: it creates timer1 and every text box and label, which the rest of
            // the class uses without null checks.
            InitializeComponent();
            checkResolution();
        }

        /// <summary>
        /// Creates the timer and forty-eight controls, wires timer1.Tick to timer1_Tick, and lays
        /// the channels out in a two-column grid: even channels at x 108, odd channels at x 567.
        /// Value boxes are 357 by 90 at y 12, 150, 288 and 427, with each name box directly below
        /// its value box, inside a 968 by 600 control. Layout is suspended while properties are set
        /// and resumed once at the end, so the grid is laid out in a single pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.textBoxChannelName0 = new System.Windows.Forms.TextBox();
            this.textBoxChannelName1 = new System.Windows.Forms.TextBox();
            this.textBoxChannelName3 = new System.Windows.Forms.TextBox();
            this.textBoxChannelName2 = new System.Windows.Forms.TextBox();
            this.textBoxChannelName5 = new System.Windows.Forms.TextBox();
            this.textBoxChannelName4 = new System.Windows.Forms.TextBox();
            this.textBoxChannelName7 = new System.Windows.Forms.TextBox();
            this.textBoxChannelName6 = new System.Windows.Forms.TextBox();
            this.textBoxChannel0 = new System.Windows.Forms.TextBox();
            this.textBoxChannel1 = new System.Windows.Forms.TextBox();
            this.textBoxChannel2 = new System.Windows.Forms.TextBox();
            this.textBoxChannel3 = new System.Windows.Forms.TextBox();
            this.textBoxChannel4 = new System.Windows.Forms.TextBox();
            this.textBoxChannel5 = new System.Windows.Forms.TextBox();
            this.textBoxChannel6 = new System.Windows.Forms.TextBox();
            this.textBoxChannel7 = new System.Windows.Forms.TextBox();
            this.textBoxChannelMin0 = new System.Windows.Forms.TextBox();
            this.labelChannelMin0 = new System.Windows.Forms.Label();
            this.labelChannelMax0 = new System.Windows.Forms.Label();
            this.textBoxChannelMax0 = new System.Windows.Forms.TextBox();
            this.labelChannelMax1 = new System.Windows.Forms.Label();
            this.textBoxChannelMax1 = new System.Windows.Forms.TextBox();
            this.labelChannelMin1 = new System.Windows.Forms.Label();
            this.textBoxChannelMin1 = new System.Windows.Forms.TextBox();
            this.labelChannelMax2 = new System.Windows.Forms.Label();
            this.textBoxChannelMax2 = new System.Windows.Forms.TextBox();
            this.labelChannelMin2 = new System.Windows.Forms.Label();
            this.textBoxChannelMin2 = new System.Windows.Forms.TextBox();
            this.labelChannelMax6 = new System.Windows.Forms.Label();
            this.textBoxChannelMax6 = new System.Windows.Forms.TextBox();
            this.labelChannelMin6 = new System.Windows.Forms.Label();
            this.textBoxChannelMin6 = new System.Windows.Forms.TextBox();
            this.labelChannelMax4 = new System.Windows.Forms.Label();
            this.textBoxChannelMax4 = new System.Windows.Forms.TextBox();
            this.labelChannelMin4 = new System.Windows.Forms.Label();
            this.textBoxChannelMin4 = new System.Windows.Forms.TextBox();
            this.labelChannelMax7 = new System.Windows.Forms.Label();
            this.textBoxChannelMax7 = new System.Windows.Forms.TextBox();
            this.labelChannelMin7 = new System.Windows.Forms.Label();
            this.textBoxChannelMin7 = new System.Windows.Forms.TextBox();
            this.labelChannelMax5 = new System.Windows.Forms.Label();
            this.textBoxChannelMax5 = new System.Windows.Forms.TextBox();
            this.labelChannelMin5 = new System.Windows.Forms.Label();
            this.textBoxChannelMin5 = new System.Windows.Forms.TextBox();
            this.labelChannelMax3 = new System.Windows.Forms.Label();
            this.textBoxChannelMax3 = new System.Windows.Forms.TextBox();
            this.labelChannelMin3 = new System.Windows.Forms.Label();
            this.textBoxChannelMin3 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // textBoxChannelName0
            // 
            this.textBoxChannelName0.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxChannelName0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelName0.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelName0.ForeColor = System.Drawing.Color.Green;
            this.textBoxChannelName0.Location = new System.Drawing.Point(108, 106);
            this.textBoxChannelName0.Multiline = true;
            this.textBoxChannelName0.Name = "textBoxChannelName0";
            this.textBoxChannelName0.ReadOnly = true;
            this.textBoxChannelName0.Size = new System.Drawing.Size(357, 25);
            this.textBoxChannelName0.TabIndex = 16;
            this.textBoxChannelName0.TabStop = false;
            this.textBoxChannelName0.Text = "00000000000000-0";
            this.textBoxChannelName0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxChannelName1
            // 
            this.textBoxChannelName1.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxChannelName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelName1.ForeColor = System.Drawing.Color.Green;
            this.textBoxChannelName1.Location = new System.Drawing.Point(567, 106);
            this.textBoxChannelName1.Multiline = true;
            this.textBoxChannelName1.Name = "textBoxChannelName1";
            this.textBoxChannelName1.ReadOnly = true;
            this.textBoxChannelName1.Size = new System.Drawing.Size(357, 25);
            this.textBoxChannelName1.TabIndex = 17;
            this.textBoxChannelName1.TabStop = false;
            this.textBoxChannelName1.Text = "00000000000000-1";
            this.textBoxChannelName1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxChannelName3
            // 
            this.textBoxChannelName3.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxChannelName3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelName3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelName3.ForeColor = System.Drawing.Color.Green;
            this.textBoxChannelName3.Location = new System.Drawing.Point(567, 244);
            this.textBoxChannelName3.Multiline = true;
            this.textBoxChannelName3.Name = "textBoxChannelName3";
            this.textBoxChannelName3.ReadOnly = true;
            this.textBoxChannelName3.Size = new System.Drawing.Size(357, 25);
            this.textBoxChannelName3.TabIndex = 19;
            this.textBoxChannelName3.TabStop = false;
            this.textBoxChannelName3.Text = "00000000000000-3";
            this.textBoxChannelName3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxChannelName2
            // 
            this.textBoxChannelName2.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxChannelName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelName2.ForeColor = System.Drawing.Color.Green;
            this.textBoxChannelName2.Location = new System.Drawing.Point(108, 244);
            this.textBoxChannelName2.Multiline = true;
            this.textBoxChannelName2.Name = "textBoxChannelName2";
            this.textBoxChannelName2.ReadOnly = true;
            this.textBoxChannelName2.Size = new System.Drawing.Size(357, 25);
            this.textBoxChannelName2.TabIndex = 18;
            this.textBoxChannelName2.TabStop = false;
            this.textBoxChannelName2.Text = "00000000000000-2";
            this.textBoxChannelName2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxChannelName5
            // 
            this.textBoxChannelName5.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxChannelName5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelName5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelName5.ForeColor = System.Drawing.Color.Green;
            this.textBoxChannelName5.Location = new System.Drawing.Point(567, 382);
            this.textBoxChannelName5.Multiline = true;
            this.textBoxChannelName5.Name = "textBoxChannelName5";
            this.textBoxChannelName5.ReadOnly = true;
            this.textBoxChannelName5.Size = new System.Drawing.Size(357, 25);
            this.textBoxChannelName5.TabIndex = 21;
            this.textBoxChannelName5.TabStop = false;
            this.textBoxChannelName5.Text = "00000000000000-5";
            this.textBoxChannelName5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxChannelName4
            // 
            this.textBoxChannelName4.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxChannelName4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelName4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelName4.ForeColor = System.Drawing.Color.Green;
            this.textBoxChannelName4.Location = new System.Drawing.Point(108, 382);
            this.textBoxChannelName4.Multiline = true;
            this.textBoxChannelName4.Name = "textBoxChannelName4";
            this.textBoxChannelName4.ReadOnly = true;
            this.textBoxChannelName4.Size = new System.Drawing.Size(357, 25);
            this.textBoxChannelName4.TabIndex = 20;
            this.textBoxChannelName4.TabStop = false;
            this.textBoxChannelName4.Text = "00000000000000-4";
            this.textBoxChannelName4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxChannelName7
            // 
            this.textBoxChannelName7.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxChannelName7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelName7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelName7.ForeColor = System.Drawing.Color.Green;
            this.textBoxChannelName7.Location = new System.Drawing.Point(567, 521);
            this.textBoxChannelName7.Multiline = true;
            this.textBoxChannelName7.Name = "textBoxChannelName7";
            this.textBoxChannelName7.ReadOnly = true;
            this.textBoxChannelName7.Size = new System.Drawing.Size(357, 25);
            this.textBoxChannelName7.TabIndex = 23;
            this.textBoxChannelName7.TabStop = false;
            this.textBoxChannelName7.Text = "00000000000000-7";
            this.textBoxChannelName7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxChannelName6
            // 
            this.textBoxChannelName6.BackColor = System.Drawing.Color.Gainsboro;
            this.textBoxChannelName6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelName6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelName6.ForeColor = System.Drawing.Color.Green;
            this.textBoxChannelName6.Location = new System.Drawing.Point(108, 521);
            this.textBoxChannelName6.Multiline = true;
            this.textBoxChannelName6.Name = "textBoxChannelName6";
            this.textBoxChannelName6.ReadOnly = true;
            this.textBoxChannelName6.Size = new System.Drawing.Size(357, 25);
            this.textBoxChannelName6.TabIndex = 22;
            this.textBoxChannelName6.TabStop = false;
            this.textBoxChannelName6.Text = "00000000000000-6";
            this.textBoxChannelName6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxChannel0
            // 
            this.textBoxChannel0.BackColor = System.Drawing.Color.White;
            this.textBoxChannel0.Font = new System.Drawing.Font("Microsoft Sans Serif", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannel0.Location = new System.Drawing.Point(108, 12);
            this.textBoxChannel0.Name = "textBoxChannel0";
            this.textBoxChannel0.ReadOnly = true;
            this.textBoxChannel0.Size = new System.Drawing.Size(357, 90);
            this.textBoxChannel0.TabIndex = 24;
            this.textBoxChannel0.TabStop = false;
            this.textBoxChannel0.WordWrap = false;
            // 
            // textBoxChannel1
            // 
            this.textBoxChannel1.BackColor = System.Drawing.Color.White;
            this.textBoxChannel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannel1.Location = new System.Drawing.Point(567, 12);
            this.textBoxChannel1.Name = "textBoxChannel1";
            this.textBoxChannel1.ReadOnly = true;
            this.textBoxChannel1.Size = new System.Drawing.Size(357, 90);
            this.textBoxChannel1.TabIndex = 25;
            this.textBoxChannel1.TabStop = false;
            this.textBoxChannel1.WordWrap = false;
            // 
            // textBoxChannel2
            // 
            this.textBoxChannel2.BackColor = System.Drawing.Color.White;
            this.textBoxChannel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannel2.Location = new System.Drawing.Point(108, 150);
            this.textBoxChannel2.Name = "textBoxChannel2";
            this.textBoxChannel2.ReadOnly = true;
            this.textBoxChannel2.Size = new System.Drawing.Size(357, 90);
            this.textBoxChannel2.TabIndex = 26;
            this.textBoxChannel2.TabStop = false;
            this.textBoxChannel2.WordWrap = false;
            // 
            // textBoxChannel3
            // 
            this.textBoxChannel3.BackColor = System.Drawing.Color.White;
            this.textBoxChannel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannel3.Location = new System.Drawing.Point(567, 150);
            this.textBoxChannel3.Name = "textBoxChannel3";
            this.textBoxChannel3.ReadOnly = true;
            this.textBoxChannel3.Size = new System.Drawing.Size(357, 90);
            this.textBoxChannel3.TabIndex = 27;
            this.textBoxChannel3.TabStop = false;
            this.textBoxChannel3.WordWrap = false;
            // 
            // textBoxChannel4
            // 
            this.textBoxChannel4.BackColor = System.Drawing.Color.White;
            this.textBoxChannel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannel4.Location = new System.Drawing.Point(108, 288);
            this.textBoxChannel4.Name = "textBoxChannel4";
            this.textBoxChannel4.ReadOnly = true;
            this.textBoxChannel4.Size = new System.Drawing.Size(357, 90);
            this.textBoxChannel4.TabIndex = 28;
            this.textBoxChannel4.TabStop = false;
            this.textBoxChannel4.WordWrap = false;
            // 
            // textBoxChannel5
            // 
            this.textBoxChannel5.BackColor = System.Drawing.Color.White;
            this.textBoxChannel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannel5.Location = new System.Drawing.Point(567, 288);
            this.textBoxChannel5.Name = "textBoxChannel5";
            this.textBoxChannel5.ReadOnly = true;
            this.textBoxChannel5.Size = new System.Drawing.Size(357, 90);
            this.textBoxChannel5.TabIndex = 29;
            this.textBoxChannel5.TabStop = false;
            this.textBoxChannel5.WordWrap = false;
            // 
            // textBoxChannel6
            // 
            this.textBoxChannel6.BackColor = System.Drawing.Color.White;
            this.textBoxChannel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannel6.Location = new System.Drawing.Point(108, 427);
            this.textBoxChannel6.Name = "textBoxChannel6";
            this.textBoxChannel6.ReadOnly = true;
            this.textBoxChannel6.Size = new System.Drawing.Size(357, 90);
            this.textBoxChannel6.TabIndex = 30;
            this.textBoxChannel6.TabStop = false;
            this.textBoxChannel6.WordWrap = false;
            // 
            // textBoxChannel7
            // 
            this.textBoxChannel7.BackColor = System.Drawing.Color.White;
            this.textBoxChannel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 54.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannel7.Location = new System.Drawing.Point(567, 427);
            this.textBoxChannel7.Name = "textBoxChannel7";
            this.textBoxChannel7.ReadOnly = true;
            this.textBoxChannel7.Size = new System.Drawing.Size(357, 90);
            this.textBoxChannel7.TabIndex = 31;
            this.textBoxChannel7.TabStop = false;
            this.textBoxChannel7.WordWrap = false;
            // 
            // textBoxChannelMin0
            // 
            this.textBoxChannelMin0.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMin0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMin0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMin0.Location = new System.Drawing.Point(385, 74);
            this.textBoxChannelMin0.Name = "textBoxChannelMin0";
            this.textBoxChannelMin0.ReadOnly = true;
            this.textBoxChannelMin0.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMin0.TabIndex = 32;
            this.textBoxChannelMin0.TabStop = false;
            this.textBoxChannelMin0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMin0
            // 
            this.labelChannelMin0.AutoSize = true;
            this.labelChannelMin0.BackColor = System.Drawing.Color.White;
            this.labelChannelMin0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMin0.Location = new System.Drawing.Point(407, 57);
            this.labelChannelMin0.Name = "labelChannelMin0";
            this.labelChannelMin0.Size = new System.Drawing.Size(29, 16);
            this.labelChannelMin0.TabIndex = 33;
            this.labelChannelMin0.Text = "MIN";
            this.labelChannelMin0.Visible = false;
            // 
            // labelChannelMax0
            // 
            this.labelChannelMax0.AutoSize = true;
            this.labelChannelMax0.BackColor = System.Drawing.Color.White;
            this.labelChannelMax0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMax0.Location = new System.Drawing.Point(406, 16);
            this.labelChannelMax0.Name = "labelChannelMax0";
            this.labelChannelMax0.Size = new System.Drawing.Size(33, 16);
            this.labelChannelMax0.TabIndex = 35;
            this.labelChannelMax0.Text = "MAX";
            this.labelChannelMax0.Visible = false;
            // 
            // textBoxChannelMax0
            // 
            this.textBoxChannelMax0.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMax0.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMax0.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMax0.Location = new System.Drawing.Point(385, 33);
            this.textBoxChannelMax0.Name = "textBoxChannelMax0";
            this.textBoxChannelMax0.ReadOnly = true;
            this.textBoxChannelMax0.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMax0.TabIndex = 34;
            this.textBoxChannelMax0.TabStop = false;
            this.textBoxChannelMax0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMax1
            // 
            this.labelChannelMax1.AutoSize = true;
            this.labelChannelMax1.BackColor = System.Drawing.Color.White;
            this.labelChannelMax1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMax1.Location = new System.Drawing.Point(865, 16);
            this.labelChannelMax1.Name = "labelChannelMax1";
            this.labelChannelMax1.Size = new System.Drawing.Size(33, 16);
            this.labelChannelMax1.TabIndex = 39;
            this.labelChannelMax1.Text = "MAX";
            this.labelChannelMax1.Visible = false;
            // 
            // textBoxChannelMax1
            // 
            this.textBoxChannelMax1.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMax1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMax1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMax1.Location = new System.Drawing.Point(844, 33);
            this.textBoxChannelMax1.Name = "textBoxChannelMax1";
            this.textBoxChannelMax1.ReadOnly = true;
            this.textBoxChannelMax1.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMax1.TabIndex = 38;
            this.textBoxChannelMax1.TabStop = false;
            this.textBoxChannelMax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMin1
            // 
            this.labelChannelMin1.AutoSize = true;
            this.labelChannelMin1.BackColor = System.Drawing.Color.White;
            this.labelChannelMin1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMin1.Location = new System.Drawing.Point(866, 57);
            this.labelChannelMin1.Name = "labelChannelMin1";
            this.labelChannelMin1.Size = new System.Drawing.Size(29, 16);
            this.labelChannelMin1.TabIndex = 37;
            this.labelChannelMin1.Text = "MIN";
            this.labelChannelMin1.Visible = false;
            // 
            // textBoxChannelMin1
            // 
            this.textBoxChannelMin1.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMin1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMin1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMin1.Location = new System.Drawing.Point(844, 74);
            this.textBoxChannelMin1.Name = "textBoxChannelMin1";
            this.textBoxChannelMin1.ReadOnly = true;
            this.textBoxChannelMin1.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMin1.TabIndex = 36;
            this.textBoxChannelMin1.TabStop = false;
            this.textBoxChannelMin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMax2
            // 
            this.labelChannelMax2.AutoSize = true;
            this.labelChannelMax2.BackColor = System.Drawing.Color.White;
            this.labelChannelMax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMax2.Location = new System.Drawing.Point(406, 154);
            this.labelChannelMax2.Name = "labelChannelMax2";
            this.labelChannelMax2.Size = new System.Drawing.Size(33, 16);
            this.labelChannelMax2.TabIndex = 43;
            this.labelChannelMax2.Text = "MAX";
            this.labelChannelMax2.Visible = false;
            // 
            // textBoxChannelMax2
            // 
            this.textBoxChannelMax2.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMax2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMax2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMax2.Location = new System.Drawing.Point(385, 171);
            this.textBoxChannelMax2.Name = "textBoxChannelMax2";
            this.textBoxChannelMax2.ReadOnly = true;
            this.textBoxChannelMax2.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMax2.TabIndex = 42;
            this.textBoxChannelMax2.TabStop = false;
            this.textBoxChannelMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMin2
            // 
            this.labelChannelMin2.AutoSize = true;
            this.labelChannelMin2.BackColor = System.Drawing.Color.White;
            this.labelChannelMin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMin2.Location = new System.Drawing.Point(407, 195);
            this.labelChannelMin2.Name = "labelChannelMin2";
            this.labelChannelMin2.Size = new System.Drawing.Size(29, 16);
            this.labelChannelMin2.TabIndex = 41;
            this.labelChannelMin2.Text = "MIN";
            this.labelChannelMin2.Visible = false;
            // 
            // textBoxChannelMin2
            // 
            this.textBoxChannelMin2.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMin2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMin2.Location = new System.Drawing.Point(385, 212);
            this.textBoxChannelMin2.Name = "textBoxChannelMin2";
            this.textBoxChannelMin2.ReadOnly = true;
            this.textBoxChannelMin2.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMin2.TabIndex = 40;
            this.textBoxChannelMin2.TabStop = false;
            this.textBoxChannelMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMax6
            // 
            this.labelChannelMax6.AutoSize = true;
            this.labelChannelMax6.BackColor = System.Drawing.Color.White;
            this.labelChannelMax6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMax6.Location = new System.Drawing.Point(406, 431);
            this.labelChannelMax6.Name = "labelChannelMax6";
            this.labelChannelMax6.Size = new System.Drawing.Size(33, 16);
            this.labelChannelMax6.TabIndex = 51;
            this.labelChannelMax6.Text = "MAX";
            this.labelChannelMax6.Visible = false;
            // 
            // textBoxChannelMax6
            // 
            this.textBoxChannelMax6.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMax6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMax6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMax6.Location = new System.Drawing.Point(385, 448);
            this.textBoxChannelMax6.Name = "textBoxChannelMax6";
            this.textBoxChannelMax6.ReadOnly = true;
            this.textBoxChannelMax6.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMax6.TabIndex = 50;
            this.textBoxChannelMax6.TabStop = false;
            this.textBoxChannelMax6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMin6
            // 
            this.labelChannelMin6.AutoSize = true;
            this.labelChannelMin6.BackColor = System.Drawing.Color.White;
            this.labelChannelMin6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMin6.Location = new System.Drawing.Point(407, 472);
            this.labelChannelMin6.Name = "labelChannelMin6";
            this.labelChannelMin6.Size = new System.Drawing.Size(29, 16);
            this.labelChannelMin6.TabIndex = 49;
            this.labelChannelMin6.Text = "MIN";
            this.labelChannelMin6.Visible = false;
            // 
            // textBoxChannelMin6
            // 
            this.textBoxChannelMin6.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMin6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMin6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMin6.Location = new System.Drawing.Point(385, 489);
            this.textBoxChannelMin6.Name = "textBoxChannelMin6";
            this.textBoxChannelMin6.ReadOnly = true;
            this.textBoxChannelMin6.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMin6.TabIndex = 48;
            this.textBoxChannelMin6.TabStop = false;
            this.textBoxChannelMin6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMax4
            // 
            this.labelChannelMax4.AutoSize = true;
            this.labelChannelMax4.BackColor = System.Drawing.Color.White;
            this.labelChannelMax4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMax4.Location = new System.Drawing.Point(406, 292);
            this.labelChannelMax4.Name = "labelChannelMax4";
            this.labelChannelMax4.Size = new System.Drawing.Size(33, 16);
            this.labelChannelMax4.TabIndex = 47;
            this.labelChannelMax4.Text = "MAX";
            this.labelChannelMax4.Visible = false;
            // 
            // textBoxChannelMax4
            // 
            this.textBoxChannelMax4.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMax4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMax4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMax4.Location = new System.Drawing.Point(385, 309);
            this.textBoxChannelMax4.Name = "textBoxChannelMax4";
            this.textBoxChannelMax4.ReadOnly = true;
            this.textBoxChannelMax4.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMax4.TabIndex = 46;
            this.textBoxChannelMax4.TabStop = false;
            this.textBoxChannelMax4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMin4
            // 
            this.labelChannelMin4.AutoSize = true;
            this.labelChannelMin4.BackColor = System.Drawing.Color.White;
            this.labelChannelMin4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMin4.Location = new System.Drawing.Point(407, 333);
            this.labelChannelMin4.Name = "labelChannelMin4";
            this.labelChannelMin4.Size = new System.Drawing.Size(29, 16);
            this.labelChannelMin4.TabIndex = 45;
            this.labelChannelMin4.Text = "MIN";
            this.labelChannelMin4.Visible = false;
            // 
            // textBoxChannelMin4
            // 
            this.textBoxChannelMin4.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMin4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMin4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMin4.Location = new System.Drawing.Point(385, 350);
            this.textBoxChannelMin4.Name = "textBoxChannelMin4";
            this.textBoxChannelMin4.ReadOnly = true;
            this.textBoxChannelMin4.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMin4.TabIndex = 44;
            this.textBoxChannelMin4.TabStop = false;
            this.textBoxChannelMin4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMax7
            // 
            this.labelChannelMax7.AutoSize = true;
            this.labelChannelMax7.BackColor = System.Drawing.Color.White;
            this.labelChannelMax7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMax7.Location = new System.Drawing.Point(865, 431);
            this.labelChannelMax7.Name = "labelChannelMax7";
            this.labelChannelMax7.Size = new System.Drawing.Size(33, 16);
            this.labelChannelMax7.TabIndex = 63;
            this.labelChannelMax7.Text = "MAX";
            this.labelChannelMax7.Visible = false;
            // 
            // textBoxChannelMax7
            // 
            this.textBoxChannelMax7.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMax7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMax7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMax7.Location = new System.Drawing.Point(844, 448);
            this.textBoxChannelMax7.Name = "textBoxChannelMax7";
            this.textBoxChannelMax7.ReadOnly = true;
            this.textBoxChannelMax7.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMax7.TabIndex = 62;
            this.textBoxChannelMax7.TabStop = false;
            this.textBoxChannelMax7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMin7
            // 
            this.labelChannelMin7.AutoSize = true;
            this.labelChannelMin7.BackColor = System.Drawing.Color.White;
            this.labelChannelMin7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMin7.Location = new System.Drawing.Point(866, 472);
            this.labelChannelMin7.Name = "labelChannelMin7";
            this.labelChannelMin7.Size = new System.Drawing.Size(29, 16);
            this.labelChannelMin7.TabIndex = 61;
            this.labelChannelMin7.Text = "MIN";
            this.labelChannelMin7.Visible = false;
            // 
            // textBoxChannelMin7
            // 
            this.textBoxChannelMin7.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMin7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMin7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMin7.Location = new System.Drawing.Point(844, 489);
            this.textBoxChannelMin7.Name = "textBoxChannelMin7";
            this.textBoxChannelMin7.ReadOnly = true;
            this.textBoxChannelMin7.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMin7.TabIndex = 60;
            this.textBoxChannelMin7.TabStop = false;
            this.textBoxChannelMin7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMax5
            // 
            this.labelChannelMax5.AutoSize = true;
            this.labelChannelMax5.BackColor = System.Drawing.Color.White;
            this.labelChannelMax5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMax5.Location = new System.Drawing.Point(865, 292);
            this.labelChannelMax5.Name = "labelChannelMax5";
            this.labelChannelMax5.Size = new System.Drawing.Size(33, 16);
            this.labelChannelMax5.TabIndex = 59;
            this.labelChannelMax5.Text = "MAX";
            this.labelChannelMax5.Visible = false;
            // 
            // textBoxChannelMax5
            // 
            this.textBoxChannelMax5.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMax5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMax5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMax5.Location = new System.Drawing.Point(844, 309);
            this.textBoxChannelMax5.Name = "textBoxChannelMax5";
            this.textBoxChannelMax5.ReadOnly = true;
            this.textBoxChannelMax5.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMax5.TabIndex = 58;
            this.textBoxChannelMax5.TabStop = false;
            this.textBoxChannelMax5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMin5
            // 
            this.labelChannelMin5.AutoSize = true;
            this.labelChannelMin5.BackColor = System.Drawing.Color.White;
            this.labelChannelMin5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMin5.Location = new System.Drawing.Point(866, 333);
            this.labelChannelMin5.Name = "labelChannelMin5";
            this.labelChannelMin5.Size = new System.Drawing.Size(29, 16);
            this.labelChannelMin5.TabIndex = 57;
            this.labelChannelMin5.Text = "MIN";
            this.labelChannelMin5.Visible = false;
            // 
            // textBoxChannelMin5
            // 
            this.textBoxChannelMin5.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMin5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMin5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMin5.Location = new System.Drawing.Point(844, 350);
            this.textBoxChannelMin5.Name = "textBoxChannelMin5";
            this.textBoxChannelMin5.ReadOnly = true;
            this.textBoxChannelMin5.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMin5.TabIndex = 56;
            this.textBoxChannelMin5.TabStop = false;
            this.textBoxChannelMin5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMax3
            // 
            this.labelChannelMax3.AutoSize = true;
            this.labelChannelMax3.BackColor = System.Drawing.Color.White;
            this.labelChannelMax3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMax3.Location = new System.Drawing.Point(865, 154);
            this.labelChannelMax3.Name = "labelChannelMax3";
            this.labelChannelMax3.Size = new System.Drawing.Size(33, 16);
            this.labelChannelMax3.TabIndex = 55;
            this.labelChannelMax3.Text = "MAX";
            this.labelChannelMax3.Visible = false;
            // 
            // textBoxChannelMax3
            // 
            this.textBoxChannelMax3.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMax3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMax3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMax3.Location = new System.Drawing.Point(844, 171);
            this.textBoxChannelMax3.Name = "textBoxChannelMax3";
            this.textBoxChannelMax3.ReadOnly = true;
            this.textBoxChannelMax3.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMax3.TabIndex = 54;
            this.textBoxChannelMax3.TabStop = false;
            this.textBoxChannelMax3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelChannelMin3
            // 
            this.labelChannelMin3.AutoSize = true;
            this.labelChannelMin3.BackColor = System.Drawing.Color.White;
            this.labelChannelMin3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChannelMin3.Location = new System.Drawing.Point(866, 195);
            this.labelChannelMin3.Name = "labelChannelMin3";
            this.labelChannelMin3.Size = new System.Drawing.Size(29, 16);
            this.labelChannelMin3.TabIndex = 53;
            this.labelChannelMin3.Text = "MIN";
            this.labelChannelMin3.Visible = false;
            // 
            // textBoxChannelMin3
            // 
            this.textBoxChannelMin3.BackColor = System.Drawing.Color.White;
            this.textBoxChannelMin3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxChannelMin3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxChannelMin3.Location = new System.Drawing.Point(844, 212);
            this.textBoxChannelMin3.Name = "textBoxChannelMin3";
            this.textBoxChannelMin3.ReadOnly = true;
            this.textBoxChannelMin3.Size = new System.Drawing.Size(75, 17);
            this.textBoxChannelMin3.TabIndex = 52;
            this.textBoxChannelMin3.TabStop = false;
            this.textBoxChannelMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DigitalReadout
            // 
            this.Controls.Add(this.labelChannelMax7);
            this.Controls.Add(this.textBoxChannelMax7);
            this.Controls.Add(this.labelChannelMin7);
            this.Controls.Add(this.textBoxChannelMin7);
            this.Controls.Add(this.labelChannelMax5);
            this.Controls.Add(this.textBoxChannelMax5);
            this.Controls.Add(this.labelChannelMin5);
            this.Controls.Add(this.textBoxChannelMin5);
            this.Controls.Add(this.labelChannelMax3);
            this.Controls.Add(this.textBoxChannelMax3);
            this.Controls.Add(this.labelChannelMin3);
            this.Controls.Add(this.textBoxChannelMin3);
            this.Controls.Add(this.labelChannelMax6);
            this.Controls.Add(this.textBoxChannelMax6);
            this.Controls.Add(this.labelChannelMin6);
            this.Controls.Add(this.textBoxChannelMin6);
            this.Controls.Add(this.labelChannelMax4);
            this.Controls.Add(this.textBoxChannelMax4);
            this.Controls.Add(this.labelChannelMin4);
            this.Controls.Add(this.textBoxChannelMin4);
            this.Controls.Add(this.labelChannelMax2);
            this.Controls.Add(this.textBoxChannelMax2);
            this.Controls.Add(this.labelChannelMin2);
            this.Controls.Add(this.textBoxChannelMin2);
            this.Controls.Add(this.labelChannelMax1);
            this.Controls.Add(this.textBoxChannelMax1);
            this.Controls.Add(this.labelChannelMin1);
            this.Controls.Add(this.textBoxChannelMin1);
            this.Controls.Add(this.labelChannelMax0);
            this.Controls.Add(this.textBoxChannelMax0);
            this.Controls.Add(this.labelChannelMin0);
            this.Controls.Add(this.textBoxChannelMin0);
            this.Controls.Add(this.textBoxChannel7);
            this.Controls.Add(this.textBoxChannel6);
            this.Controls.Add(this.textBoxChannel5);
            this.Controls.Add(this.textBoxChannel4);
            this.Controls.Add(this.textBoxChannel3);
            this.Controls.Add(this.textBoxChannel2);
            this.Controls.Add(this.textBoxChannel1);
            this.Controls.Add(this.textBoxChannel0);
            this.Controls.Add(this.textBoxChannelName7);
            this.Controls.Add(this.textBoxChannelName6);
            this.Controls.Add(this.textBoxChannelName5);
            this.Controls.Add(this.textBoxChannelName4);
            this.Controls.Add(this.textBoxChannelName3);
            this.Controls.Add(this.textBoxChannelName2);
            this.Controls.Add(this.textBoxChannelName1);
            this.Controls.Add(this.textBoxChannelName0);
            this.Name = "DigitalReadout";
            this.Size = new System.Drawing.Size(968, 600);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Prepares the panel for a run. It first creates the board object from boardNum. For each
        /// channel chosen by able (analog) or tempChanSelected (thermocouple), it sets the name
        /// text and gives the channel's value box, name box, limit boxes and captions the colour at
        /// the same index in TormeTra.color. Set boardNum, thermo, the selection arrays and name
        /// before calling it. Unchosen channels keep their designer text and colours. Captions made
        /// visible by an earlier call are never hidden here, so a second call with fewer channels
        /// leaves them showing.
        /// </summary>
        public void InitializeGraph()
        {
            // Replaces any earlier board object on each call. This is the only assignment of
            // DaqBoard, so AIn and TIn on later ticks use the board number current at this moment.
            DaqBoard = new MccDaq.MccBoard(this.boardNum);
            // Analog mode: able chooses the channels. The two branches set the same controls the
            // same way and differ only in the selection array they test.
            if (thermo == false)
            {
                if (able[0] == true)
                {
                    textBoxChannel0.ForeColor = TormeTra.color[0];
                    textBoxChannelName0.Text = name[0];
                    textBoxChannelName0.ForeColor = TormeTra.color[0];
                    // The captions appear only once a caller has given the channel a name other
                    // than its initial default, so unnamed channels show bare limit numbers.
                    if (name[0] != "channel0")
                    {
                        labelChannelMax0.Visible = true;
                        labelChannelMin0.Visible = true;
                    }
                    // One palette entry colours all five controls of a channel, tying its value,
                    // name and limits together visually. TormeTra.color needs at least eight
                    // entries because indexes 0 to 7 are read.
                    textBoxChannelMax0.ForeColor = TormeTra.color[0];
                    labelChannelMax0.ForeColor = TormeTra.color[0];
                    textBoxChannelMin0.ForeColor = TormeTra.color[0];
                    labelChannelMin0.ForeColor = TormeTra.color[0];

                }
                if (able[1] == true)
                {
                    textBoxChannel1.ForeColor = TormeTra.color[1];
                    textBoxChannelName1.Text = name[1];
                    textBoxChannelName1.ForeColor = TormeTra.color[1];
                    if (name[1] != "channel1")
                    {
                        labelChannelMax1.Visible = true;
                        labelChannelMin1.Visible = true;
                    }
                    textBoxChannelMax1.ForeColor = TormeTra.color[1];
                    labelChannelMax1.ForeColor = TormeTra.color[1];
                    textBoxChannelMin1.ForeColor = TormeTra.color[1];
                    labelChannelMin1.ForeColor = TormeTra.color[1];

                }
                if (able[2] == true)
                {
                    textBoxChannel2.ForeColor = TormeTra.color[2];
                    textBoxChannelName2.Text = name[2];
                    textBoxChannelName2.ForeColor = TormeTra.color[2];
                    if (name[2] != "channel2")
                    {
                        labelChannelMax2.Visible = true;
                        labelChannelMin2.Visible = true;
                    }

                    textBoxChannelMax2.ForeColor = TormeTra.color[2];
                    labelChannelMax2.ForeColor = TormeTra.color[2];
                    textBoxChannelMin2.ForeColor = TormeTra.color[2];
                    labelChannelMin2.ForeColor = TormeTra.color[2];
                }
                if (able[3] == true)
                {
                    textBoxChannel3.ForeColor = TormeTra.color[3];
                    textBoxChannelName3.Text = name[3];
                    textBoxChannelName3.ForeColor = TormeTra.color[3];
                    if (name[3] != "channel3")
                    {
                        labelChannelMax3.Visible = true;
                        labelChannelMin3.Visible = true;
                    }
                    textBoxChannelMax3.ForeColor = TormeTra.color[3];
                    labelChannelMax3.ForeColor = TormeTra.color[3];
                    textBoxChannelMin3.ForeColor = TormeTra.color[3];
                    labelChannelMin3.ForeColor = TormeTra.color[3];
                }
                if (able[4] == true)
                {
                    textBoxChannel4.ForeColor = TormeTra.color[4];
                    textBoxChannelName4.Text = name[4];
                    textBoxChannelName4.ForeColor = TormeTra.color[4];
                    if (name[4] != "channel4")
                    {
                        labelChannelMax4.Visible = true;
                        labelChannelMin4.Visible = true;
                    }
                    textBoxChannelMax4.ForeColor = TormeTra.color[4];
                    labelChannelMax4.ForeColor = TormeTra.color[4];
                    textBoxChannelMin4.ForeColor = TormeTra.color[4];
                    labelChannelMin4.ForeColor = TormeTra.color[4];
                }
                if (able[5] == true)
                {
                    textBoxChannel5.ForeColor = TormeTra.color[5];
                    textBoxChannelName5.Text = name[5];
                    textBoxChannelName5.ForeColor = TormeTra.color[5];
                    if (name[5] != "channel5")
                    {
                        labelChannelMax5.Visible = true;
                        labelChannelMin5.Visible = true;
                    }
                    textBoxChannelMax5.ForeColor = TormeTra.color[5];
                    labelChannelMax5.ForeColor = TormeTra.color[5];
                    textBoxChannelMin5.ForeColor = TormeTra.color[5];
                    labelChannelMin5.ForeColor = TormeTra.color[5];
                }
                if (able[6] == true)
                {
                    textBoxChannel6.ForeColor = TormeTra.color[6];
                    textBoxChannelName6.Text = name[6];
                    textBoxChannelName6.ForeColor = TormeTra.color[6];
                    if (name[6] != "channel6")
                    {
                        labelChannelMax6.Visible = true;
                        labelChannelMin6.Visible = true;
                    }
                    textBoxChannelMax6.ForeColor = TormeTra.color[6];
                    labelChannelMax6.ForeColor = TormeTra.color[6];
                    textBoxChannelMin6.ForeColor = TormeTra.color[6];
                    labelChannelMin6.ForeColor = TormeTra.color[6];
                }
                if (able[7] == true)
                {
                    textBoxChannel7.ForeColor = TormeTra.color[7];
                    textBoxChannelName7.Text = name[7];
                    textBoxChannelName7.ForeColor = TormeTra.color[7];
                    if (name[7] != "channel7")
                    {
                        labelChannelMax7.Visible = true;
                        labelChannelMin7.Visible = true;
                    }
                    textBoxChannelMax7.ForeColor = TormeTra.color[7];
                    labelChannelMax7.ForeColor = TormeTra.color[7];
                    textBoxChannelMin7.ForeColor = TormeTra.color[7];
                    labelChannelMin7.ForeColor = TormeTra.color[7];
                }

            }
            // Thermocouple mode: the same per-channel setup chosen by tempChanSelected, so the
            // channels that get named match the ones getTempDisplay reads.
            if (thermo == true)
            {
                if (tempChanSelected[0] == true)
                {
                    textBoxChannel0.ForeColor = TormeTra.color[0];
                    textBoxChannelName0.Text = name[0];
                    textBoxChannelName0.ForeColor = TormeTra.color[0];
                    if (name[0] != "channel0")
                    {
                        labelChannelMax0.Visible = true;
                        labelChannelMin0.Visible = true;
                    }
                    textBoxChannelMax0.ForeColor = TormeTra.color[0];
                    labelChannelMax0.ForeColor = TormeTra.color[0];
                    textBoxChannelMin0.ForeColor = TormeTra.color[0];
                    labelChannelMin0.ForeColor = TormeTra.color[0];

                }
                if (tempChanSelected[1] == true)
                {
                    textBoxChannel1.ForeColor = TormeTra.color[1];
                    textBoxChannelName1.Text = name[1];
                    textBoxChannelName1.ForeColor = TormeTra.color[1];
                    if (name[1] != "channel1")
                    {
                        labelChannelMax1.Visible = true;
                        labelChannelMin1.Visible = true;
                    }
                    textBoxChannelMax1.ForeColor = TormeTra.color[1];
                    labelChannelMax1.ForeColor = TormeTra.color[1];
                    textBoxChannelMin1.ForeColor = TormeTra.color[1];
                    labelChannelMin1.ForeColor = TormeTra.color[1];

                }
                if (tempChanSelected[2] == true)
                {
                    textBoxChannel2.ForeColor = TormeTra.color[2];
                    textBoxChannelName2.Text = name[2];
                    textBoxChannelName2.ForeColor = TormeTra.color[2];
                    if (name[2] != "channel2")
                    {
                        labelChannelMax2.Visible = true;
                        labelChannelMin2.Visible = true;
                    }
                    textBoxChannelMax2.ForeColor = TormeTra.color[2];
                    labelChannelMax2.ForeColor = TormeTra.color[2];
                    textBoxChannelMin2.ForeColor = TormeTra.color[2];
                    labelChannelMin2.ForeColor = TormeTra.color[2];
                }
                if (tempChanSelected[3] == true)
                {
                    textBoxChannel3.ForeColor = TormeTra.color[3];
                    textBoxChannelName3.Text = name[3];
                    textBoxChannelName3.ForeColor = TormeTra.color[3];
                    if (name[3] != "channel3")
                    {
                        labelChannelMax3.Visible = true;
                        labelChannelMin3.Visible = true;
                    }
                    textBoxChannelMax3.ForeColor = TormeTra.color[3];
                    labelChannelMax3.ForeColor = TormeTra.color[3];
                    textBoxChannelMin3.ForeColor = TormeTra.color[3];
                    labelChannelMin3.ForeColor = TormeTra.color[3];
                }
                if (tempChanSelected[4] == true)
                {
                    textBoxChannel4.ForeColor = TormeTra.color[4];
                    textBoxChannelName4.Text = name[4];
                    textBoxChannelName4.ForeColor = TormeTra.color[4];
                    if (name[4] != "channel4")
                    {
                        labelChannelMax4.Visible = true;
                        labelChannelMin4.Visible = true;
                    }
                    textBoxChannelMax4.ForeColor = TormeTra.color[4];
                    labelChannelMax4.ForeColor = TormeTra.color[4];
                    textBoxChannelMin4.ForeColor = TormeTra.color[4];
                    labelChannelMin4.ForeColor = TormeTra.color[4];
                }
                if (tempChanSelected[5] == true)
                {
                    textBoxChannel5.ForeColor = TormeTra.color[5];
                    textBoxChannelName5.Text = name[5];
                    textBoxChannelName5.ForeColor = TormeTra.color[5];
                    if (name[5] != "channel5")
                    {
                        labelChannelMax5.Visible = true;
                        labelChannelMin5.Visible = true;
                    }
                    textBoxChannelMax5.ForeColor = TormeTra.color[5];
                    labelChannelMax5.ForeColor = TormeTra.color[5];
                    textBoxChannelMin5.ForeColor = TormeTra.color[5];
                    labelChannelMin5.ForeColor = TormeTra.color[5];
                }
                if (tempChanSelected[6] == true)
                {
                    textBoxChannel6.ForeColor = TormeTra.color[6];
                    textBoxChannelName6.Text = name[6];
                    textBoxChannelName6.ForeColor = TormeTra.color[6];
                    if (name[6] != "channel6")
                    {
                        labelChannelMax6.Visible = true;
                        labelChannelMin6.Visible = true;
                    }
                    textBoxChannelMax6.ForeColor = TormeTra.color[6];
                    labelChannelMax6.ForeColor = TormeTra.color[6];
                    textBoxChannelMin6.ForeColor = TormeTra.color[6];
                    labelChannelMin6.ForeColor = TormeTra.color[6];
                }
                if (tempChanSelected[7] == true)
                {
                    textBoxChannel7.ForeColor = TormeTra.color[7];
                    textBoxChannelName7.Text = name[7];
                    textBoxChannelName7.ForeColor = TormeTra.color[7];
                    if (name[7] != "channel7")
                    {
                        labelChannelMax7.Visible = true;
                        labelChannelMin7.Visible = true;
                    }
                    textBoxChannelMax7.ForeColor = TormeTra.color[7];
                    labelChannelMax7.ForeColor = TormeTra.color[7];
                    textBoxChannelMin7.ForeColor = TormeTra.color[7];
                    labelChannelMin7.ForeColor = TormeTra.color[7];
                }

            }



        }

        /// <summary>
        /// Looks up the working area for rect's own position. That position stays at the origin
        /// because only Width and Height are ever assigned.
        /// </summary>
        public void checkResolution()
        {
            // Width is assigned before the second lookup, so the height call sees rect already
            // widened to the working-area width at the same position.
            rect.Width = System.Windows.Forms.Screen.GetWorkingArea(rect).Width;
            rect.Height = System.Windows.Forms.Screen.GetWorkingArea(rect).Height;
        }

        /// <summary>
        /// Windows Forms timers raise Tick on the UI thread, so this writes text boxes directly
        /// without Invoke. Each tick does at most one read or replay step, chosen by startStop,
        /// thermo, rawData and TormeTra.AcquisitionMethod, and ends with a redraw whichever branch
        /// ran.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // With startStop not 0 the whole body is skipped and only the closing redraw runs.
            if (startStop == 0) {
                // Loop indexes for acquisition methods 1, 2 and 3 and for the replay limit loop;
                // each path uses its own variable.
                int i, k;
                int y, channel;
                // Thermocouple mode hands the whole tick to getTempDisplay, which covers both live
                // reading and replay; none of the analog code below runs.
                if (thermo == true)
                {
                    getTempDisplay();
                }
                else if (thermo == false)
                {
                    // Live path: the switch first gets or shows values by acquisition method, then
                    // a separate block converts method-0 counts. A method outside 0 to 3 matches
                    // no case and leaves every box unchanged.
                    if (rawData == 1)
                    {
                        // TormeTra.AcquisitionMethod is read afresh on every tick, so changing it
                        // during a run takes effect on the next tick.
                        switch (TormeTra.AcquisitionMethod)
                        {
                            case 0:
                                // Method 0 reads one sample from each of the eight analog channels
                                // in order, regardless of able or any channel ID. The counts land
                                // in DataVal and are converted only after the switch, so the boxes
                                // are all written together once the eight reads are done.
                                DaqBoard.AIn(0, range, out DataVal[0]);
                                DaqBoard.AIn(1, range, out DataVal[1]);
                                DaqBoard.AIn(2, range, out DataVal[2]);
                                DaqBoard.AIn(3, range, out DataVal[3]);
                                DaqBoard.AIn(4, range, out DataVal[4]);
                                DaqBoard.AIn(5, range, out DataVal[5]);
                                DaqBoard.AIn(6, range, out DataVal[6]);
                                DaqBoard.AIn(7, range, out DataVal[7]);
                                break;

                            // Method 1 reads nothing itself: it shows the values and limits
                            // already held in the TormeTra arrays, for channels whose ID string is
                            // not fourteen zeros. Channels with that ID keep whatever their boxes
                            // showed before.
                            case 1:
                                for (i = 0; i < 8; i++)
                                {
                                    if (TormeTra.ChannelIDString[i] != "00000000000000"){
                                        // The copy only feeds the switch, which maps the channel
                                        // index to its own controls; cases 0 to 7 cover every
                                        // value the loop produces.
                                        int q = i;
                                        switch (q) {
                                            case 0:
                                                // Math.Round's default midpoint-to-even rule is
                                                // applied at three decimals, then PadLeft(7)
                                                // right-aligns short numbers: 12.3456 becomes
                                                // 12.346, six characters, shown with one leading
                                                // space. Longer strings are left as they are.
                                                textBoxChannel0.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[i], 3)).PadLeft(7);
                                                // In method 1 the min and max come from
                                                // TormeTra. While a value still equals
                                                // its sentinel, no reading has set it yet, and the
                                                // box is left as it is.
                                                if (TormeTra.DataMax[0] != (double)-99999999.99) {
                                                    textBoxChannelMax0.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[i], 3));
                                                }
                                                if (TormeTra.DataMin[0] != (double)99999999.99) {
                                                    textBoxChannelMin0.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[i], 3));
                                                }
                                                break;
                                            case 1:
                                                textBoxChannel1.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[i], 3)).PadLeft(7);
                                                // For channels 1 to 7 the limits are read at index
                                                // i, which equals the case number, so each box shows
                                                // its own channel's values.
                                                if (TormeTra.DataMax[i] != (double)-99999999.99) {
                                                    textBoxChannelMax1.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[i], 3));
                                                }
                                                if (TormeTra.DataMin[i] != (double)99999999.99) {
                                                    textBoxChannelMin1.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[i], 3));
                                                }
                                                break;
                                            case 2:
                                                textBoxChannel2.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[i], 3)).PadLeft(7);
                                                if (TormeTra.DataMax[i] != (double)-99999999.99) {
                                                    textBoxChannelMax2.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[i], 3));
                                                }
                                                if (TormeTra.DataMin[i] != (double)99999999.99) {
                                                    textBoxChannelMin2.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[i], 3));
                                                }
                                                break;
                                            case 3:
                                                textBoxChannel3.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[i], 3)).PadLeft(7);
                                                if (TormeTra.DataMax[i] != (double)-99999999.99) {
                                                    textBoxChannelMax3.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[i], 3));
                                                }
                                                if (TormeTra.DataMin[i] != (double)99999999.99) {
                                                    textBoxChannelMin3.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[i], 3));
                                                }
                                                break;
                                            case 4:
                                                textBoxChannel4.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[i], 3)).PadLeft(7);
                                                if (TormeTra.DataMax[i] != (double)-99999999.99) {
                                                    textBoxChannelMax4.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[i], 3));
                                                }
                                                if (TormeTra.DataMin[i] != (double)99999999.99) {
                                                    textBoxChannelMin4.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[i], 3));
                                                }
                                                break;

                                            case 5:
                                                textBoxChannel5.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[i], 3)).PadLeft(7);
                                                if (TormeTra.DataMax[i] != (double)-99999999.99) {
                                                    textBoxChannelMax5.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[i], 3));
                                                }
                                                if (TormeTra.DataMin[i] != (double)99999999.99) {
                                                    textBoxChannelMin5.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[i], 3));
                                                }
                                                break;
                                            case 6:
                                                textBoxChannel6.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[i], 3)).PadLeft(7);
                                                if (TormeTra.DataMax[i] != (double)-99999999.99) {
                                                    textBoxChannelMax6.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[i], 3));
                                                }
                                                if (TormeTra.DataMin[i] != (double)99999999.99) {
                                                    textBoxChannelMin6.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[i], 3));
                                                }
                                                break;
                                            case 7:
                                                textBoxChannel7.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[i], 3)).PadLeft(7);
                                                if (TormeTra.DataMax[i] != (double)-99999999.99) {
                                                    textBoxChannelMax7.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[i], 3));
                                                }
                                                if (TormeTra.DataMin[i] != (double)99999999.99) {
                                                    textBoxChannelMin7.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[i], 3));
                                                }
                                                break;
                                        }
                                    }
                                }
                                break;                            
                            // Method 2 fetches each channel's value through TormeTra.SendPID, one
                            // call per channel with a non-zero numeric ID, and tracks limits in
                            // this class's DataMin and DataMax. A channel with ID 0 gets no
                            // request and its boxes keep earlier text.
                            case 2:
                                for (k = 0; k < 8; k++)
                                {
                                    // The ID is cast to byte for SendPID, so in the default
                                    // unchecked context only its low eight bits reach the call: an
                                    // ID of 300 would be sent as 44.
                                    if (TormeTra.ChannelID[k] != 0)
                                    {
                                        // SendPID writes the new reading into
                                        // TormeTra.DataVal[k] by ref. The display code
                                        // below must therefore run after this call to show the
                                        // current value.
                                        TormeTra.SendPID(TormeTra.ChanID, TormeTra.ProtocolID, 1, (byte)TormeTra.ChannelID[k], TormeTra.DataValue, ref TormeTra.DataVal[k], TormeTra.EnglishNumeric);
                                        int c = k;
                                        switch (c) {

                                            case 0:
                                                textBoxChannel0.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[k], 3)).PadLeft(7);
                                                // The new value is compared with the stored maximum
                                                // and minimum, and both boxes are rewritten on every
                                                // tick even when neither limit moved. With a stored
                                                // maximum of 20, a stored minimum of 5 and a new
                                                // reading of 22.25, the maximum becomes 22.25, the
                                                // minimum stays 5, and the boxes show 22.25 and 5.
                                                if (TormeTra.DataVal[k] > DataMax[k])
                                                {
                                                    DataMax[k] = TormeTra.DataVal[k];
                                                }
                                                if (TormeTra.DataVal[k] < DataMin[k])
                                                {
                                                    DataMin[k] = TormeTra.DataVal[k];
                                                }
                                                // Unlike method 1, which waits for the TormeTra
                                                // limits to leave their initial values, these boxes
                                                // are written right after the first reading, when
                                                // both limits equal that reading.
                                                textBoxChannelMax0.Text = System.Convert.ToString(Math.Round(DataMax[k], 3));
                                                textBoxChannelMin0.Text = System.Convert.ToString(Math.Round(DataMin[k], 3));
                                                break;
                                            case 1:
                                                textBoxChannel1.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[k], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[k] > DataMax[k])
                                                {
                                                    DataMax[k] = TormeTra.DataVal[k];
                                                }
                                                if (TormeTra.DataVal[k] < DataMin[k])
                                                {
                                                    DataMin[k] = TormeTra.DataVal[k];
                                                }
                                                textBoxChannelMax1.Text = System.Convert.ToString(Math.Round(DataMax[k], 3));
                                                textBoxChannelMin1.Text = System.Convert.ToString(Math.Round(DataMin[k], 3));
                                                break;
                                            case 2:
                                                textBoxChannel2.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[k], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[k] > DataMax[k])
                                                {
                                                    DataMax[k] = TormeTra.DataVal[k];
                                                }
                                                if (TormeTra.DataVal[k] < DataMin[k])
                                                {
                                                    DataMin[k] = TormeTra.DataVal[k];
                                                }
                                                textBoxChannelMax2.Text = System.Convert.ToString(Math.Round(DataMax[k], 3));
                                                textBoxChannelMin2.Text = System.Convert.ToString(Math.Round(DataMin[k], 3));
                                                break;
                                            case 3:
                                                textBoxChannel3.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[k], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[k] > DataMax[k])
                                                {
                                                    DataMax[k] = TormeTra.DataVal[k];
                                                }
                                                if (TormeTra.DataVal[k] < DataMin[k])
                                                {
                                                    DataMin[k] = TormeTra.DataVal[k];
                                                }
                                                textBoxChannelMax3.Text = System.Convert.ToString(Math.Round(DataMax[k], 3));
                                                textBoxChannelMin3.Text = System.Convert.ToString(Math.Round(DataMin[k], 3));
                                                break;
                                            case 4:
                                                textBoxChannel4.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[k], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[k] > DataMax[k])
                                                {
                                                    DataMax[k] = TormeTra.DataVal[k];
                                                }
                                                if (TormeTra.DataVal[k] < DataMin[k])
                                                {
                                                    DataMin[k] = TormeTra.DataVal[k];
                                                }

                                                textBoxChannelMax4.Text = System.Convert.ToString(Math.Round(DataMax[k], 3));
                                                textBoxChannelMin4.Text = System.Convert.ToString(Math.Round(DataMin[k], 3));
                                                break;

                                            case 5:
                                                textBoxChannel5.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[k], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[k] > DataMax[k])
                                                {
                                                    DataMax[k] = TormeTra.DataVal[k];
                                                }
                                                if (TormeTra.DataVal[k] < DataMin[k])
                                                {
                                                    DataMin[k] = TormeTra.DataVal[k];
                                                }
                                                textBoxChannelMax5.Text = System.Convert.ToString(Math.Round(DataMax[k], 3));
                                                textBoxChannelMin5.Text = System.Convert.ToString(Math.Round(DataMin[k], 3));
                                                break;

                                            case 6:
                                                textBoxChannel6.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[k], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[k] > DataMax[k])
                                                {
                                                    DataMax[k] = TormeTra.DataVal[k];
                                                }
                                                if (TormeTra.DataVal[k] < DataMin[k])
                                                {
                                                    DataMin[k] = TormeTra.DataVal[k];
                                                }
                                                textBoxChannelMax6.Text = System.Convert.ToString(Math.Round(DataMax[k], 3));
                                                textBoxChannelMin6.Text = System.Convert.ToString(Math.Round(DataMin[k], 3));
                                                break;
                                            case 7:
                                                textBoxChannel7.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[k], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[k] > DataMax[k])
                                                {
                                                    DataMax[k] = TormeTra.DataVal[k];
                                                }
                                                if (TormeTra.DataVal[k] < DataMin[k])
                                                {
                                                    DataMin[k] = TormeTra.DataVal[k];
                                                }
                                                textBoxChannelMax7.Text = System.Convert.ToString(Math.Round(DataMax[k], 3));
                                                textBoxChannelMin7.Text = System.Convert.ToString(Math.Round(DataMin[k], 3));
                                                break;

                                        }
                                    }
                                    else
                                        data[k] = 0;
                                }

                                break;                            
                            // Method 3 picks channels by ID string, as method 1 does, not by the
                            // numeric ID that method 2 checks.
                            case 3:
                                for (y = 0; y < 8; y++)
                                {
                                    // Method 3 shows values already present in
                                    // TormeTra.DataVal and tracks min/max locally, the
                                    // same way as method 2.
                                    if (TormeTra.ChannelIDString[y] != "00000000000000")
                                    {
                                        int r = y;
                                        switch (r) {
                                            case 0:
                                                textBoxChannel0.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[y], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[y] > DataMax[y])
                                                {
                                                    DataMax[y] = TormeTra.DataVal[y];
                                                }
                                                if (TormeTra.DataVal[y] < DataMin[y])
                                                {
                                                    DataMin[y] = TormeTra.DataVal[y];
                                                }
                                                textBoxChannelMax0.Text = System.Convert.ToString(Math.Round(DataMax[y], 3));
                                                textBoxChannelMin0.Text = System.Convert.ToString(Math.Round(DataMin[y], 3));
                                                break;
                                            case 1:
                                                textBoxChannel1.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[y], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[y] > DataMax[y])
                                                {
                                                    DataMax[y] = TormeTra.DataVal[y];
                                                }
                                                if (TormeTra.DataVal[y] < DataMin[y])
                                                {
                                                    DataMin[y] = TormeTra.DataVal[y];
                                                } 
                                                textBoxChannelMax1.Text = System.Convert.ToString(Math.Round(DataMax[y], 3));
                                                textBoxChannelMin1.Text = System.Convert.ToString(Math.Round(DataMin[y], 3));
                                                break;
                                            case 2:
                                                textBoxChannel2.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[y], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[y] > DataMax[y])
                                                {
                                                    DataMax[y] = TormeTra.DataVal[y];
                                                }
                                                if (TormeTra.DataVal[y] < DataMin[y])
                                                {
                                                    DataMin[y] = TormeTra.DataVal[y];
                                                }
                                                textBoxChannelMax2.Text = System.Convert.ToString(Math.Round(DataMax[y], 3));
                                                textBoxChannelMin2.Text = System.Convert.ToString(Math.Round(DataMin[y], 3));
                                                break;
                                            case 3:
                                                textBoxChannel3.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[y], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[y] > DataMax[y])
                                                {
                                                    DataMax[y] = TormeTra.DataVal[y];
                                                }
                                                if (TormeTra.DataVal[y] < DataMin[y])
                                                {
                                                    DataMin[y] = TormeTra.DataVal[y];
                                                }
                                                textBoxChannelMax3.Text = System.Convert.ToString(Math.Round(DataMax[y], 3));
                                                textBoxChannelMin3.Text = System.Convert.ToString(Math.Round(DataMin[y], 3));
                                                break;
                                            case 4:
                                                textBoxChannel4.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[y], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[y] > DataMax[y])
                                                {
                                                    DataMax[y] = TormeTra.DataVal[y];
                                                }
                                                if (TormeTra.DataVal[y] < DataMin[y])
                                                {
                                                    DataMin[y] = TormeTra.DataVal[y];
                                                }
                                                textBoxChannelMax4.Text = System.Convert.ToString(Math.Round(DataMax[y], 3));
                                                textBoxChannelMin4.Text = System.Convert.ToString(Math.Round(DataMin[y], 3));
                                                break;

                                            case 5:
                                                textBoxChannel5.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[y], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[y] > DataMax[y])
                                                {
                                                    DataMax[y] = TormeTra.DataVal[y];
                                                }
                                                if (TormeTra.DataVal[y] < DataMin[y])
                                                {
                                                    DataMin[y] = TormeTra.DataVal[y];
                                                }
                                                textBoxChannelMax5.Text = System.Convert.ToString(Math.Round(DataMax[y], 3));
                                                textBoxChannelMin5.Text = System.Convert.ToString(Math.Round(DataMin[y], 3));
                                                break;

                                            case 6:
                                                textBoxChannel6.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[y], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[y] > DataMax[y])
                                                {
                                                    DataMax[y] = TormeTra.DataVal[y];
                                                }
                                                if (TormeTra.DataVal[y] < DataMin[y])
                                                {
                                                    DataMin[y] = TormeTra.DataVal[y];
                                                }
                                                textBoxChannelMax6.Text = System.Convert.ToString(Math.Round(DataMax[y], 3));
                                                textBoxChannelMin6.Text = System.Convert.ToString(Math.Round(DataMin[y], 3));
                                                break;
                                            case 7:
                                                textBoxChannel7.Text = System.Convert.ToString(Math.Round(TormeTra.DataVal[y], 3)).PadLeft(7);
                                                if (TormeTra.DataVal[y] > DataMax[y])
                                                {
                                                    DataMax[y] = TormeTra.DataVal[y];
                                                }
                                                if (TormeTra.DataVal[y] < DataMin[y])
                                                {
                                                    DataMin[y] = TormeTra.DataVal[y];
                                                }
                                                textBoxChannelMax7.Text = System.Convert.ToString(Math.Round(DataMax[y], 3));
                                                textBoxChannelMin7.Text = System.Convert.ToString(Math.Round(DataMin[y], 3));
                                                break;
                                        }
                                    }
                                    else
                                        data[y] = 0;
                                }
                                break;
                        }


                        // Conversion runs only for method 0 because only that method fills DataVal
                        // with raw counts; methods 1 to 3 already wrote their boxes inside the
                        // switch from TormeTra values.
                        if (TormeTra.AcquisitionMethod == 0)
                        {
                            //calibration*************************************************************
                            if (calibrated[0] == 0)
                            {
                                // Uncalibrated formula: the count's offset above 2048 is stretched
                                // by 4095/2047 onto a 0..4095 span, and that fraction of 4095 is
                                // mapped linearly onto MIN..MAX. With MIN 0 and MAX 100, count
                                // 2048 gives 0, 4095 gives 100, and 3071.5 would give 50. No clamp
                                // follows, so counts below 2048 give values below MIN: count 1024
                                // yields about -50.02.
                                convertVal[0] = (double)(4095.0 * (((double)DataVal[0] - 2048.0) / 2047.0));
                                scaleData[0] = (double)(MIN[0] + ((MAX[0] - MIN[0]) * ((double)convertVal[0] / 4095.0)));
                            }
                            else if (calibrated[0] == 1)
                            {
                                // Calibrated formula: the count becomes a fraction of the span
                                // between scaledADcountMIN and scaledADcountMAX, is multiplied by
                                // scaledADcountMAX and then divided by it again, so the fraction
                                // alone is applied to MIN..MAX. With count bounds 2100 and 4000,
                                // MIN 0, MAX 500 and count 3050, the fraction is (3050-2100)/1900
                                // = 0.5. That gives convertVal 2000 and a result of 250.
                                convertVal[0] = (double)(scaledADcountMAX[0] * (((double)DataVal[0] - scaledADcountMIN[0]) / (scaledADcountMAX[0] - scaledADcountMIN[0])));
                                scaleData[0] = (double)(MIN[0] + ((MAX[0] - MIN[0]) * ((double)convertVal[0] / scaledADcountMAX[0])));
                                // Only this branch clamps, so a count outside the calibrated span
                                // shows as the nearer limit. With the example above, count 4050
                                // computes to about 513.16 and is shown as 500.
                                if (scaleData[0] < MIN[0])
                                    scaleData[0] = MIN[0];
                                if (scaleData[0] > MAX[0])
                                    scaleData[0] = MAX[0];
                            }

                            // Channels 1 to 7 repeat the channel-0 logic with their own index;
                            // each channel's calibrated flag is read separately, so channels can
                            // mix the two formulas.
                            if (calibrated[1] == 0)
                            {
                                convertVal[1] = (double)(4095.0 * (((double)DataVal[1] - 2048.0) / 2047.0));
                                scaleData[1] = (double)(MIN[1] + ((MAX[1] - MIN[1]) * ((double)convertVal[1] / 4095.0)));
                            }
                            else if (calibrated[1] == 1)
                            {
                                convertVal[1] = (double)(scaledADcountMAX[1] * (((double)DataVal[1] - scaledADcountMIN[1]) / (scaledADcountMAX[1] - scaledADcountMIN[1])));
                                scaleData[1] = (double)(MIN[1] + ((MAX[1] - MIN[1]) * ((double)convertVal[1] / scaledADcountMAX[1])));
                                if (scaleData[1] < MIN[1])
                                    scaleData[1] = MIN[1];
                                if (scaleData[1] > MAX[1])
                                    scaleData[1] = MAX[1];
                            }

                            if (calibrated[2] == 0)
                            {
                                convertVal[2] = (double)(4095.0 * (((double)DataVal[2] - 2048.0) / 2047.0));
                                scaleData[2] = (double)(MIN[2] + ((MAX[2] - MIN[2]) * ((double)convertVal[2] / 4095.0)));
                            }
                            else if (calibrated[2] == 1)
                            {
                                convertVal[2] = (double)(scaledADcountMAX[2] * (((double)DataVal[2] - scaledADcountMIN[2]) / (scaledADcountMAX[2] - scaledADcountMIN[2])));
                                scaleData[2] = (double)(MIN[2] + ((MAX[2] - MIN[2]) * ((double)convertVal[2] / scaledADcountMAX[2])));
                                if (scaleData[2] < MIN[2])
                                    scaleData[2] = MIN[2];
                                if (scaleData[2] > MAX[2])
                                    scaleData[2] = MAX[2];
                            }

                            if (calibrated[3] == 0)
                            {
                                convertVal[3] = (double)(4095.0 * (((double)DataVal[3] - 2048.0) / 2047.0));
                                scaleData[3] = (double)(MIN[3] + ((MAX[3] - MIN[3]) * ((double)convertVal[3] / 4095.0)));
                            }
                            else if (calibrated[3] == 1)
                            {
                                convertVal[3] = (double)(scaledADcountMAX[3] * (((double)DataVal[3] - scaledADcountMIN[3]) / (scaledADcountMAX[3] - scaledADcountMIN[3])));
                                scaleData[3] = (double)(MIN[3] + ((MAX[3] - MIN[3]) * ((double)convertVal[3] / scaledADcountMAX[3])));
                                if (scaleData[3] < MIN[3])
                                    scaleData[3] = MIN[3];
                                if (scaleData[3] > MAX[3])
                                    scaleData[3] = MAX[3];
                            }

                            if (calibrated[4] == 0)
                            {
                                convertVal[4] = (double)(4095.0 * (((double)DataVal[4] - 2048.0) / 2047.0));
                                scaleData[4] = (double)(MIN[4] + ((MAX[4] - MIN[4]) * ((double)convertVal[4] / 4095.0)));
                            }
                            else if (calibrated[4] == 1)
                            {
                                convertVal[4] = (double)(scaledADcountMAX[4] * (((double)DataVal[4] - scaledADcountMIN[4]) / (scaledADcountMAX[4] - scaledADcountMIN[4])));
                                scaleData[4] = (double)(MIN[4] + ((MAX[4] - MIN[4]) * ((double)convertVal[4] / scaledADcountMAX[4])));
                                if (scaleData[4] < MIN[4])
                                    scaleData[4] = MIN[4];
                                if (scaleData[4] > MAX[4])
                                    scaleData[4] = MAX[4];
                            }

                            if (calibrated[5] == 0)
                            {
                                convertVal[5] = (double)(4095.0 * (((double)DataVal[5] - 2048.0) / 2047.0));
                                scaleData[5] = (double)(MIN[5] + ((MAX[5] - MIN[5]) * ((double)convertVal[5] / 4095.0)));
                            }
                            else if (calibrated[5] == 1)
                            {
                                convertVal[5] = (double)(scaledADcountMAX[5] * (((double)DataVal[5] - scaledADcountMIN[5]) / (scaledADcountMAX[5] - scaledADcountMIN[5])));
                                scaleData[5] = (double)(MIN[5] + ((MAX[5] - MIN[5]) * ((double)convertVal[5] / scaledADcountMAX[5])));
                                if (scaleData[5] < MIN[5])
                                    scaleData[5] = MIN[5];
                                if (scaleData[5] > MAX[5])
                                    scaleData[5] = MAX[5];
                            }

                            if (calibrated[6] == 0)
                            {
                                convertVal[6] = (double)(4095.0 * (((double)DataVal[6] - 2048.0) / 2047.0));
                                scaleData[6] = (double)(MIN[6] + ((MAX[6] - MIN[6]) * ((double)convertVal[6] / 4095.0)));
                            }
                            else if (calibrated[6] == 1)
                            {
                                convertVal[6] = (double)(scaledADcountMAX[6] * (((double)DataVal[6] - scaledADcountMIN[6]) / (scaledADcountMAX[6] - scaledADcountMIN[6])));
                                scaleData[6] = (double)(MIN[6] + ((MAX[6] - MIN[6]) * ((double)convertVal[6] / scaledADcountMAX[6])));
                                if (scaleData[6] < MIN[6])
                                    scaleData[6] = MIN[6];
                                if (scaleData[6] > MAX[6])
                                    scaleData[6] = MAX[6];
                            }

                            if (calibrated[7] == 0)
                            {
                                convertVal[7] = (double)(4095.0 * (((double)DataVal[7] - 2048.0) / 2047.0));
                                scaleData[7] = (double)(MIN[7] + ((MAX[7] - MIN[7]) * ((double)convertVal[7] / 4095.0)));
                            }
                            else if (calibrated[7] == 1)
                            {
                                convertVal[7] = (double)(scaledADcountMAX[7] * (((double)DataVal[7] - scaledADcountMIN[7]) / (scaledADcountMAX[7] - scaledADcountMIN[7])));
                                scaleData[7] = (double)(MIN[7] + ((MAX[7] - MIN[7]) * ((double)convertVal[7] / scaledADcountMAX[7])));
                                if (scaleData[7] < MIN[7])
                                    scaleData[7] = MIN[7];
                                if (scaleData[7] > MAX[7])
                                    scaleData[7] = MAX[7];
                            }

                            // All eight boxes get Convert.ToString's full double text in the
                            // current culture, without rounding or padding. Method 0 tracks no
                            // limits, so the small limit boxes stay untouched.
                            textBoxChannel0.Text = System.Convert.ToString(scaleData[0]);
                            textBoxChannel1.Text = System.Convert.ToString(scaleData[1]);
                            textBoxChannel2.Text = System.Convert.ToString(scaleData[2]);
                            textBoxChannel3.Text = System.Convert.ToString(scaleData[3]);
                            textBoxChannel4.Text = System.Convert.ToString(scaleData[4]);
                            textBoxChannel5.Text = System.Convert.ToString(scaleData[5]);
                            textBoxChannel6.Text = System.Convert.ToString(scaleData[6]);
                            textBoxChannel7.Text = System.Convert.ToString(scaleData[7]);
                        }

                    } 
                    // Replay path for analog mode. It is a separate if rather than an else, but
                    // rawData cannot be 1 and 0 at once, so at most one of the two branches runs
                    // on a tick.
                    if (this.rawData == 0)
                    {
                        // The stop check comes before the increment. With saveDataStopper 3 and
                        // stop starting at 0, ticks see 0, 1, 2, then 3, and on that fourth tick
                        // the timer stops. On that same tick stop resets to 0 and is bumped to 1,
                        // and a sample is still shown. A restart then counts from 1 and stops
                        // after three more samples.
                        if (stop == this.saveDataStopper)
                        {
                            timer1.Stop();
                            this.stop = 0;
                        }
                        // Runs on every replay tick, even when queue 0 is empty and nothing is
                        // shown, so empty ticks still count toward saveDataStopper.
                        stop = stop + 1;
                        // Only queue 0 is checked for an item; the other seven are dequeued
                        // unchecked, so each must hold an item whenever queue 0 does, or
                        // Queue.Dequeue throws InvalidOperationException. The enumerator serves
                        // only this emptiness test and is dropped before any queue changes.
                        System.Collections.IEnumerator myEnumerator = this.savedRawDat0.GetEnumerator();
                        if (myEnumerator.MoveNext())
                        {
                            // A fresh array holds the eight samples of this replay step.
                            double[] data2 = new double[] { 0, 0, 0, 0, 0, 0, 0, 0 };

                            // Dequeue followed by Enqueue of the same value rotates the queue:
                            // with samples a, b, c in queue 0, successive ticks show a, b, c, a
                            // and so on, and the queue still holds three items.
                            data2[0] = (double)this.savedRawDat0.Dequeue();
                            this.savedRawDat0.Enqueue(data2[0]);

                            data2[1] = (double)this.savedRawDat1.Dequeue();
                            this.savedRawDat1.Enqueue(data2[1]);

                            data2[2] = (double)this.savedRawDat2.Dequeue();
                            this.savedRawDat2.Enqueue(data2[2]);

                            data2[3] = (double)this.savedRawDat3.Dequeue();
                            this.savedRawDat3.Enqueue(data2[3]);

                            data2[4] = (double)this.savedRawDat4.Dequeue();
                            this.savedRawDat4.Enqueue(data2[4]);

                            data2[5] = (double)this.savedRawDat5.Dequeue();
                            this.savedRawDat5.Enqueue(data2[5]);

                            data2[6] = (double)this.savedRawDat6.Dequeue();
                            this.savedRawDat6.Enqueue(data2[6]);

                            data2[7] = (double)this.savedRawDat7.Dequeue();
                            this.savedRawDat7.Enqueue(data2[7]);

                            // In method 0 the saved samples count as raw counts and go through the
                            // same two formulas as live readings, so changing MIN, MAX or the
                            // calibration between runs changes how a replay is shown.
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                            
                                if (calibrated[0] == 0)
                                {
                                    // Same as the live conversion except that the count comes from
                                    // data2 instead of DataVal; both copies have to change
                                    // together when the formulas change.
                                    convertVal[0] = (double)(4095.0 * (((double)data2[0] - 2048.0) / 2047.0));
                                    scaleData[0] = (double)(MIN[0] + ((MAX[0] - MIN[0]) * ((double)convertVal[0] / 4095.0)));
                                }
                                else if (calibrated[0] == 1)
                                {
                                    convertVal[0] = (double)(scaledADcountMAX[0] * (((double)data2[0] - scaledADcountMIN[0]) / (scaledADcountMAX[0] - scaledADcountMIN[0])));
                                    scaleData[0] = (double)(MIN[0] + ((MAX[0] - MIN[0]) * ((double)convertVal[0] / scaledADcountMAX[0])));
                                    if (scaleData[0] < MIN[0])
                                        scaleData[0] = MIN[0];
                                    if (scaleData[0] > MAX[0])
                                        scaleData[0] = MAX[0];
                                }

                                if (calibrated[1] == 0)
                                {
                                    convertVal[1] = (double)(4095.0 * (((double)data2[1] - 2048.0) / 2047.0));
                                    scaleData[1] = (double)(MIN[1] + ((MAX[1] - MIN[1]) * ((double)convertVal[1] / 4095.0)));
                                }
                                else if (calibrated[1] == 1)
                                {
                                    convertVal[1] = (double)(scaledADcountMAX[1] * (((double)data2[1] - scaledADcountMIN[1]) / (scaledADcountMAX[1] - scaledADcountMIN[1])));
                                    scaleData[1] = (double)(MIN[1] + ((MAX[1] - MIN[1]) * ((double)convertVal[1] / scaledADcountMAX[1])));
                                    if (scaleData[1] < MIN[1])
                                        scaleData[1] = MIN[1];
                                    if (scaleData[1] > MAX[1])
                                        scaleData[1] = MAX[1];
                                }

                                if (calibrated[2] == 0)
                                {
                                    convertVal[2] = (double)(4095.0 * (((double)data2[2] - 2048.0) / 2047.0));
                                    scaleData[2] = (double)(MIN[2] + ((MAX[2] - MIN[2]) * ((double)convertVal[2] / 4095.0)));
                                }
                                else if (calibrated[2] == 1)
                                {
                                    convertVal[2] = (double)(scaledADcountMAX[2] * (((double)data2[2] - scaledADcountMIN[2]) / (scaledADcountMAX[2] - scaledADcountMIN[2])));
                                    scaleData[2] = (double)(MIN[2] + ((MAX[2] - MIN[2]) * ((double)convertVal[2] / scaledADcountMAX[2])));
                                    if (scaleData[2] < MIN[2])
                                        scaleData[2] = MIN[2];
                                    if (scaleData[2] > MAX[2])
                                        scaleData[2] = MAX[2];
                                }

                                if (calibrated[3] == 0)
                                {
                                    convertVal[3] = (double)(4095.0 * (((double)data2[3] - 2048.0) / 2047.0));
                                    scaleData[3] = (double)(MIN[3] + ((MAX[3] - MIN[3]) * ((double)convertVal[3] / 4095.0)));
                                }
                                else if (calibrated[3] == 1)
                                {
                                    convertVal[3] = (double)(scaledADcountMAX[3] * (((double)data2[3] - scaledADcountMIN[3]) / (scaledADcountMAX[3] - scaledADcountMIN[3])));
                                    scaleData[3] = (double)(MIN[3] + ((MAX[3] - MIN[3]) * ((double)convertVal[3] / scaledADcountMAX[3])));
                                    if (scaleData[3] < MIN[3])
                                        scaleData[3] = MIN[3];
                                    if (scaleData[3] > MAX[3])
                                        scaleData[3] = MAX[3];
                                }

                                if (calibrated[4] == 0)
                                {
                                    convertVal[4] = (double)(4095.0 * (((double)data2[4] - 2048.0) / 2047.0));
                                    scaleData[4] = (double)(MIN[4] + ((MAX[4] - MIN[4]) * ((double)convertVal[4] / 4095.0)));
                                }
                                else if (calibrated[4] == 1)
                                {
                                    convertVal[4] = (double)(scaledADcountMAX[4] * (((double)data2[4] - scaledADcountMIN[4]) / (scaledADcountMAX[4] - scaledADcountMIN[4])));
                                    scaleData[4] = (double)(MIN[4] + ((MAX[4] - MIN[4]) * ((double)convertVal[4] / scaledADcountMAX[4])));
                                    if (scaleData[4] < MIN[4])
                                        scaleData[4] = MIN[4];
                                    if (scaleData[4] > MAX[4])
                                        scaleData[4] = MAX[4];
                                }

                                if (calibrated[5] == 0)
                                {
                                    convertVal[5] = (double)(4095.0 * (((double)data2[5] - 2048.0) / 2047.0));
                                    scaleData[5] = (double)(MIN[5] + ((MAX[5] - MIN[5]) * ((double)convertVal[5] / 4095.0)));
                                }
                                else if (calibrated[5] == 1)
                                {
                                    convertVal[5] = (double)(scaledADcountMAX[5] * (((double)data2[5] - scaledADcountMIN[5]) / (scaledADcountMAX[5] - scaledADcountMIN[5])));
                                    scaleData[5] = (double)(MIN[5] + ((MAX[5] - MIN[5]) * ((double)convertVal[5] / scaledADcountMAX[5])));
                                    if (scaleData[5] < MIN[5])
                                        scaleData[5] = MIN[5];
                                    if (scaleData[5] > MAX[5])
                                        scaleData[5] = MAX[5];
                                }

                                if (calibrated[6] == 0)
                                {
                                    convertVal[6] = (double)(4095.0 * (((double)data2[6] - 2048.0) / 2047.0));
                                    scaleData[6] = (double)(MIN[6] + ((MAX[6] - MIN[6]) * ((double)convertVal[6] / 4095.0)));
                                }
                                else if (calibrated[6] == 1)
                                {
                                    convertVal[6] = (double)(scaledADcountMAX[6] * (((double)data2[6] - scaledADcountMIN[6]) / (scaledADcountMAX[6] - scaledADcountMIN[6])));
                                    scaleData[6] = (double)(MIN[6] + ((MAX[6] - MIN[6]) * ((double)convertVal[6] / scaledADcountMAX[6])));
                                    if (scaleData[6] < MIN[6])
                                        scaleData[6] = MIN[6];
                                    if (scaleData[6] > MAX[6])
                                        scaleData[6] = MAX[6];
                                }

                                if (calibrated[7] == 0)
                                {
                                    convertVal[7] = (double)(4095.0 * (((double)data2[7] - 2048.0) / 2047.0));
                                    scaleData[7] = (double)(MIN[7] + ((MAX[7] - MIN[7]) * ((double)convertVal[7] / 4095.0)));
                                }
                                else if (calibrated[7] == 1)
                                {
                                    convertVal[7] = (double)(scaledADcountMAX[7] * (((double)data2[7] - scaledADcountMIN[7]) / (scaledADcountMAX[7] - scaledADcountMIN[7])));
                                    scaleData[7] = (double)(MIN[7] + ((MAX[7] - MIN[7]) * ((double)convertVal[7] / scaledADcountMAX[7])));
                                    if (scaleData[7] < MIN[7])
                                        scaleData[7] = MIN[7];
                                    if (scaleData[7] > MAX[7])
                                        scaleData[7] = MAX[7];
                                }
                            }
                            else
                            {
                                // For methods other than 0 the saved samples are shown as stored,
                                // without conversion, and then extend the shared limits in
                                // TormeTra.DataMin and TormeTra.DataMax.
                                scaleData[0] = data2[0];
                                scaleData[1] = data2[1];
                                scaleData[2] = data2[2];
                                scaleData[3] = data2[3];
                                scaleData[4] = data2[4];
                                scaleData[5] = data2[5];
                                scaleData[6] = data2[6];
                                scaleData[7] = data2[7];
                                // Limit updates follow the ID strings only, while the value boxes
                                // further down also accept a non-zero numeric ID. A channel marked
                                // only by numeric ID therefore gets its value shown but its limits
                                // left alone.
                                for (channel = 0; channel < 8; channel++)
                                {
                                    if (TormeTra.ChannelIDString[channel] != "00000000000000")
                                    {
                                        // The copy only selects the per-channel controls in the
                                        // switch; cases 0 to 7 cover every index.
                                        int o = channel;
                                        switch (o) {
                                            case 0:
                                                // During replay the shared
                                                // TormeTra.DataMin and DataMax are
                                                // updated, and the min/max boxes are rewritten only
                                                // when a limit moves.
                                                if (scaleData[0] > TormeTra.DataMax[0])
                                                {
                                                    TormeTra.DataMax[0] = scaleData[0];
                                                    textBoxChannelMax0.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[0], 3));
                                                }
                                                if (scaleData[0] < TormeTra.DataMin[0])
                                                {
                                                    TormeTra.DataMin[0] = scaleData[0];
                                                    textBoxChannelMin0.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[0], 3));
                                                }
                                                break;
                                            case 1:
                                                if (scaleData[1] > TormeTra.DataMax[1])
                                                {
                                                    TormeTra.DataMax[1] = scaleData[1];
                                                    textBoxChannelMax1.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[1], 3));
                                                }
                                                if (scaleData[1] < TormeTra.DataMin[1])
                                                {
                                                    TormeTra.DataMin[1] = scaleData[1];
                                                    textBoxChannelMin1.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[1], 3));
                                                }
                                                break;
                                            case 2:
                                                if (scaleData[2] > TormeTra.DataMax[2])
                                                {
                                                    TormeTra.DataMax[2] = scaleData[2];
                                                    textBoxChannelMax2.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[2], 3));
                                                }
                                                if (scaleData[2] < TormeTra.DataMin[2])
                                                {
                                                    TormeTra.DataMin[2] = scaleData[2];
                                                    textBoxChannelMin2.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[2], 3));
                                                }
                                                break;
                                            case 3:
                                                if (scaleData[3] > TormeTra.DataMax[3])
                                                {
                                                    TormeTra.DataMax[3] = scaleData[3];
                                                    textBoxChannelMax3.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[3], 3));
                                                }
                                                if (scaleData[3] < TormeTra.DataMin[3])
                                                {
                                                    TormeTra.DataMin[3] = scaleData[3];
                                                    textBoxChannelMin3.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[3], 3));
                                                }
                                                break;
                                            case 4:
                                                if (scaleData[4] > TormeTra.DataMax[4])
                                                {
                                                    TormeTra.DataMax[4] = scaleData[4];
                                                    textBoxChannelMax4.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[4], 3));
                                                }
                                                if (scaleData[4] < TormeTra.DataMin[4])
                                                {
                                                    TormeTra.DataMin[4] = scaleData[4];
                                                    textBoxChannelMin4.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[4], 3));
                                                }
                                                break;

                                            case 5:
                                                if (scaleData[5] > TormeTra.DataMax[5])
                                                {
                                                    TormeTra.DataMax[5] = scaleData[5];
                                                    textBoxChannelMax5.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[5], 3));
                                                }
                                                if (scaleData[5] < TormeTra.DataMin[5])
                                                {
                                                    TormeTra.DataMin[5] = scaleData[5];
                                                    textBoxChannelMin5.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[5], 3));
                                                }
                                                break;

                                            case 6:
                                                if (scaleData[6] > TormeTra.DataMax[6])
                                                {
                                                    TormeTra.DataMax[6] = scaleData[6];
                                                    textBoxChannelMax6.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[6], 3));
                                                }
                                                if (scaleData[6] < TormeTra.DataMin[6])
                                                {
                                                    TormeTra.DataMin[6] = scaleData[6];
                                                    textBoxChannelMin6.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[6], 3));
                                                }
                                                break;
                                            case 7:
                                                if (scaleData[7] > TormeTra.DataMax[7])
                                                {
                                                    TormeTra.DataMax[7] = scaleData[7];
                                                    textBoxChannelMax7.Text = System.Convert.ToString(Math.Round(TormeTra.DataMax[7], 3));
                                                }
                                                if (scaleData[7] < TormeTra.DataMin[7])
                                                {
                                                    TormeTra.DataMin[7] = scaleData[7];
                                                    textBoxChannelMin7.Text = System.Convert.ToString(Math.Round(TormeTra.DataMin[7], 3));
                                                }
                                                break;
                                        }
                                    }
                                }
                            }

                            // During replay a value box is written only when the channel has a
                            // non-zero ID string or a non-zero numeric ID; other channels keep
                            // their previous text. This also applies in method 0, unlike the live
                            // method-0 path, which writes all eight boxes.
                            if (TormeTra.ChannelIDString[0] != "00000000000000" || TormeTra.ChannelID[0] != 0)
                            {
                                // Rounded and padded the same way as the live method 1 to 3
                                // displays, so a replayed value looks like a live one.
                                textBoxChannel0.Text = System.Convert.ToString(Math.Round(scaleData[0], 3)).PadLeft(7);
                            }
                            if (TormeTra.ChannelIDString[1] != "00000000000000" || TormeTra.ChannelID[1] != 0)
                            {
                                textBoxChannel1.Text = System.Convert.ToString(Math.Round(scaleData[1], 3)).PadLeft(7);
                            }
                            if (TormeTra.ChannelIDString[2] != "00000000000000" || TormeTra.ChannelID[2] != 0)
                            {
                                textBoxChannel2.Text = System.Convert.ToString(Math.Round(scaleData[2], 3)).PadLeft(7);
                            }
                            if (TormeTra.ChannelIDString[3] != "00000000000000" || TormeTra.ChannelID[3] != 0)
                            {
                                textBoxChannel3.Text = System.Convert.ToString(Math.Round(scaleData[3], 3)).PadLeft(7);
                            }
                            if (TormeTra.ChannelIDString[4] != "00000000000000" || TormeTra.ChannelID[4] != 0)
                            {
                                textBoxChannel4.Text = System.Convert.ToString(Math.Round(scaleData[4], 3)).PadLeft(7);
                            }
                            if (TormeTra.ChannelIDString[5] != "00000000000000" || TormeTra.ChannelID[5] != 0)
                            {
                                textBoxChannel5.Text = System.Convert.ToString(Math.Round(scaleData[5], 3)).PadLeft(7);
                            }
                            if (TormeTra.ChannelIDString[6] != "00000000000000" || TormeTra.ChannelID[6] != 0)
                            {
                                textBoxChannel6.Text = System.Convert.ToString(Math.Round(scaleData[6], 3)).PadLeft(7);
                            }
                            if (TormeTra.ChannelIDString[7] != "00000000000000" || TormeTra.ChannelID[7] != 0)
                            {
                                textBoxChannel7.Text = System.Convert.ToString(Math.Round(scaleData[7], 3)).PadLeft(7);
                            }

                        }

                    }

                }
            }
            // The inherited ChartView redraw runs on every tick, including ticks gated off by
            // startStop and replay ticks that found no sample.
            this.UpdateDraw();
        }//end

        /// <summary>
        /// Thermocouple counterpart of the analog tick logic, called from timer1_Tick when thermo
        /// is true. With rawData 1 it reads each selected channel through TIn and clamps the
        /// reading to MIN..MAX. With rawData 0 it replays the savedRawDat queues with the same stop
        /// counter and rotation as the analog replay. Other rawData values do nothing, and neither
        /// branch tracks limits or touches the small limit boxes.
        /// </summary>
        public void getTempDisplay()
        {

            //get numeric data from thermo board
            if (this.rawData == 1)
            {
                // Channels are read in order 0 to 7 and only when selected; an unselected channel
                // keeps its old scaleData value, which is still written to its box below.
                if (this.tempChanSelected[0] == true)
                {
                    // TIn returns the temperature in scaleType through the shared getTempValue
                    // buffer, with NoFilter turning off the board's smoothing; the float is
                    // widened to double before any arithmetic.
                    DaqBoard.TIn(0, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                    themalDataVal[0] = (double)getTempValue;
                    //calibration***************************************************************
                    convertVal[0] = (double)(MAX[0] * (((double)themalDataVal[0] - MIN[0]) / (MAX[0] - MIN[0])));
                    // The two steps cancel algebraically: convertVal is MAX times the reading's
                    // fraction of MIN..MAX, and dividing by MAX again recovers that fraction, so
                    // scaleData equals the reading before clamping. With MIN 0 and MAX 200, a
                    // reading of 75.5 gives convertVal 75.5 and scaleData 75.5, and 250 computes
                    // to 250. MAX must be non-zero and differ from MIN for the intermediate
                    // divisions.
                    scaleData[0] = (double)(MIN[0] + ((MAX[0] - MIN[0]) * ((double)convertVal[0] / MAX[0])));
                    // The clamps are what make MIN and MAX matter here: with MIN 0 and MAX 200,
                    // the 250 reading above is shown as 200. MIN and MAX start at 2048 and 4095,
                    // so they must first be set to a temperature range in scaleType; otherwise
                    // every reading below 2048 shows as 2048.
                    if (scaleData[0] < MIN[0])
                        scaleData[0] = MIN[0];
                    if (scaleData[0] > MAX[0])
                        scaleData[0] = MAX[0];
                }

                // Channels 1 to 7 repeat the same read, scale and clamp with their own index.
                if (this.tempChanSelected[1] == true)
                {
                    DaqBoard.TIn(1, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                    themalDataVal[1] = (double)getTempValue;
                    //calibration**************************************************************
                    convertVal[1] = (double)(MAX[1] * (((double)themalDataVal[1] - MIN[1]) / (MAX[1] - MIN[1])));
                    scaleData[1] = (double)(MIN[1] + ((MAX[1] - MIN[1]) * ((double)convertVal[1] / MAX[1])));
                    if (scaleData[1] < MIN[1])
                        scaleData[1] = MIN[1];
                    if (scaleData[1] > MAX[1])
                        scaleData[1] = MAX[1];
                }

                if (this.tempChanSelected[2] == true)
                {
                    DaqBoard.TIn(2, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                    themalDataVal[2] = (double)getTempValue;
                    //calibration*************************************************************
                    convertVal[2] = (double)(MAX[2] * (((double)themalDataVal[2] - MIN[2]) / (MAX[2] - MIN[2])));
                    scaleData[2] = (double)(MIN[2] + ((MAX[2] - MIN[2]) * ((double)convertVal[2] / MAX[2])));
                    if (scaleData[2] < MIN[2])
                        scaleData[2] = MIN[2];
                    if (scaleData[2] > MAX[2])
                        scaleData[2] = MAX[2];
                }

                if (this.tempChanSelected[3] == true)
                {
                    DaqBoard.TIn(3, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                    themalDataVal[3] = (double)getTempValue;
                    //calibration*************************************************
                    convertVal[3] = (double)(MAX[3] * (((double)themalDataVal[3] - MIN[3]) / (MAX[3] - MIN[3])));
                    scaleData[3] = (double)(MIN[3] + ((MAX[3] - MIN[3]) * ((double)convertVal[3] / MAX[3])));
                    if (scaleData[3] < MIN[3])
                        scaleData[3] = MIN[3];
                    if (scaleData[3] > MAX[3])
                        scaleData[3] = MAX[3];
                }

                if (this.tempChanSelected[4] == true)
                {
                    DaqBoard.TIn(4, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                    themalDataVal[4] = (double)getTempValue;
                    //calibration*************************************************
                    convertVal[4] = (double)(MAX[4] * (((double)themalDataVal[4] - MIN[4]) / (MAX[4] - MIN[4])));
                    scaleData[4] = (double)(MIN[4] + ((MAX[4] - MIN[4]) * ((double)convertVal[4] / MAX[4])));
                    if (scaleData[4] < MIN[4])
                        scaleData[4] = MIN[4];
                    if (scaleData[4] > MAX[4])
                        scaleData[4] = MAX[4];
                }

                if (this.tempChanSelected[5] == true)
                {
                    DaqBoard.TIn(5, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                    themalDataVal[5] = (double)getTempValue;
                    //calibration*****************************
                    convertVal[5] = (double)(MAX[5] * (((double)themalDataVal[5] - MIN[5]) / (MAX[5] - MIN[5])));
                    scaleData[5] = (double)(MIN[5] + ((MAX[5] - MIN[5]) * ((double)convertVal[5] / MAX[5])));
                    if (scaleData[5] < MIN[5])
                        scaleData[5] = MIN[5];
                    if (scaleData[5] > MAX[5])
                        scaleData[5] = MAX[5];
                }

                if (this.tempChanSelected[6] == true)
                {
                    DaqBoard.TIn(6, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                    themalDataVal[6] = (double)getTempValue;
                    //calibration
                    convertVal[6] = (double)(MAX[6] * (((double)themalDataVal[6] - MIN[6]) / (MAX[6] - MIN[6])));
                    scaleData[6] = (double)(MIN[6] + ((MAX[6] - MIN[6]) * ((double)convertVal[6] / MAX[6])));
                    if (scaleData[6] < MIN[6])
                        scaleData[6] = MIN[6];
                    if (scaleData[6] > MAX[6])
                        scaleData[6] = MAX[6];
                }

                if (this.tempChanSelected[7] == true)
                {
                    DaqBoard.TIn(7, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                    themalDataVal[7] = (double)getTempValue;
                    //calibration
                    convertVal[7] = (double)(MAX[7] * (((double)themalDataVal[7] - MIN[7]) / (MAX[7] - MIN[7])));
                    scaleData[7] = (double)(MIN[7] + ((MAX[7] - MIN[7]) * ((double)convertVal[7] / MAX[7])));
                    if (scaleData[7] < MIN[7])
                        scaleData[7] = MIN[7];
                    if (scaleData[7] > MAX[7])
                        scaleData[7] = MAX[7];
                }

                // All eight boxes are written after the reads, including unselected channels, with
                // double.ToString and no rounding or padding.
                textBoxChannel0.Text = scaleData[0].ToString();
                textBoxChannel1.Text = scaleData[1].ToString();
                textBoxChannel2.Text = scaleData[2].ToString();
                textBoxChannel3.Text = scaleData[3].ToString();
                textBoxChannel4.Text = scaleData[4].ToString();
                textBoxChannel5.Text = scaleData[5].ToString();
                textBoxChannel6.Text = scaleData[6].ToString();
                textBoxChannel7.Text = scaleData[7].ToString();
            }

            //get raw data from saved data on ths reader
            if (this.rawData == 0)
            {
                // Same stop logic as the analog replay: the check comes before the increment, and
                // the tick that stops the timer still shows a sample.
                if (stop == this.saveDataStopper)
                {
                    timer1.Stop();
                    this.stop = 0;
                }
                stop = stop + 1;
                // Only queue 0 is tested for items; the other seven must not be empty while it is
                // not, because Queue.Dequeue throws InvalidOperationException on an empty queue.
                System.Collections.IEnumerator myEnumerator = this.savedRawDat0.GetEnumerator();
                if (myEnumerator.MoveNext())
                {
                    // Each value goes from the head back to the tail, so the eight queues rotate
                    // in step as long as they hold the same number of items.
                    themalDataVal[0] = (double)this.savedRawDat0.Dequeue();
                    savedRawDat0.Enqueue(themalDataVal[0]);
                    themalDataVal[1] = (double)this.savedRawDat1.Dequeue();
                    savedRawDat1.Enqueue(themalDataVal[1]);
                    themalDataVal[2] = (double)this.savedRawDat2.Dequeue();
                    savedRawDat2.Enqueue(themalDataVal[2]);
                    themalDataVal[3] = (double)this.savedRawDat3.Dequeue();
                    savedRawDat3.Enqueue(themalDataVal[3]);
                    themalDataVal[4] = (double)this.savedRawDat4.Dequeue();
                    savedRawDat4.Enqueue(themalDataVal[4]);
                    themalDataVal[5] = (double)this.savedRawDat5.Dequeue();
                    savedRawDat5.Enqueue(themalDataVal[5]);
                    themalDataVal[6] = (double)this.savedRawDat6.Dequeue();
                    savedRawDat6.Enqueue(themalDataVal[6]);
                    themalDataVal[7] = (double)this.savedRawDat7.Dequeue();
                    savedRawDat7.Enqueue(themalDataVal[7]);

                    // Replayed thermocouple samples are shown exactly as saved, with no clamp to
                    // MIN..MAX and no selection check, so all eight channels are copied.
                    scaleData[0] = themalDataVal[0];
                    scaleData[1] = themalDataVal[1];
                    scaleData[2] = themalDataVal[2];
                    scaleData[3] = themalDataVal[3];
                    scaleData[4] = themalDataVal[4];
                    scaleData[5] = themalDataVal[5];
                    scaleData[6] = themalDataVal[6];
                    scaleData[7] = themalDataVal[7];

                    // Written with double.ToString, unrounded and unpadded, matching the live
                    // thermocouple display.
                    textBoxChannel0.Text = scaleData[0].ToString();
                    textBoxChannel1.Text = scaleData[1].ToString();
                    textBoxChannel2.Text = scaleData[2].ToString();
                    textBoxChannel3.Text = scaleData[3].ToString();
                    textBoxChannel4.Text = scaleData[4].ToString();
                    textBoxChannel5.Text = scaleData[5].ToString();
                    textBoxChannel6.Text = scaleData[6].ToString();
                    textBoxChannel7.Text = scaleData[7].ToString();

                }

            }
        }//end

    }

}
