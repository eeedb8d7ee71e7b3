/*
 * Shows eight stacked bar indicators, one per input channel, with panel meters and alarms, plus a
 * hidden panel for editing one channel's alarms and color. InitializeGraph creates a process
 * variable with three alarms for each channel. It then builds bars for the channels chosen by
 * able, or by tempChanSelected in thermo mode, and it must run before the timer ticks. While
 * startStop is 0, each timer1_Tick takes eight values from the analog board, thermocouples,
 * TormeTra queries or rotating playback queues, scales analog counts by MIN and MAX, sets the
 * process variables, redraws and can record eight doubles. Ranges, colors and alarms are read when
 * bars are built, so edits need another InitializeGraph, although the tick scaling reads MIN and
 * MAX every time.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using MccDaq;
using com.quinncurtis.chart2dnet;
using com.quinncurtis.rtgraphnet;

namespace CaldeBex
{
		/// <summary>
		/// Draws a bar graph with eight bars. Each bar expresses a acquired value from the
		/// analog inputs.
		/// 
		/// </summary>
	public class BarGraph : ChartView
	{

        //================================
       // Class Variables
      //================================
       public bool thermo = false;
       /// <summary>
       /// Receives each thermocouple reading from TIn as a float before it is copied into
       /// themalDataVal. The same field is reused for every channel, so after a tick it holds only
       /// the last channel that was read.
       /// </summary>
       private float getTempValue=0;
       /// <summary>
       /// Holds the return code of the SendPID calls made for the computed channel IDs in
       /// timer1_Tick.
       /// </summary>
       private uint TempResult=0; 
       /// <summary>
       /// Temperature scale passed to every TIn call, so live thermocouple readings, the MIN and
       /// MAX used in thermo mode and the recorded temperatures are all in this unit. whatScale
       /// copies its name once in the constructor, so changing scaleType later leaves whatScale
       /// showing the old name.
       /// </summary>
       public MccDaq.TempScale scaleType = TempScale.Fahrenheit;
       /// <summary>
       /// Latest unscaled temperature per channel. In live thermo mode only selected channels are
       /// refreshed, yet all eight entries are written to the data file, so an unselected channel
       /// repeats its last value, 0 if it was never read. In thermo playback this array holds the
       /// values taken from the queues.
       /// </summary>
       private double [] themalDataVal=new double [8];
       public string whatScale="";
       /// <summary>
       /// In thermo mode this takes the place of able: InitializeGraph builds a bar only for
       /// selected channels, and getTempDisplay calls TIn only for selected channels.
       /// </summary>
       public bool[] tempChanSelected = new bool[8];
       /// <summary>
       /// Postfix text attached to each channel's numeric panel meter. It is copied when
       /// CreateGraphN runs, so a change appears only after the next InitializeGraph.
       /// </summary>
       public string[] templateName = {"","","","","","","",""};
       /// <summary>
       /// Per-channel switch for building a bar when thermo is false. It only decides which
       /// CreateGraphN calls run; timer1_Tick still reads, scales and sets all eight process
       /// variables whether or not a bar exists for them.
       /// </summary>
       public bool[] able={true,true,true,true,true,true,true,true};
       /// <summary>
       /// Lower end of each channel's display range: the axis minimum, the process variable
       /// minimum, the starting bar value and the value that the zero count scales to. With the
       /// default 2048..4095 range the uncalibrated formula returns the raw count, e.g. count 3071
       /// shows 3071. InitializeGraph resets a channel to 2048..4095 when MIN equals MAX.
       /// </summary>
       public int[] MIN = {2048,2048,2048,2048,2048,2048,2048,2048};
       /// <summary>
       /// Upper end of each channel's display range. The calibrated and thermo paths clamp their
       /// results to it, while the uncalibrated path has no clamp and can go past it when a count
       /// exceeds 4095 or falls below 2048.
       /// </summary>
       public int[] MAX = {4095,4095,4095,4095,4095,4095,4095,4095};
       /// <summary>
       /// Raw counts that scale to MIN and MAX when calibrated is 1. Scaled value = MIN + (MAX -
       /// MIN) * (count - countMIN) / (countMAX - countMIN). Example: countMIN 2100 and countMAX
       /// 4000 with MIN 0 and MAX 100 turn a count of 3050 into 50.
       /// </summary>
       public ushort[] scaledADcountMIN = {2048,2048,2048,2048,2048,2048,2048,2048};
       public ushort[] scaledADcountMAX = {4095,4095,4095,4095,4095,4095,4095,4095};
       /// <summary>
       /// Chooses the scaling per channel in live and playback analog paths: 0 uses the fixed
       /// 2048..4095 count mapping, 1 uses scaledADcountMIN and scaledADcountMAX with clamping. Any
       /// other value runs neither branch, so that channel's scaleData keeps its value from the
       /// previous tick.
       /// </summary>
       public int[] calibrated = new int [8];  
       /// <summary>
       /// timer1_Tick does nothing unless this is 0. It starts at 1, so the timer can run without
       /// acquiring anything until other code clears it.
       /// </summary>
       public int startStop = 1;
       public int par = 0;
       /// <summary>
       /// When 1, every live tick appends one record of eight doubles to saveWriter, so saveWriter
       /// must be open before this is set.
       /// </summary>
       public int dataColl = 0;
       /// <summary>
       /// Y pixel of the last mouse press on the control; BarGraph_MouseDown compares it with fixed
       /// bands to pick a channel.
       /// </summary>
       private int mouseLocation=0;
       private ushort[] ADData = new ushort[10000];
       /// <summary>
       /// Raw counts from AIn for the current tick, one per channel. Only acquisition method 0
       /// fills it, and the record written to the file takes its values from here before any
       /// scaling.
       /// </summary>
       private ushort[] DataVal = new ushort[8];
       private ushort[] ChanTags = new ushort[10000];
       /// <summary>
       /// Intermediate result of each scaling formula. It is divided back out on the next line, so
       /// its value only matters within one channel's calculation.
       /// </summary>
       private double[] convertVal=new double [8];
       /// <summary>
       /// Per-channel value handed to ChanDat. It persists between ticks, so a channel skipped by
       /// every scaling branch, or an unselected thermocouple, shows whatever value it last held.
       /// </summary>
       private double[] scaleData = new double [8];
       /// <summary>
       /// Assigned by every CreateGraphN, so after InitializeGraph it refers to the axis of the
       /// last bar that was built.
       /// </summary>
       private LinearAxis baraxis;
		    private NumericAxisLabels barAxisLab;
        /// <summary>
        /// Assigned only by CreateGraph0; the other channels build their numeric meters in locals
        /// of the same name.
        /// </summary>
        private RTNumericPanelMeter panelmeter;
        /// <summary>
        /// Board number used by InitializeGraph to create DaqBoard, so it must be set before that
        /// call for AIn and TIn to read the intended board.
        /// </summary>
        public int boardNum;
        /// <summary>
        /// Playback tick counter and its limit. A playback tick that finds stop equal to
        /// saveDataStopper stops timer1 and resets stop. With the default of -1 the counter, which
        /// only counts up from 0, never matches, so playback keeps cycling until the timer is
        /// stopped elsewhere.
        /// </summary>
        public int stop=0,saveDataStopper=-1;
        public SaveFileDialog saveData;
        public OpenFileDialog openData;
        public Stream stream, saveStream;
        /// <summary>
        /// One process variable per channel. Bars, panel meters and alarms are bound to these, and
        /// timer1_Tick and getTempDisplay move the bars by calling SetCurrentValue on them.
        /// InitializeGraph creates them, so a tick before that call would find them null.
        /// </summary>
        private RTProcessVar[] ChanDat = new RTProcessVar[8];
        /// <summary>
        /// Receives eight doubles per live tick while dataColl is 1: raw counts for the analog
        /// method, TormeTra.DataVal for the other methods, or unscaled temperatures in thermo mode.
        /// BinaryWriter writes each double as 8 little-endian bytes, so one record is 64 bytes.
        /// </summary>
        public BinaryWriter saveWriter;

        /// <summary>
        /// Saved samples for playback, one queue per channel, each holding boxed doubles. A
        /// playback tick dequeues one item from each queue and enqueues it again, so the recording
        /// loops. Only savedRawDat0.Count is checked, so all eight queues must be filled together
        /// with the same number of samples.
        /// </summary>
        public Queue savedRawDat0 = new Queue();
        public Queue savedRawDat1 = new Queue();
        public Queue savedRawDat2 = new Queue();
        public Queue savedRawDat3 = new Queue();
        public Queue savedRawDat4 = new Queue();
        public Queue savedRawDat5 = new Queue();        
        public Queue savedRawDat6 = new Queue();
        public Queue savedRawDat7 = new Queue();
        public OpenFileDialog[] openOverlayData = new OpenFileDialog[3];

        public System.Windows.Forms.DialogResult dataButtonClick;
        public System.Windows.Forms.DialogResult parButtonClick;

        /// <summary>
        /// Recreated from boardNum on every InitializeGraph; AIn in timer1_Tick and TIn in
        /// getTempDisplay both read through whichever instance was created last.
        /// </summary>
        private MccDaq.MccBoard DaqBoard;
        /// <summary>
        /// Drives all acquisition and playback through timer1_Tick. It belongs to the components
        /// container, so Dispose also disposes it, and the designer interval of 500 is replaced in
        /// the constructor by TormeTra.TimerInterval.
        /// </summary>
        public System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Input range passed to every AIn call in acquisition method 0; Bip5Volts is the bipolar
        /// plus or minus 5 volt range of the MccDaq library.
        /// </summary>
        public MccDaq.Range range = MccDaq.Range.Bip5Volts;
        /// <summary>
        /// Created with the control; nothing in this class reads or changes it after construction.
        /// </summary>
        public CombineScrollGraph combinScroll = new CombineScrollGraph();
        /// <summary>
        /// Alarm messages per channel, filled by the Set button. InitializeGraph uses only index 0
        /// of these three arrays as alarm messages; channels 1 to 7 get fixed messages there.
        /// </summary>
        public string[] alarmLOWtext=new string[8];
        public string[] alarmMEDIUMtext=new string[8];
        public string[] alarmHIGHtext=new string[8];
        /// <summary>
        /// InitializeGraph assigns these to each alarm's AlarmSymbolColor, while the alarms' text
        /// colors are fixed there. The Set button fills them from the three symbol color buttons,
        /// and the constructor starts them as blue, white and red.
        /// </summary>
        public Color[] alarmLOWtextColor=new Color[8];
        public Color[] alarmMEDIUMtextColor=new Color[8];
        public Color[] alarmHIGHtextColor=new Color[8];
        public Color[] alarmLOWsymbolColor=new Color[8];
        public Color[] alarmMEDIUMsymbolColor=new Color[8];
        public Color[] alarmHIGHsymbolColor=new Color[8];
        /// <summary>
        /// Threshold values passed to the RTAlarm constructors. The constructor sets low to MIN,
        /// medium to (MAX + MIN) / 2 with integer division, and high to MAX, which with the
        /// defaults gives 2048, 3071 and 4095. They are not recomputed when MIN or MAX change
        /// later; only the Set button replaces them.
        /// </summary>
        public double[] alarmLOWval = new double[8];
        public double[] alarmMEDIUMval = new double[8];
        public double[] alarmHIGHval = new double[8];
        /// <summary>
        /// Alarm type codes passed to RTAlarm. The constructor sets every one to 2, and the Set
        /// button stores a combo box index in them, as described at the Set button.
        /// </summary>
        public int[] alarmLOWtype = new int[8];
        public int[] alarmMEDIUMtype = new int[8];
        public int[] alarmHIGHtype = new int[8];
        private double[] data = new double[8];
        public int mathLength = 0,isMath=0;
        public string mathString="";
        public mathClass math;
        public double preMathValue;

        /// <summary>
        /// Mode switch for timer1_Tick and getTempDisplay: 1 shows live readings, 0 plays back the
        /// saved queues and makes InitializeGraph add the start time stamp. With any other value a
        /// tick updates nothing.
        /// </summary>
        public int rawData = 1;
        public SaveFileDialog saveDataFile;
        /// <summary>
        /// Line and fill color for each channel's bar. It is read when CreateGraphN runs, and the
        /// Set button replaces one entry with the barColor button's color.
        /// </summary>
        public Color[] barGraphColor = {Color.Red, Color.Tan,Color.Magenta,Color.Green,Color.YellowGreen,Color.PowderBlue,Color.Blue,Color.Peru};
        private ColorDialog barGraphColorDialog;
        /// <summary>
        /// Queue kept with the other public state; no method of this class reads or fills it.
        /// </summary>
        public Queue mathQueueEquation = new Queue();
        private ContextMenu barGraphContextMenu;
        private MenuItem setupContextMenu,printContextMenu;
        private MenuItem attributesContextMenu;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden panel for editing one channel's alarm values, types, messages and colors.
        /// attributesContextMenu_Click shows it, Finished and Cancel hide it, and only Set stores
        /// what it holds.
        /// </summary>
        private Panel alarmPanel;
        private Label alarmPanelTitleLabel;
        private NumericUpDown lowAlarmValue;
        private Label lowAlarmLabel;
        private Button alarmPanelCancelButton;
        private ComboBox channelName;
        private Label highAlarmLabel;
        private NumericUpDown highAlarmValue;
        private Label mediumAlarmLabel;
        private NumericUpDown mediumAlarmValue;
        private ComboBox mediumAlarmType;
        private ComboBox highAlarmType;
        private ComboBox lowAlarmType;
        private TextBox lowAlarmString;
        private TextBox highAlarmString;
        private TextBox mediumAlarmString;
        private Label symbolColorLabel;
        private Label alarmTextLabel;
        private Label alarmTypeLebal;
        private Label alarmValueLabel;
        private Label channellabel;
        private MenuItem openSavedDataContextMenu;
        private System.Windows.Forms.Label textColorLabel;
        private Button symbolColorLOWButton;
        private Button symbolColorMEDIUMButton;
        private Button symbolColorHIGHButton;
        private Button barColor;
        private Button alarmPanelDoneButton;
        private Button alarmPanelSetButton;
        private MenuItem rawDataContextMenu;
        public Label hoverText;
        private Panel hoverTextPanel;
        private PrintDialog edgePrinting;
        /// <summary>
        /// Created on first use by the chart2DNet printing methods and then reused, each call
        /// pointing it back at this view.
        /// </summary>
        private ChartPrint printobj;
        public double velValue;
        public String startTimeStampString;
        /// <summary>
        /// Source of the time returned by getStartTime; in this class it is only initialized with a
        /// new ChartCalendar.
        /// </summary>
        private ChartCalendar dataTimeStampStart = new ChartCalendar();
        /// <summary>
        /// Text object that InitializeGraph creates and adds in playback mode to show
        /// startTimeStampString on the chart.
        /// </summary>
        public ChartText startTimeStamp = new ChartText();
        private Font font8 = new Font("Arial", 8, FontStyle.Regular);
        public int timingScale=0;
        /// <summary>
        /// Assigned only by CreateGraph0; CreateGraph1 to CreateGraph7 declare a local of the same
        /// name. The playback time stamp in InitializeGraph uses this field, so it sits in the
        /// coordinates CreateGraph0 last built, or in the default instance if CreateGraph0 never
        /// ran.
        /// </summary>
        private CartesianCoordinates pTransform1 =	new CartesianCoordinates();
        /// <summary>
        /// Set to this in the constructor and in each CreateGraphN, so every AddChartObject call
        /// adds to this control.
        /// </summary>
        private ChartView chartVu = new ChartView();
        /// <summary>
        /// Normalized left and right edges shared by all eight bars, set by checkResolution to 0.18
        /// and 0.87.
        /// </summary>
        public double coorX1=0.0,coorX2=0.0;
        /// <summary>
        /// Per-channel y values for the two corners of each bar's strip, set by checkResolution.
        /// Each strip is 0.01 tall, e.g. channel 0 spans 0.05 to 0.06 and channel 7 spans 0.945 to
        /// 0.955.
        /// </summary>
        public double []coorY1=new double [8];
        public double []coorY2=new double [8];
        /// <summary>
        /// Zero-size rectangle at the origin. checkResolution passes it to Screen.GetWorkingArea to
        /// choose a screen and then overwrites its width and height with that screen's working
        /// area.
        /// </summary>
        private Rectangle rect = new Rectangle(0, 0, 0, 0);
        private int []mm = new int [8];
        public double velocity;
        /// <summary>
        /// Copy of TormeTra.TimerInterval taken when the object is created; setTimer and the
        /// constructor read TormeTra.TimerInterval directly, not this field.
        /// </summary>
        public int timerInterval=TormeTra.TimerInterval;
        public double timerMult = 0.1;
        /// <summary>
        /// Document that printBargraph hands to its PrintDialog and prints when the user confirms.
        /// </summary>
        private System.Drawing.Printing.PrintDocument docToPrint = new System.Drawing.Printing.PrintDocument();
        /// <summary>
        /// Channel labels used as process variable tag names and, after InitializeGraph, as the
        /// channelName items. The Set button matches the combo text against these items by
        /// position, so the order of the names sets the order of the channels.
        /// </summary>
        public string [] name={"Channel 1","Channel 2","Channel 3","Channel 4","Channel 5","Channel 6","Channel 7","Channel 8"};
        //constructor, instantiates the dynamic graph
        public BarGraph()
		{
            // Captures the scale name once; later changes to scaleType do not update whatScale.
            whatScale = scaleType.ToString();

            // Alarm defaults are computed from the initial MIN and MAX before the controls exist,
            // e.g. medium = (4095 + 2048) / 2 = 3071 by integer division.
            for (int i = 0; i < 8; i++)
                {

                    alarmLOWtextColor[i] = Color.Blue;
                    alarmMEDIUMtextColor[i] = Color.White;
                    alarmHIGHtextColor[i] = Color.Red;
                    alarmLOWval[i] = MIN[i];
                    alarmMEDIUMval[i] = (MAX[i] + MIN[i]) / 2;
                    alarmHIGHval[i] = MAX[i];
                    alarmLOWtype[i] = 2;
                    alarmMEDIUMtype[i] = 2;
                    alarmHIGHtype[i] = 2;
                    alarmLOWtext[i] = "Low High Condition";
                    alarmMEDIUMtext[i] = "Medium High Condition";
                    alarmHIGHtext[i] = "High High Condition"; 
                    
                }
                // InitializeComponent creates timer1 and the attributes panel, so the lines below
                // that use timer1 must run after it.
                InitializeComponent();
                // checkResolution fills coorX1, coorX2, coorY1 and coorY2, which every
                // CreateGraphN reads. The constructor does not call InitializeGraph, so ChanDat
                // stays empty until other code calls it.
                checkResolution();
                // Replaces the designer interval of 500 with the shared TormeTra value.
                timer1.Interval = TormeTra.TimerInterval;
                chartVu = this;
		}

        /// <summary>
        /// Builds channel 0's bar. It sets up a coordinate system with MIN..MAX across and 0..1 up,
        /// fits it into the channel's strip, and adds an axis with labels. It then adds a bar
        /// indicator bound to ChanDat[0], three panel meters attached to the bar and an alarm
        /// indicator. CreateGraph1 to CreateGraph7 repeat these steps with their own index; this
        /// one also stores its transform, axis labels and numeric meter in fields. ChanDat[0] must
        /// already exist when it runs.
        /// </summary>
        private void CreateGraph0()
        {

            chartVu = this;
            // x runs from MIN to MAX so the bar's extent follows the value; y 0..1 only spans the
            // thin strip. With the defaults the axis covers counts 2048 to 4095.
            pTransform1 = new CartesianCoordinates(MIN[0], (double)0, MAX[0], (double)1);
            // Places the plot area in channel 0's strip from checkResolution: 0.18 to 0.87 across
            // and 0.05 to 0.06 up.
            pTransform1.SetGraphBorderDiagonal(coorX1, coorY1[0], coorX2, coorY2[0]);

            // Create an axis to display on the left side.
            ChartAttribute linear1 = new ChartAttribute(barGraphColor[0], 1.0, System.Drawing.Drawing2D.DashStyle.Solid, barGraphColor[0]);

            double barup = 1.00;
            double bardown;
            // bardown, passed to RTBarIndicator beside barup, is MIN when MIN is not negative and
            // 0 otherwise, e.g. MIN 2048 gives 2048 and MIN -50 gives 0.
            if (MIN[0] >= 0)
            {
                bardown=MIN[0];
            }
            else
            {
                bardown=0;
            }

            int barwidth = 0; //0=thick,1=thin
            int barPosition = 0; //0=internal,1=outside

            linear1.SymbolSize = 24;
            // The axis range and tick origin match the coordinate range, so ticks start at MIN
            // with five minor ticks between major ones.
            baraxis = new LinearAxis(pTransform1, 0);
            baraxis.AxisMin= MIN[0];
            baraxis.AxisMax=MAX[0];
            baraxis.AxisMinorTicksPerMajor = 5;
            baraxis.AxisTickOrigin = MIN[0];
            chartVu.AddChartObject(baraxis);

            barAxisLab = new NumericAxisLabels(baraxis);
            chartVu.AddChartObject(barAxisLab);

            // Binding the indicator to ChanDat[0] is what lets SetCurrentValue in timer1_Tick and
            // getTempDisplay move this bar.
            RTBarIndicator barGraph = new RTBarIndicator(pTransform1, ChanDat[0], barup, bardown, linear1, barwidth, barPosition);

           

            ChartAttribute IndicatorBackground = new ChartAttribute(Color.Black, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.White);

            barGraph.IndicatorBackground = IndicatorBackground;

            chartVu.AddChartObject(barGraph);

            ChartAttribute mattrib = new ChartAttribute(Color.Black, 3.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.AliceBlue);
            // The numeric, alarm and string meters share mattrib and ChanDat[0], and each is
            // attached to the bar through AddPanelMeter rather than added to the view.
            panelmeter = new RTNumericPanelMeter(pTransform1, ChanDat[0],mattrib);
            panelmeter.PanelMeterPosition = 8;
            panelmeter.NumericTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            panelmeter.NumericTemplate.DecimalPos = 2;
            // templateName[0] is copied now, so later edits to it need another InitializeGraph.
            panelmeter.NumericTemplate.PostfixString = templateName[0];
            panelmeter.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(panelmeter);

            RTAlarmIndicator barAlarm = new RTAlarmIndicator(baraxis, barGraph);
            chartVu.AddChartObject(barAlarm);

            //add alarm panel meter
            RTAlarmPanelMeter alarmPanelmt = new RTAlarmPanelMeter(pTransform1, ChanDat[0], mattrib);
            alarmPanelmt.PanelMeterPosition = 10;
            alarmPanelmt.AlarmTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            alarmPanelmt.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(alarmPanelmt);

            //add string panel meter
            RTStringPanelMeter stringPanelmt = new RTStringPanelMeter(pTransform1, ChanDat[0], mattrib, 2);
            stringPanelmt.AlarmIndicatorColorMode = 2;
            stringPanelmt.PanelMeterPosition = 49;
            stringPanelmt.StringTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            barGraph.AddPanelMeter(stringPanelmt);

        }

        /// <summary>
        /// Channel 1's bar, built as in CreateGraph0 in the strip from 0.173 to 0.183. Its
        /// transform, labels and meters are locals, so among the fields only baraxis changes.
        /// </summary>
        private void CreateGraph1()
        {

            
                chartVu = this;
                // This local hides the pTransform1 field, so the playback time stamp never uses
                // channel 1's coordinates.
                CartesianCoordinates pTransform1 = new CartesianCoordinates(MIN[1], (double)0, MAX[1], (double)1);
                pTransform1.SetGraphBorderDiagonal(coorX1, coorY1[1], coorX2, coorY2[1]);

                // Create an axis to display on the left side.
                ChartAttribute linear1 = new ChartAttribute(barGraphColor[1], 1.0, System.Drawing.Drawing2D.DashStyle.Solid, barGraphColor[1]);

                double barup = 1.00;
                double bardown;
                if (MIN[1] >= 0)
                {
                    bardown=MIN[1];
                }
                else
                {
                    bardown=0;
                }

            

                int barwidth = 0; //0=thick,1=thin
                int barPosition = 0; //0=internal,1=outside

                linear1.SymbolSize = 24;
                baraxis = new LinearAxis(pTransform1, 0);
                baraxis.AxisMin = MIN[1];
                baraxis.AxisMax = MAX[1];
                baraxis.AxisMinorTicksPerMajor = 5;
                baraxis.AxisTickOrigin = MIN[1];
                chartVu.AddChartObject(baraxis);

                NumericAxisLabels barAxisLab = new NumericAxisLabels(baraxis);
                chartVu.AddChartObject(barAxisLab);

                RTBarIndicator barGraph = new RTBarIndicator(pTransform1, ChanDat[1], barup, bardown, linear1, barwidth, barPosition);

                

                ChartAttribute IndicatorBackground = new ChartAttribute(Color.Black, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.White);

                barGraph.IndicatorBackground = IndicatorBackground;

                chartVu.AddChartObject(barGraph);

                ChartAttribute mattrib = new ChartAttribute(Color.Black, 3.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.AliceBlue);
                RTNumericPanelMeter panelmeter = new RTNumericPanelMeter(pTransform1, ChanDat[1], mattrib);
                panelmeter.PanelMeterPosition = 8;
                panelmeter.NumericTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
                panelmeter.NumericTemplate.DecimalPos = 2;
                panelmeter.NumericTemplate.PostfixString = templateName[1];
                panelmeter.AlarmIndicatorColorMode = 2;
                barGraph.AddPanelMeter(panelmeter);

                RTAlarmIndicator barAlarm = new RTAlarmIndicator(baraxis, barGraph);
                chartVu.AddChartObject(barAlarm);

                //add alarm panel meter
                RTAlarmPanelMeter alarmPanelmt = new RTAlarmPanelMeter(pTransform1, ChanDat[1], mattrib);
                alarmPanelmt.PanelMeterPosition = 10;
                alarmPanelmt.AlarmTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
                alarmPanelmt.AlarmIndicatorColorMode = 2;
                barGraph.AddPanelMeter(alarmPanelmt);

                //add string panel meter
                RTStringPanelMeter stringPanelmt = new RTStringPanelMeter(pTransform1, ChanDat[1], mattrib, 2);
                stringPanelmt.AlarmIndicatorColorMode = 2;
                stringPanelmt.PanelMeterPosition = 49;
                stringPanelmt.StringTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
                barGraph.AddPanelMeter(stringPanelmt);

        }

        /// <summary>
        /// Channel 2's bar, built as in CreateGraph0 in the strip from 0.318 to 0.328, bound to
        /// ChanDat[2].
        /// </summary>
        private void CreateGraph2()
        {
            
   
            chartVu = this;
            CartesianCoordinates pTransform1 = new CartesianCoordinates(MIN[2], (double)0, MAX[2], (double)1);
            pTransform1.SetGraphBorderDiagonal(coorX1, coorY1[2], coorX2, coorY2[2]);

            // Create an axis to display on the left side.
            ChartAttribute linear1 = new ChartAttribute(barGraphColor[2], 1.0, System.Drawing.Drawing2D.DashStyle.Solid, barGraphColor[2]);

            double barup = 1.00;
            double bardown;
            if (MIN[2] >= 0)
            {
                bardown= MIN[2];
            }
            else
            {
                bardown = 0;
            }

            

            int barwidth = 0; //0=thick,1=thin
            int barPosition = 0; //0=internal,1=outside

            linear1.SymbolSize = 24;
            baraxis = new LinearAxis(pTransform1, 0);
            baraxis.AxisMin = MIN[2];
            baraxis.AxisMax = MAX[2];
            baraxis.AxisMinorTicksPerMajor = 5;
            baraxis.AxisTickOrigin = MIN[2];
            chartVu.AddChartObject(baraxis);

            NumericAxisLabels barAxisLab = new NumericAxisLabels(baraxis);
            chartVu.AddChartObject(barAxisLab);

            RTBarIndicator barGraph = new RTBarIndicator(pTransform1, ChanDat[2], barup, bardown, linear1, barwidth, barPosition);
            
            

            ChartAttribute IndicatorBackground = new ChartAttribute(Color.Black, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.White);

            barGraph.IndicatorBackground = IndicatorBackground;

            chartVu.AddChartObject(barGraph);

            ChartAttribute mattrib = new ChartAttribute(Color.Black, 3.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.AliceBlue);
            RTNumericPanelMeter panelmeter = new RTNumericPanelMeter(pTransform1, ChanDat[2], mattrib);
            panelmeter.PanelMeterPosition = 8;
            panelmeter.NumericTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            panelmeter.NumericTemplate.DecimalPos = 2;
            panelmeter.NumericTemplate.PostfixString = templateName[2];
            panelmeter.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(panelmeter);

            RTAlarmIndicator barAlarm = new RTAlarmIndicator(baraxis, barGraph);
            chartVu.AddChartObject(barAlarm);

            //add alarm panel meter
            RTAlarmPanelMeter alarmPanelmt = new RTAlarmPanelMeter(pTransform1, ChanDat[2], mattrib);
            alarmPanelmt.PanelMeterPosition = 10;
            alarmPanelmt.AlarmTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            alarmPanelmt.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(alarmPanelmt);

            //add string panel meter
            RTStringPanelMeter stringPanelmt = new RTStringPanelMeter(pTransform1, ChanDat[2], mattrib, 2);
            stringPanelmt.AlarmIndicatorColorMode = 2;
            stringPanelmt.PanelMeterPosition = 49;
            stringPanelmt.StringTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            barGraph.AddPanelMeter(stringPanelmt);

        }

        /// <summary>
        /// Channel 3's bar, built as in CreateGraph0 in the strip from 0.443 to 0.453, bound to
        /// ChanDat[3].
        /// </summary>
        private void CreateGraph3()
        {

            chartVu = this;
            CartesianCoordinates pTransform1 = new CartesianCoordinates(MIN[3], (double)0, MAX[3], (double)1);
            pTransform1.SetGraphBorderDiagonal(coorX1, coorY1[3], coorX2, coorY2[3]);

            // Create an axis to display on the left side.
            ChartAttribute linear1 = new ChartAttribute(barGraphColor[3], 1.0, System.Drawing.Drawing2D.DashStyle.Solid, barGraphColor[3]);

            double barup = 1.00;
            double bardown;
            if (MIN[3] >= 0)
            {
                bardown= MIN[3];
            }
            else
            {
                bardown = 0;
            }

          
            int barwidth = 0; //0=thick,1=thin
            int barPosition = 0; //0=internal,1=outside

            linear1.SymbolSize = 24;
            baraxis = new LinearAxis(pTransform1, 0);
            baraxis.AxisMin = MIN[3];
            baraxis.AxisMax = MAX[3];
            baraxis.AxisMinorTicksPerMajor = 5;
            baraxis.AxisTickOrigin = MIN[3];
            chartVu.AddChartObject(baraxis);

            NumericAxisLabels barAxisLab = new NumericAxisLabels(baraxis);
            chartVu.AddChartObject(barAxisLab);

            RTBarIndicator barGraph = new RTBarIndicator(pTransform1, ChanDat[3], barup, bardown, linear1, barwidth, barPosition);
           
            

            ChartAttribute IndicatorBackground = new ChartAttribute(Color.Black, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.White);

            barGraph.IndicatorBackground = IndicatorBackground;

            chartVu.AddChartObject(barGraph);

            ChartAttribute mattrib = new ChartAttribute(Color.Black, 3.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.AliceBlue);
            RTNumericPanelMeter panelmeter = new RTNumericPanelMeter(pTransform1, ChanDat[3], mattrib);
            panelmeter.PanelMeterPosition = 8;
            panelmeter.NumericTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            panelmeter.NumericTemplate.DecimalPos = 2;
            panelmeter.NumericTemplate.PostfixString = templateName[3];
            panelmeter.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(panelmeter);

            RTAlarmIndicator barAlarm = new RTAlarmIndicator(baraxis, barGraph);
            chartVu.AddChartObject(barAlarm);

            //add alarm panel meter
            RTAlarmPanelMeter alarmPanelmt = new RTAlarmPanelMeter(pTransform1, ChanDat[3], mattrib);
            alarmPanelmt.PanelMeterPosition = 10;
            alarmPanelmt.AlarmTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            alarmPanelmt.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(alarmPanelmt);

            //add string panel meter
            RTStringPanelMeter stringPanelmt = new RTStringPanelMeter(pTransform1, ChanDat[3], mattrib, 2);
            stringPanelmt.AlarmIndicatorColorMode = 2;
            stringPanelmt.PanelMeterPosition = 49;
            stringPanelmt.StringTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            barGraph.AddPanelMeter(stringPanelmt);

        }

        /// <summary>
        /// Channel 4's bar, built as in CreateGraph0 in the strip from 0.568 to 0.578, bound to
        /// ChanDat[4].
        /// </summary>
        private void CreateGraph4()
        {

            chartVu = this;
            CartesianCoordinates pTransform1 = new CartesianCoordinates(MIN[4], (double)0, MAX[4], (double)1);
            pTransform1.SetGraphBorderDiagonal(coorX1, coorY1[4], coorX2, coorY2[4]);

            // Create an axis to display on the left side.
            ChartAttribute linear1 = new ChartAttribute(barGraphColor[4], 1.0, System.Drawing.Drawing2D.DashStyle.Solid, barGraphColor[4]);

            double barup = 1.00;
            double bardown;
            if (MIN[4] >= 0)
            {
                bardown= MIN[4];
            }
            else
            {
                bardown = 0;
            }

           
            int barwidth = 0; //0=thick,1=thin
            int barPosition = 0; //0=internal,1=outside

            linear1.SymbolSize = 24;
            baraxis = new LinearAxis(pTransform1, 0);
            baraxis.AxisMin = MIN[4];
            baraxis.AxisMax = MAX[4];
            baraxis.AxisMinorTicksPerMajor = 5;
            baraxis.AxisTickOrigin = MIN[4];
            chartVu.AddChartObject(baraxis);

            NumericAxisLabels barAxisLab = new NumericAxisLabels(baraxis);
            chartVu.AddChartObject(barAxisLab);

            RTBarIndicator barGraph = new RTBarIndicator(pTransform1, ChanDat[4], barup, bardown, linear1, barwidth, barPosition);
            
            

            ChartAttribute IndicatorBackground = new ChartAttribute(Color.Black, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.White);

            barGraph.IndicatorBackground = IndicatorBackground;

            chartVu.AddChartObject(barGraph);

            ChartAttribute mattrib = new ChartAttribute(Color.Black, 3.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.AliceBlue);
            RTNumericPanelMeter panelmeter = new RTNumericPanelMeter(pTransform1, ChanDat[4], mattrib);
            panelmeter.PanelMeterPosition = 8;
            panelmeter.NumericTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            panelmeter.NumericTemplate.DecimalPos = 2;
            panelmeter.NumericTemplate.PostfixString = templateName[4];
            panelmeter.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(panelmeter);

            RTAlarmIndicator barAlarm = new RTAlarmIndicator(baraxis, barGraph);
            chartVu.AddChartObject(barAlarm);

            //add alarm panel meter
            RTAlarmPanelMeter alarmPanelmt = new RTAlarmPanelMeter(pTransform1, ChanDat[4], mattrib);
            alarmPanelmt.PanelMeterPosition = 10;
            alarmPanelmt.AlarmTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            alarmPanelmt.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(alarmPanelmt);

            //add string panel meter
            RTStringPanelMeter stringPanelmt = new RTStringPanelMeter(pTransform1, ChanDat[4], mattrib, 2);
            stringPanelmt.AlarmIndicatorColorMode = 2;
            stringPanelmt.PanelMeterPosition = 49;
            stringPanelmt.StringTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            barGraph.AddPanelMeter(stringPanelmt);

        }

        /// <summary>
        /// Channel 5's bar, built as in CreateGraph0 in the strip from 0.693 to 0.703, bound to
        /// ChanDat[5].
        /// </summary>
        private void CreateGraph5()
        {

            chartVu = this;
            CartesianCoordinates pTransform1 = new CartesianCoordinates(MIN[5], (double)0, MAX[5], (double)1);
            pTransform1.SetGraphBorderDiagonal(coorX1, coorY1[5], coorX2, coorY2[5]);

            // Create an axis to display on the left side.
            ChartAttribute linear1 = new ChartAttribute(barGraphColor[5], 1.0, System.Drawing.Drawing2D.DashStyle.Solid, barGraphColor[5]);

            double barup = 1.00;
            double bardown;
            if (MIN[5] >= 0)
            {
                bardown= MIN[5];
            }
            else
            {
                bardown = 0;
            }


            int barwidth = 0; //0=thick,1=thin
            int barPosition = 0; //0=internal,1=outside

            linear1.SymbolSize = 24;
            baraxis = new LinearAxis(pTransform1, 0);
            baraxis.AxisMin = MIN[5];
            baraxis.AxisMax = MAX[5];
            baraxis.AxisMinorTicksPerMajor = 5;
            baraxis.AxisTickOrigin = MIN[5];
            chartVu.AddChartObject(baraxis);

            NumericAxisLabels barAxisLab = new NumericAxisLabels(baraxis);
            chartVu.AddChartObject(barAxisLab);

            RTBarIndicator barGraph = new RTBarIndicator(pTransform1, ChanDat[5], barup, bardown, linear1, barwidth, barPosition);
            
            

            ChartAttribute IndicatorBackground = new ChartAttribute(Color.Black, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.White);

            barGraph.IndicatorBackground = IndicatorBackground;

            chartVu.AddChartObject(barGraph);

            ChartAttribute mattrib = new ChartAttribute(Color.Black, 3.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.AliceBlue);
            RTNumericPanelMeter panelmeter = new RTNumericPanelMeter(pTransform1, ChanDat[5], mattrib);
            panelmeter.PanelMeterPosition = 8;
            panelmeter.NumericTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            panelmeter.NumericTemplate.DecimalPos = 2;
            panelmeter.NumericTemplate.PostfixString = templateName[5];
            panelmeter.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(panelmeter);

            RTAlarmIndicator barAlarm = new RTAlarmIndicator(baraxis, barGraph);
            chartVu.AddChartObject(barAlarm);

            //add alarm panel meter
            RTAlarmPanelMeter alarmPanelmt = new RTAlarmPanelMeter(pTransform1, ChanDat[5], mattrib);
            alarmPanelmt.PanelMeterPosition = 10;
            alarmPanelmt.AlarmTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            alarmPanelmt.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(alarmPanelmt);

            //add string panel meter
            RTStringPanelMeter stringPanelmt = new RTStringPanelMeter(pTransform1, ChanDat[5], mattrib, 2);
            stringPanelmt.AlarmIndicatorColorMode = 2;
            stringPanelmt.PanelMeterPosition = 49;
            stringPanelmt.StringTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            barGraph.AddPanelMeter(stringPanelmt);

        }

        /// <summary>
        /// Channel 6's bar, built as in CreateGraph0 in the strip from 0.818 to 0.828, bound to
        /// ChanDat[6].
        /// </summary>
        private void CreateGraph6()
        {

            chartVu = this;
            CartesianCoordinates pTransform1 = new CartesianCoordinates(MIN[6], (double)0, MAX[6], (double)1);
            pTransform1.SetGraphBorderDiagonal(coorX1, coorY1[6], coorX2, coorY2[6]);

            // Create an axis to display on the left side.
            ChartAttribute linear1 = new ChartAttribute(barGraphColor[6], 1.0, System.Drawing.Drawing2D.DashStyle.Solid, barGraphColor[6]);

            double barup = 1.00;
            double bardown;
            if (MIN[6] >= 0)
            {
                bardown= MIN[6];
            }
            else
            {
                bardown = 0;
            }


            int barwidth = 0; //0=thick,1=thin
            int barPosition = 0; //0=internal,1=outside

            linear1.SymbolSize = 24;
            baraxis = new LinearAxis(pTransform1, 0);
            baraxis.AxisMin = MIN[6];
            baraxis.AxisMax = MAX[6];
            baraxis.AxisMinorTicksPerMajor = 5;
            baraxis.AxisTickOrigin = MIN[6];
            chartVu.AddChartObject(baraxis);

            NumericAxisLabels barAxisLab = new NumericAxisLabels(baraxis);
            chartVu.AddChartObject(barAxisLab);

            RTBarIndicator barGraph = new RTBarIndicator(pTransform1, ChanDat[6], barup, bardown, linear1, barwidth, barPosition);
            
            
                

            ChartAttribute IndicatorBackground = new ChartAttribute(Color.Black, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.White);

            barGraph.IndicatorBackground = IndicatorBackground;

            chartVu.AddChartObject(barGraph);

            ChartAttribute mattrib = new ChartAttribute(Color.Black, 3.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.AliceBlue);
            RTNumericPanelMeter panelmeter = new RTNumericPanelMeter(pTransform1, ChanDat[6], mattrib);
            panelmeter.PanelMeterPosition = 8;
            panelmeter.NumericTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            panelmeter.NumericTemplate.DecimalPos = 2;
            panelmeter.NumericTemplate.PostfixString = templateName[6];
            panelmeter.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(panelmeter);

            RTAlarmIndicator barAlarm = new RTAlarmIndicator(baraxis, barGraph);
            chartVu.AddChartObject(barAlarm);

            //add alarm panel meter
            RTAlarmPanelMeter alarmPanelmt = new RTAlarmPanelMeter(pTransform1, ChanDat[6], mattrib);
            alarmPanelmt.PanelMeterPosition = 10;
            alarmPanelmt.AlarmTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            alarmPanelmt.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(alarmPanelmt);

            //add string panel meter
            RTStringPanelMeter stringPanelmt = new RTStringPanelMeter(pTransform1, ChanDat[6], mattrib, 2);
            stringPanelmt.AlarmIndicatorColorMode = 2;
            stringPanelmt.PanelMeterPosition = 49;
            stringPanelmt.StringTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            barGraph.AddPanelMeter(stringPanelmt);

        }

        /// <summary>
        /// Channel 7's bar in the strip from 0.945 to 0.955. Here the axis range is set after the
        /// axis is added and its labels are created, with the same values the other methods use.
        /// </summary>
        private void CreateGraph7()
        {

           chartVu = this;
            CartesianCoordinates pTransform1 = new CartesianCoordinates(MIN[7], (double)0, MAX[7], (double)1);
            pTransform1.SetGraphBorderDiagonal(coorX1, coorY1[7], coorX2, coorY2[7]);

            // Create an axis to display on the left side.
            ChartAttribute linear1 = new ChartAttribute(barGraphColor[7], 1.0, System.Drawing.Drawing2D.DashStyle.Solid, barGraphColor[7]);

            double barup = 1.00;
            double bardown;
            if (MIN[7] >= 0)
            {
                bardown=MIN[7];
            }
            else
            {
                bardown = 0;
            }

          
            int barwidth = 0; //0=thick,1=thin
            int barPosition = 0; //0=internal,1=outside

            linear1.SymbolSize = 24;
            baraxis = new LinearAxis(pTransform1, 0);
            chartVu.AddChartObject(baraxis);

            NumericAxisLabels barAxisLab = new NumericAxisLabels(baraxis);
            baraxis.AxisMin = MIN[7];
            baraxis.AxisMax = MAX[7];
            baraxis.AxisMinorTicksPerMajor = 5;
            baraxis.AxisTickOrigin = MIN[7];
            chartVu.AddChartObject(barAxisLab);

            RTBarIndicator barGraph = new RTBarIndicator(pTransform1, ChanDat[7], barup, bardown, linear1, barwidth, barPosition);

            ChartAttribute IndicatorBackground = new ChartAttribute(Color.Black, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.White);

            barGraph.IndicatorBackground = IndicatorBackground;

            chartVu.AddChartObject(barGraph);

            ChartAttribute mattrib = new ChartAttribute(Color.Black, 3.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.AliceBlue);
            RTNumericPanelMeter panelmeter = new RTNumericPanelMeter(pTransform1, ChanDat[7], mattrib);
            panelmeter.PanelMeterPosition = 8;
            panelmeter.NumericTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            panelmeter.NumericTemplate.DecimalPos = 2;
            panelmeter.NumericTemplate.PostfixString = templateName[7];
            panelmeter.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(panelmeter);

            RTAlarmIndicator barAlarm = new RTAlarmIndicator(baraxis, barGraph);
            chartVu.AddChartObject(barAlarm);

            //add alarm panel meter
            RTAlarmPanelMeter alarmPanelmt = new RTAlarmPanelMeter(pTransform1, ChanDat[7], mattrib);
            alarmPanelmt.PanelMeterPosition = 10;
            alarmPanelmt.AlarmTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            alarmPanelmt.AlarmIndicatorColorMode = 2;
            barGraph.AddPanelMeter(alarmPanelmt);

            //add string panel meter
            RTStringPanelMeter stringPanelmt = new RTStringPanelMeter(pTransform1, ChanDat[7], mattrib, 2);
            stringPanelmt.AlarmIndicatorColorMode = 2;
            stringPanelmt.PanelMeterPosition = 49;
            stringPanelmt.StringTemplate.TextFont = new Font("Arial", 10, FontStyle.Regular);
            barGraph.AddPanelMeter(stringPanelmt);


        }

        /// <summary>
        /// This function initializes a data set and the graph object when the
        /// chart window is resized or recreated.
        /// 
        /// </summary>
        public void InitializeGraph()
        {
            //selects the Channel0 option as the default option in the alarm value setter drop down
           channelName.Items.Clear();
           // Refills channelName from name[], so after the first call the combo items read
           // "Channel 1" to "Channel 8"; before it the designer items are still in place.
           for (int i = 0; i < 8; i++)
           {
               channelName.Items.Add(name[i]);
               // A channel whose MIN equals MAX would give a zero-width axis and a zero divisor in
               // the thermo scaling, so it is reset to the default 2048..4095 before anything
               // below uses it.
               if (MIN[i] == MAX[i])
               {
                   MIN[i] = 2048;
                   MAX[i] = 4095;
               }
               
           }
           // Selects the first item, so after the Set button rebuilds the graph the combo shows
           // the first channel again.
           channelName.Text = channelName.Items[0].ToString();
           
                        
            // A new board object is made on each call, and the reads in the timer go through the
            // newest one.
            DaqBoard = new MccDaq.MccBoard(boardNum);

            // Each channel gets three alarms built from its stored type, value and symbol color,
            // with fixed text colors of blue, red and white. The type and value come from the
            // arrays the Set button fills, so this rebuild is the step that applies edited alarms.
            RTAlarm alarmLOW0 = new RTAlarm(alarmLOWtype[0], alarmLOWval[0]);// Alarm Type-Value pair for ALARMLOW condition
            // Only channel 0 takes its messages from alarmLOWtext, alarmMEDIUMtext and
            // alarmHIGHtext; channels 1 to 7 receive fixed messages below.
            alarmLOW0.AlarmMessage = alarmLOWtext[0];
            alarmLOW0.AlarmSymbolColor = alarmLOWtextColor[0];
            alarmLOW0.AlarmTextColor = System.Drawing.Color.Blue;

            RTAlarm alarmMEDIUM0 = new RTAlarm(alarmMEDIUMtype[0], alarmMEDIUMval[0]);// Alarm Type-Value pair for ALARMMEDIUM condition
            alarmMEDIUM0.AlarmMessage = alarmMEDIUMtext[0];
            alarmMEDIUM0.AlarmSymbolColor = alarmMEDIUMtextColor[0];
            alarmMEDIUM0.AlarmTextColor = System.Drawing.Color.Red;

            RTAlarm alarmHIGH0 = new RTAlarm(alarmHIGHtype[0], alarmHIGHval[0]); // Alarm Type-Value pair for ALARMHIGH condition
            alarmHIGH0.AlarmMessage = alarmHIGHtext[0];
            alarmHIGH0.AlarmSymbolColor = alarmHIGHtextColor[0];
            alarmHIGH0.AlarmTextColor = System.Drawing.Color.White;

            // Channel 0's variable uses the parameterless constructor with TagName set afterwards;
            // channels 1 to 7 pass the name and a ChartAttribute to the constructor instead.
            ChanDat[0] = new RTProcessVar();
            ChanDat[0].TagName = name[0];
            // The minimum, maximum and default display range match the axis that CreateGraph0
            // builds from the same MIN and MAX.
            ChanDat[0].MinimumValue = MIN[0];
            ChanDat[0].MaximumValue = MAX[0];
            ChanDat[0].DefaultMinimumDisplayValue = MIN[0];
            ChanDat[0].DefaultMaximumDisplayValue = MAX[0];
            ChanDat[0].AddAlarm(alarmLOW0);
            ChanDat[0].AddAlarm(alarmMEDIUM0);
            ChanDat[0].AddAlarm(alarmHIGH0);
            // Starting at MIN puts every bar at its base until the first tick writes a reading.
            ChanDat[0].SetCurrentValue(MIN[0]);

            RTAlarm alarmLOW1 = new RTAlarm(alarmLOWtype[1], alarmLOWval[1]);// Alarm Type-Value pair for ALARMLOW condition
            alarmLOW1.AlarmMessage = "Alarm Low condition for Channel-1";
            alarmLOW1.AlarmSymbolColor = alarmLOWtextColor[1];
            alarmLOW1.AlarmTextColor = System.Drawing.Color.Blue;

            RTAlarm alarmMEDIUM1 = new RTAlarm(alarmMEDIUMtype[1], alarmMEDIUMval[1]);// Alarm Type-Value pair for ALARMMEDIUM condition
            alarmMEDIUM1.AlarmMessage = "Alarm Medium condition for Channel-1";
            alarmMEDIUM1.AlarmSymbolColor = alarmMEDIUMtextColor[1];
            alarmMEDIUM1.AlarmTextColor = System.Drawing.Color.Red;

            RTAlarm alarmHIGH1 = new RTAlarm(alarmHIGHtype[1], alarmHIGHval[1]); // Alarm Type-Value pair for ALARMHIGH condition
            alarmHIGH1.AlarmMessage = "Alarm High condition for Channel-1";
            alarmHIGH1.AlarmSymbolColor = alarmHIGHtextColor[1];
            alarmHIGH1.AlarmTextColor = Color.White;

          
            //Channel1= innital value

            ChanDat[1] = new RTProcessVar(name[1], new ChartAttribute(Color.Blue, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.Green));
            ChanDat[1].MinimumValue = MIN[1];
            ChanDat[1].MaximumValue = MAX[1];
            ChanDat[1].DefaultMinimumDisplayValue = MIN[1];
            ChanDat[1].DefaultMaximumDisplayValue = MAX[1];
            ChanDat[1].AddAlarm(alarmLOW1);
            ChanDat[1].AddAlarm(alarmMEDIUM1);
            ChanDat[1].AddAlarm(alarmHIGH1);
            ChanDat[1].SetCurrentValue(MIN[1]);

            RTAlarm alarmLOW2 = new RTAlarm(alarmLOWtype[2], alarmLOWval[2]);// Alarm Type-Value pair for ALARMLOW condition
            alarmLOW2.AlarmMessage = "Alarm Low condition for Channel-2";
            alarmLOW2.AlarmSymbolColor = alarmLOWtextColor[2];
            alarmLOW2.AlarmTextColor = System.Drawing.Color.Blue;

            RTAlarm alarmMEDIUM2 = new RTAlarm(alarmMEDIUMtype[2], alarmMEDIUMval[2]);// Alarm Type-Value pair for ALARMMEDIUM condition
            alarmMEDIUM2.AlarmMessage = "Alarm Medium condition for Channel-2";
            alarmMEDIUM2.AlarmSymbolColor = alarmMEDIUMtextColor[2];
            alarmMEDIUM2.AlarmTextColor = System.Drawing.Color.Red;

            RTAlarm alarmHIGH2 = new RTAlarm(alarmHIGHtype[2], alarmHIGHval[2]); // Alarm Type-Value pair for ALARMHIGH condition
            alarmHIGH2.AlarmMessage = "Alarm High condition for Channel-2";
            alarmHIGH2.AlarmSymbolColor = alarmHIGHtextColor[2];
            alarmHIGH2.AlarmTextColor = System.Drawing.Color.White;

            ChanDat[2] = new RTProcessVar(name[2], new ChartAttribute(Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.Green));
            ChanDat[2].MinimumValue = MIN[2];
            ChanDat[2].MaximumValue = MAX[2];
            ChanDat[2].DefaultMinimumDisplayValue = MIN[2];
            ChanDat[2].DefaultMaximumDisplayValue = MAX[2];
            ChanDat[2].AddAlarm(alarmLOW2);
            ChanDat[2].AddAlarm(alarmMEDIUM2);
            ChanDat[2].AddAlarm(alarmHIGH2);
            ChanDat[2].SetCurrentValue(MIN[2]);

            RTAlarm alarmLOW3 = new RTAlarm(alarmLOWtype[3], alarmLOWval[3]);// Alarm Type-Value pair for ALARMLOW condition
            alarmLOW3.AlarmMessage = "Alarm Low condition for Channel-3";
            alarmLOW3.AlarmSymbolColor = alarmLOWtextColor[3];
            alarmLOW3.AlarmTextColor = System.Drawing.Color.Blue;

            RTAlarm alarmMEDIUM3 = new RTAlarm(alarmMEDIUMtype[3], alarmMEDIUMval[3]);// Alarm Type-Value pair for ALARMMEDIUM condition
            alarmMEDIUM3.AlarmMessage = "Alarm Medium condition for Channel-3";
            alarmMEDIUM3.AlarmSymbolColor = alarmMEDIUMtextColor[3];
            alarmMEDIUM3.AlarmTextColor = System.Drawing.Color.Red;

            RTAlarm alarmHIGH3 = new RTAlarm(alarmHIGHtype[3], alarmHIGHval[3]); // Alarm Type-Value pair for ALARMHIGH condition
            alarmHIGH3.AlarmMessage = "Alarm High condition for Channel-3";
            alarmHIGH3.AlarmSymbolColor = alarmHIGHtextColor[3];
            alarmHIGH3.AlarmTextColor = System.Drawing.Color.White;

            ChanDat[3] = new RTProcessVar(name[3], new ChartAttribute(Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.Green));
            ChanDat[3].MinimumValue = MIN[3];
            ChanDat[3].MaximumValue = MAX[3];
            ChanDat[3].DefaultMinimumDisplayValue = MIN[3];
            ChanDat[3].DefaultMaximumDisplayValue = MAX[3];
            ChanDat[3].AddAlarm(alarmLOW3);
            ChanDat[3].AddAlarm(alarmMEDIUM3);
            ChanDat[3].AddAlarm(alarmHIGH3);
            ChanDat[3].SetCurrentValue(MIN[3]);

            RTAlarm alarmLOW4 = new RTAlarm(alarmLOWtype[4], alarmLOWval[4]);// Alarm Type-Value pair for ALARMLOW condition
            alarmLOW4.AlarmMessage = "Alarm Low condition for Channel-4";
            alarmLOW4.AlarmSymbolColor = alarmLOWtextColor[4];
            alarmLOW4.AlarmTextColor = System.Drawing.Color.Blue;

            RTAlarm alarmMEDIUM4 = new RTAlarm(alarmMEDIUMtype[4], alarmMEDIUMval[4]);// Alarm Type-Value pair for ALARMMEDIUM condition
            alarmMEDIUM4.AlarmMessage = "Alarm Medium condition for Channel-4";
            alarmMEDIUM4.AlarmSymbolColor = alarmMEDIUMtextColor[4];
            alarmMEDIUM4.AlarmTextColor = System.Drawing.Color.Red;

            RTAlarm alarmHIGH4 = new RTAlarm(alarmHIGHtype[4], alarmHIGHval[4]); // Alarm Type-Value pair for ALARMHIGH condition
            alarmHIGH4.AlarmMessage = "Alarm High condition for Channel-4";
            alarmHIGH4.AlarmSymbolColor = alarmHIGHtextColor[4];
            alarmHIGH4.AlarmTextColor = System.Drawing.Color.White;

            ChanDat[4] = new RTProcessVar(name[4], new ChartAttribute(Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.Green));
            ChanDat[4].MinimumValue = MIN[4];
            ChanDat[4].MaximumValue = MAX[4];
            ChanDat[4].DefaultMinimumDisplayValue = MIN[4];
            ChanDat[4].DefaultMaximumDisplayValue = MAX[4];
            ChanDat[4].AddAlarm(alarmLOW4);
            ChanDat[4].AddAlarm(alarmMEDIUM4);
            ChanDat[4].AddAlarm(alarmHIGH4);
            ChanDat[4].SetCurrentValue(MIN[4]);

            RTAlarm alarmLOW5 = new RTAlarm(alarmLOWtype[5], alarmLOWval[5]);// Alarm Type-Value pair for ALARMLOW condition
            alarmLOW5.AlarmMessage = "Alarm Low condition for Channel-5";
            alarmLOW5.AlarmSymbolColor = alarmLOWtextColor[5];
            alarmLOW5.AlarmTextColor = System.Drawing.Color.Blue;

            RTAlarm alarmMEDIUM5 = new RTAlarm(alarmMEDIUMtype[5], alarmMEDIUMval[5]);// Alarm Type-Value pair for ALARMMEDIUM condition
            alarmMEDIUM5.AlarmMessage = "Alarm Medium condition for Channel-5";
            alarmMEDIUM5.AlarmSymbolColor = alarmMEDIUMtextColor[5];
            alarmMEDIUM5.AlarmTextColor = System.Drawing.Color.Red;

            RTAlarm alarmHIGH5 = new RTAlarm(alarmHIGHtype[5], alarmHIGHval[5]); // Alarm Type-Value pair for ALARMHIGH condition
            alarmHIGH5.AlarmMessage = "Alarm High condition for Channel-5";
            alarmHIGH5.AlarmSymbolColor = alarmHIGHtextColor[5];
            alarmHIGH5.AlarmTextColor = System.Drawing.Color.White;

            ChanDat[5] = new RTProcessVar(name[5], new ChartAttribute(Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.Green));
            ChanDat[5].MinimumValue = MIN[5];
            ChanDat[5].MaximumValue = MAX[5];
            ChanDat[5].DefaultMinimumDisplayValue = MIN[5];
            ChanDat[5].DefaultMaximumDisplayValue = MAX[5];
            ChanDat[5].AddAlarm(alarmLOW5);
            ChanDat[5].AddAlarm(alarmMEDIUM5);
            ChanDat[5].AddAlarm(alarmHIGH5);
            ChanDat[5].SetCurrentValue(MIN[5]);

            RTAlarm alarmLOW6 = new RTAlarm(alarmLOWtype[6], alarmLOWval[6]);// Alarm Type-Value pair for ALARMLOW condition
            alarmLOW6.AlarmMessage = "Alarm Low condition for Channel-6";
            alarmLOW6.AlarmSymbolColor = alarmLOWtextColor[6];
            alarmLOW6.AlarmTextColor = System.Drawing.Color.Blue;

            RTAlarm alarmMEDIUM6 = new RTAlarm(alarmMEDIUMtype[6], alarmMEDIUMval[6]);// Alarm Type-Value pair for ALARMMEDIUM condition
            alarmMEDIUM6.AlarmMessage = "Alarm Medium condition for Channel-6";
            alarmMEDIUM6.AlarmSymbolColor = alarmMEDIUMtextColor[6];
            alarmMEDIUM6.AlarmTextColor = System.Drawing.Color.Red;

            RTAlarm alarmHIGH6 = new RTAlarm(alarmHIGHtype[6], alarmHIGHval[6]); // Alarm Type-Value pair for ALARMHIGH condition
            alarmHIGH6.AlarmMessage = "Alarm High condition for Channel-6";
            alarmHIGH6.AlarmSymbolColor = alarmHIGHtextColor[6];
            alarmHIGH6.AlarmTextColor = System.Drawing.Color.White;

            ChanDat[6] = new RTProcessVar(name[6], new ChartAttribute(Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.Green));
            ChanDat[6].MinimumValue = MIN[6];
            ChanDat[6].MaximumValue = MAX[6];
            ChanDat[6].DefaultMinimumDisplayValue = MIN[6];
            ChanDat[6].DefaultMaximumDisplayValue = MAX[6];
            ChanDat[6].AddAlarm(alarmLOW6);
            ChanDat[6].AddAlarm(alarmMEDIUM6);
            ChanDat[6].AddAlarm(alarmHIGH6);
            ChanDat[6].SetCurrentValue(MIN[6]);

            RTAlarm alarmLOW7 = new RTAlarm(alarmLOWtype[7], alarmLOWval[7]);// Alarm Type-Value pair for ALARMLOW condition
            alarmLOW7.AlarmMessage = "Alarm Low condition for Channel-7";
            alarmLOW7.AlarmSymbolColor = alarmLOWtextColor[7];
            alarmLOW7.AlarmTextColor = System.Drawing.Color.Blue;

            RTAlarm alarmMEDIUM7 = new RTAlarm(alarmMEDIUMtype[7], alarmMEDIUMval[7]);// Alarm Type-Value pair for ALARMMEDIUM condition
            alarmMEDIUM7.AlarmMessage = "Alarm Medium condition for Channel-7";
            alarmMEDIUM7.AlarmSymbolColor = alarmMEDIUMtextColor[7];
            alarmMEDIUM7.AlarmTextColor = System.Drawing.Color.Red;

            RTAlarm alarmHIGH7 = new RTAlarm(alarmHIGHtype[7], alarmHIGHval[7]); // Alarm Type-Value pair for ALARMHIGH condition
            alarmHIGH7.AlarmMessage = "Alarm High condition for Channel-7";
            alarmHIGH7.AlarmSymbolColor = alarmHIGHtextColor[7];
            alarmHIGH7.AlarmTextColor = System.Drawing.Color.White;

            ChanDat[7] = new RTProcessVar(name[7], new ChartAttribute(Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, Color.Green));
            ChanDat[7].MinimumValue = MIN[7];
            ChanDat[7].MaximumValue = MAX[7];
            ChanDat[7].DefaultMinimumDisplayValue = MIN[7];
            ChanDat[7].DefaultMaximumDisplayValue = MAX[7];
            ChanDat[7].AddAlarm(alarmLOW7);
            ChanDat[7].AddAlarm(alarmMEDIUM7);
            ChanDat[7].AddAlarm(alarmHIGH7);
            ChanDat[7].SetCurrentValue(MIN[7]);
                       

            // Every process variable exists before any CreateGraphN runs, as each bar binds to its
            // ChanDat entry. ResetChartObjectList runs first so the bars are rebuilt on the reset
            // list rather than added next to the previous ones.
            ResetChartObjectList();

          // Live and playback modes build bars for the channels chosen by able; thermo mode uses
          // tempChanSelected. Bars are built in channel order, and every process variable is still
          // updated each tick whether or not its bar exists.
          if(thermo==false)
          {
               
                          if(able[0]==true)
                          {
                            CreateGraph0();
                          } 

                          if(able[1]==true)
                          {
                            CreateGraph1();
                          }

                          if(able[2]==true)
                          {
                            CreateGraph2();
                          }

                          if(able[3]==true)
                          {
                            CreateGraph3();
                          }

                          if(able[4]==true)
                          {
                            CreateGraph4();
                          }
            
                          if(able[5]==true)
                          {
                            CreateGraph5();
                          } 

                          if(able[6]==true)
                          {
                            CreateGraph6();
                          }

                          if(able[7]==true)
                          {
                             CreateGraph7();
                          }
          
          
          }
          else
          {
              

              
                  // A channel selected here is also one that getTempDisplay reads with TIn, so the
                  // bars and the readings stay in step.
                  if (tempChanSelected[0] == true)
                  {
                      CreateGraph0();
                  }
                  if (tempChanSelected[1] == true)
                  {
                      CreateGraph1();
                  }

                  if (tempChanSelected[2] == true)
                  {
                      CreateGraph2();
                  }

                  if (tempChanSelected[3] == true)
                  {
                      CreateGraph3();
                  }

                  if (tempChanSelected[4] == true)
                  {
                      CreateGraph4();
                  }
          
                  if(tempChanSelected[5]==true)
                  {
                      CreateGraph5();
                  }
        
                  if(tempChanSelected[6]==true)
                  {
                      CreateGraph6();
                  }

                  if(tempChanSelected[7]==true)
                  {
                      CreateGraph7();
                  }


          }
            
            
            //shows the start time on the screen for the saved data from data collection
            if (rawData == 0)
            {
               
                    // Added only in playback mode, placed with the pTransform1 field.
                    // startTimeStampString must be set before this call for the text to appear.
                    startTimeStamp = new ChartText(pTransform1, font8, startTimeStampString, 0.005, 0.999, 3);
                    chartVu.AddChartObject(startTimeStamp);
                  
            }

        } // end of InitializeGraph method

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Disposing the designer container also disposes timer1, which was created inside it,
			// before the base ChartView cleanup runs.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose(disposing);
		}

			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.saveDataFile = new SaveFileDialog();
            this.barGraphContextMenu = new ContextMenu();
            this.setupContextMenu = new MenuItem();
            this.rawDataContextMenu = new MenuItem();
            this.openSavedDataContextMenu = new MenuItem();
            this.attributesContextMenu = new MenuItem();
            this.printContextMenu = new MenuItem();
            this.alarmPanel = new Panel();
            this.hoverTextPanel = new Panel();
            this.hoverText = new Label();
            this.alarmPanelDoneButton = new Button();
            this.channellabel = new Label();
            this.alarmValueLabel = new Label();
            this.symbolColorHIGHButton = new Button();
            this.symbolColorMEDIUMButton = new Button();
            this.symbolColorLOWButton = new Button();
            this.barColor = new Button();
            this.mediumAlarmString = new TextBox();
            this.highAlarmString = new TextBox();
            this.lowAlarmString = new TextBox();
            this.alarmTypeLebal = new Label();
            this.alarmTextLabel = new Label();
            this.textColorLabel = new Label();
            this.symbolColorLabel = new Label();
            this.mediumAlarmLabel = new Label();
            this.mediumAlarmType = new ComboBox();
            this.mediumAlarmValue = new NumericUpDown();
            this.highAlarmLabel = new Label();
            this.highAlarmType = new ComboBox();
            this.highAlarmValue = new NumericUpDown();
            this.channelName = new ComboBox();
            this.alarmPanelCancelButton = new Button();
            this.alarmPanelSetButton = new Button();
            this.lowAlarmLabel = new Label();
            this.lowAlarmType = new ComboBox();
            this.lowAlarmValue = new NumericUpDown();
            this.alarmPanelTitleLabel = new Label();
            this.barGraphColorDialog = new ColorDialog();
            this.edgePrinting = new PrintDialog();
            this.alarmPanel.SuspendLayout();
            this.hoverTextPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mediumAlarmValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmValue)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // saveDataFile
            // 
            this.saveDataFile.DefaultExt = "edg";
            this.saveDataFile.InitialDirectory = "c:/data";
            // 
            // barGraphContextMenu
            // 
            this.barGraphContextMenu.MenuItems.AddRange(new MenuItem[] {
            this.setupContextMenu,
            this.printContextMenu});
            // 
            // setupContextMenu
            // 
            this.setupContextMenu.Index = 0;
            this.setupContextMenu.MenuItems.AddRange(new MenuItem[] {
            this.rawDataContextMenu,
            this.openSavedDataContextMenu,
            this.attributesContextMenu});
            this.setupContextMenu.MergeType = MenuMerge.MergeItems;
            this.setupContextMenu.Text = "&Setup";
            // 
            // rawDataContextMenu
            // 
            this.rawDataContextMenu.Index = 0;
            this.rawDataContextMenu.MergeType = MenuMerge.MergeItems;
            this.rawDataContextMenu.Text = "Raw Data";
            this.rawDataContextMenu.Click += new System.EventHandler(this.rawDataContextMenu_Click);
            // 
            // openSavedDataContextMenu
            // 
            this.openSavedDataContextMenu.Index = 1;
            this.openSavedDataContextMenu.MergeType = MenuMerge.Remove;
            this.openSavedDataContextMenu.Text = "Open Data";
            // 
            // attributesContextMenu
            // 
            this.attributesContextMenu.Index = 2;
            this.attributesContextMenu.MergeType = MenuMerge.MergeItems;
            this.attributesContextMenu.Text = "Channel Attributes";
            this.attributesContextMenu.Click += new System.EventHandler(this.attributesContextMenu_Click);
            // 
            // printContextMenu
            // 
            this.printContextMenu.Index = 1;
            this.printContextMenu.Text = "&Print Graph";
            // 
            // alarmPanel
            // 
            this.alarmPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.alarmPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.alarmPanel.Controls.Add(this.hoverTextPanel);
            this.alarmPanel.Controls.Add(this.alarmPanelDoneButton);
            this.alarmPanel.Controls.Add(this.channellabel);
            this.alarmPanel.Controls.Add(this.alarmValueLabel);
            this.alarmPanel.Controls.Add(this.symbolColorHIGHButton);
            this.alarmPanel.Controls.Add(this.symbolColorMEDIUMButton);
            this.alarmPanel.Controls.Add(this.symbolColorLOWButton);
            this.alarmPanel.Controls.Add(this.barColor);
            this.alarmPanel.Controls.Add(this.mediumAlarmString);
            this.alarmPanel.Controls.Add(this.highAlarmString);
            this.alarmPanel.Controls.Add(this.lowAlarmString);
            this.alarmPanel.Controls.Add(this.alarmTypeLebal);
            this.alarmPanel.Controls.Add(this.alarmTextLabel);
            this.alarmPanel.Controls.Add(this.textColorLabel);
            this.alarmPanel.Controls.Add(this.symbolColorLabel);
            this.alarmPanel.Controls.Add(this.mediumAlarmLabel);
            this.alarmPanel.Controls.Add(this.mediumAlarmType);
            this.alarmPanel.Controls.Add(this.mediumAlarmValue);
            this.alarmPanel.Controls.Add(this.highAlarmLabel);
            this.alarmPanel.Controls.Add(this.highAlarmType);
            this.alarmPanel.Controls.Add(this.highAlarmValue);
            this.alarmPanel.Controls.Add(this.channelName);
            this.alarmPanel.Controls.Add(this.alarmPanelCancelButton);
            this.alarmPanel.Controls.Add(this.alarmPanelSetButton);
            this.alarmPanel.Controls.Add(this.lowAlarmLabel);
            this.alarmPanel.Controls.Add(this.lowAlarmType);
            this.alarmPanel.Controls.Add(this.lowAlarmValue);
            this.alarmPanel.Controls.Add(this.alarmPanelTitleLabel);
            this.alarmPanel.Enabled = false;
            this.alarmPanel.Location = new System.Drawing.Point(112, 104);
            this.alarmPanel.Name = "alarmPanel";
            this.alarmPanel.Size = new System.Drawing.Size(616, 360);
            this.alarmPanel.TabIndex = 3;
            this.alarmPanel.Visible = false;
            this.alarmPanel.MouseHover += new System.EventHandler(this.alarmPanel_MouseHover);
            // 
            // hoverTextPanel
            // 
            this.hoverTextPanel.BackColor = System.Drawing.Color.LightYellow;
            this.hoverTextPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hoverTextPanel.Controls.Add(this.hoverText);
            this.hoverTextPanel.Enabled = false;
            this.hoverTextPanel.Location = new System.Drawing.Point(432, 16);
            this.hoverTextPanel.Name = "hoverTextPanel";
            this.hoverTextPanel.Size = new System.Drawing.Size(152, 72);
            this.hoverTextPanel.TabIndex = 32;
            this.hoverTextPanel.Visible = false;
            // 
            // hoverText
            // 
            this.hoverText.BackColor = System.Drawing.Color.LightYellow;
            this.hoverText.Location = new System.Drawing.Point(0, 0);
            this.hoverText.Name = "hoverText";
            this.hoverText.Size = new System.Drawing.Size(152, 72);
            this.hoverText.TabIndex = 5;
            this.hoverText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alarmPanelDoneButton
            // 
            this.alarmPanelDoneButton.BackColor = System.Drawing.Color.LightGray;
            this.alarmPanelDoneButton.Location = new System.Drawing.Point(432, 240);
            this.alarmPanelDoneButton.Name = "alarmPanelDoneButton";
            this.alarmPanelDoneButton.Size = new System.Drawing.Size(138, 23);
            this.alarmPanelDoneButton.TabIndex = 31;
            this.alarmPanelDoneButton.Text = "Finished";
            this.alarmPanelDoneButton.UseVisualStyleBackColor = false;
            this.alarmPanelDoneButton.Click += new System.EventHandler(this.alarmPanelDoneButton_Click);
            // 
            // channellabel
            // 
            this.channellabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.channellabel.Location = new System.Drawing.Point(16, 40);
            this.channellabel.Name = "channellabel";
            this.channellabel.Size = new System.Drawing.Size(100, 23);
            this.channellabel.TabIndex = 30;
            this.channellabel.Text = "Channel";
            this.channellabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alarmValueLabel
            // 
            this.alarmValueLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmValueLabel.Location = new System.Drawing.Point(600, 104);
            this.alarmValueLabel.Name = "alarmValueLabel";
            this.alarmValueLabel.Size = new System.Drawing.Size(100, 23);
            this.alarmValueLabel.TabIndex = 29;
            this.alarmValueLabel.Text = "Alarm Value";
            this.alarmValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // symbolColorHIGHButton
            // 
            this.symbolColorHIGHButton.BackColor = System.Drawing.Color.Red;
            this.symbolColorHIGHButton.Location = new System.Drawing.Point(80, 200);
            this.symbolColorHIGHButton.Name = "symbolColorHIGHButton";
            this.symbolColorHIGHButton.Size = new System.Drawing.Size(121, 20);
            this.symbolColorHIGHButton.TabIndex = 28;
            this.symbolColorHIGHButton.UseVisualStyleBackColor = false;
            this.symbolColorHIGHButton.Click += new System.EventHandler(this.symbolColorHIGHButton_Click);
            // 
            // symbolColorMEDIUMButton
            // 
            this.symbolColorMEDIUMButton.BackColor = System.Drawing.Color.Yellow;
            this.symbolColorMEDIUMButton.Location = new System.Drawing.Point(80, 168);
            this.symbolColorMEDIUMButton.Name = "symbolColorMEDIUMButton";
            this.symbolColorMEDIUMButton.Size = new System.Drawing.Size(121, 20);
            this.symbolColorMEDIUMButton.TabIndex = 27;
            this.symbolColorMEDIUMButton.UseVisualStyleBackColor = false;
            this.symbolColorMEDIUMButton.Click += new System.EventHandler(this.symbolColorMEDIUMButton_Click);
            // 
            // symbolColorLOWButton
            // 
            this.symbolColorLOWButton.BackColor = System.Drawing.Color.Lime;
            this.symbolColorLOWButton.Location = new System.Drawing.Point(80, 136);
            this.symbolColorLOWButton.Name = "symbolColorLOWButton";
            this.symbolColorLOWButton.Size = new System.Drawing.Size(121, 20);
            this.symbolColorLOWButton.TabIndex = 26;
            this.symbolColorLOWButton.UseVisualStyleBackColor = false;
            this.symbolColorLOWButton.Click += new System.EventHandler(this.symbolColorLOWButton_Click);
            //
            // colorChannel Button
            //
            this.barColor.BackColor = System.Drawing.Color.Blue;
            this.barColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.barColor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.barColor.ForeColor = System.Drawing.Color.White;
            this.barColor.Location = new System.Drawing.Point(208, 136);
            this.barColor.Name = "colorChannel";
            this.barColor.Size = new System.Drawing.Size(121, 88);
            this.barColor.TabIndex = 23;
            this.barColor.UseVisualStyleBackColor = false;
            this.barColor.Click += new System.EventHandler(this.barColor_Click);
            this.barColor.MouseHover += new System.EventHandler(this.barColor_MouseHover);
            // 
            // mediumAlarmString
            // 
            this.mediumAlarmString.Location = new System.Drawing.Point(336, 168);
            this.mediumAlarmString.Name = "mediumAlarmString";
            this.mediumAlarmString.Size = new System.Drawing.Size(121, 20);
            this.mediumAlarmString.TabIndex = 22;
            this.mediumAlarmString.Text = "Medium High Condition";
            // 
            // highAlarmString
            // 
            this.highAlarmString.Location = new System.Drawing.Point(336, 200);
            this.highAlarmString.Name = "highAlarmString";
            this.highAlarmString.Size = new System.Drawing.Size(121, 20);
            this.highAlarmString.TabIndex = 21;
            this.highAlarmString.Text = "High High Condition";
            // 
            // lowAlarmString
            // 
            this.lowAlarmString.Location = new System.Drawing.Point(336, 136);
            this.lowAlarmString.Name = "lowAlarmString";
            this.lowAlarmString.Size = new System.Drawing.Size(121, 20);
            this.lowAlarmString.TabIndex = 20;
            this.lowAlarmString.Text = "Low Low Condition";
            // 
            // alarmTypeLebal
            // 
            this.alarmTypeLebal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmTypeLebal.Location = new System.Drawing.Point(472, 104);
            this.alarmTypeLebal.Name = "alarmTypeLebal";
            this.alarmTypeLebal.Size = new System.Drawing.Size(100, 23);
            this.alarmTypeLebal.TabIndex = 19;
            this.alarmTypeLebal.Text = "Alarm Type";
            this.alarmTypeLebal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // alarmTextLabel
            // 
            this.alarmTextLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmTextLabel.Location = new System.Drawing.Point(344, 104);
            this.alarmTextLabel.Name = "alarmTextLabel";
            this.alarmTextLabel.Size = new System.Drawing.Size(104, 23);
            this.alarmTextLabel.TabIndex = 18;
            this.alarmTextLabel.Text = "Alarm Text";
            this.alarmTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textColorLabel
            // 
            this.textColorLabel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.textColorLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textColorLabel.Location = new System.Drawing.Point(216, 104);
            this.textColorLabel.Name = "textColorLabel";
            this.textColorLabel.Size = new System.Drawing.Size(100, 23);
            this.textColorLabel.TabIndex = 17;
            this.textColorLabel.Text = "Channel Color";
            this.textColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // symbolColorLabel
            // 
            this.symbolColorLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.symbolColorLabel.Location = new System.Drawing.Point(88, 104);
            this.symbolColorLabel.Name = "symbolColorLabel";
            this.symbolColorLabel.Size = new System.Drawing.Size(100, 23);
            this.symbolColorLabel.TabIndex = 16;
            this.symbolColorLabel.Text = "Symbol Color";
            this.symbolColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mediumAlarmLabel
            // 
            this.mediumAlarmLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mediumAlarmLabel.Location = new System.Drawing.Point(0, 168);
            this.mediumAlarmLabel.Name = "mediumAlarmLabel";
            this.mediumAlarmLabel.Size = new System.Drawing.Size(72, 16);
            this.mediumAlarmLabel.TabIndex = 15;
            this.mediumAlarmLabel.Text = "Medium Alarm";
            this.mediumAlarmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mediumAlarmType
            // 
            this.mediumAlarmType.Items.AddRange(new object[] {
            "(OFF)",
            "<=",
            ">="});
            this.mediumAlarmType.Location = new System.Drawing.Point(464, 168);
            this.mediumAlarmType.Name = "mediumAlarmType";
            this.mediumAlarmType.Size = new System.Drawing.Size(120, 21);
            this.mediumAlarmType.TabIndex = 14;
            this.mediumAlarmType.Text = ">=";
            // 
            // mediumAlarmValue
            // 
            this.mediumAlarmValue.Location = new System.Drawing.Point(592, 168);
            this.mediumAlarmValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.mediumAlarmValue.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.mediumAlarmValue.Name = "mediumAlarmValue";
            this.mediumAlarmValue.Size = new System.Drawing.Size(120, 20);
            this.mediumAlarmValue.TabIndex = 13;
            this.mediumAlarmValue.Value = new decimal(new int[] {
            3071,
            0,
            0,
            0});
            // 
            // highAlarmLabel
            // 
            this.highAlarmLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.highAlarmLabel.Location = new System.Drawing.Point(0, 200);
            this.highAlarmLabel.Name = "highAlarmLabel";
            this.highAlarmLabel.Size = new System.Drawing.Size(72, 16);
            this.highAlarmLabel.TabIndex = 12;
            this.highAlarmLabel.Text = "High Alarm";
            this.highAlarmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // highAlarmType
            // 
            this.highAlarmType.Items.AddRange(new object[] {
            "(OFF)",
            "<=",
            ">="});
            this.highAlarmType.Location = new System.Drawing.Point(464, 200);
            this.highAlarmType.Name = "highAlarmType";
            this.highAlarmType.Size = new System.Drawing.Size(120, 21);
            this.highAlarmType.TabIndex = 11;
            this.highAlarmType.Text = ">=";
            // 
            // highAlarmValue
            // 
            this.highAlarmValue.Location = new System.Drawing.Point(592, 200);
            this.highAlarmValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.highAlarmValue.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.highAlarmValue.Name = "highAlarmValue";
            this.highAlarmValue.Size = new System.Drawing.Size(120, 20);
            this.highAlarmValue.TabIndex = 10;
            this.highAlarmValue.Value = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            // 
            // channelName
            // 
            this.channelName.Items.AddRange(new object[] {
            "Channel_0",
            "Channel_1",
            "Channel_2",
            "Channel_3",
            "Channel_4",
            "Channel_5",
            "Channel_6",
            "Channel_7"});
            this.channelName.Location = new System.Drawing.Point(8, 72);
            this.channelName.Name = "channelName";
            this.channelName.Size = new System.Drawing.Size(121, 21);
            this.channelName.TabIndex = 9;
            this.channelName.Text = "Channel_0";
            // 
            // alarmPanelCancelButton
            // 
            this.alarmPanelCancelButton.BackColor = System.Drawing.Color.LightGray;
            this.alarmPanelCancelButton.Location = new System.Drawing.Point(576, 240);
            this.alarmPanelCancelButton.Name = "alarmPanelCancelButton";
            this.alarmPanelCancelButton.Size = new System.Drawing.Size(138, 23);
            this.alarmPanelCancelButton.TabIndex = 8;
            this.alarmPanelCancelButton.Text = "Cancel";
            this.alarmPanelCancelButton.UseVisualStyleBackColor = false;
            this.alarmPanelCancelButton.Click += new System.EventHandler(this.alarmPanelCancelButton_Click);
            // 
            // alarmPanelSetButton
            // 
            this.alarmPanelSetButton.BackColor = System.Drawing.Color.LightGray;
            this.alarmPanelSetButton.Location = new System.Drawing.Point(288, 240);
            this.alarmPanelSetButton.Name = "alarmPanelSetButton";
            this.alarmPanelSetButton.Size = new System.Drawing.Size(138, 23);
            this.alarmPanelSetButton.TabIndex = 7;
            this.alarmPanelSetButton.Text = "Set Alarm";
            this.alarmPanelSetButton.UseVisualStyleBackColor = false;
            this.alarmPanelSetButton.Click += new System.EventHandler(this.alarmPanelSetButton_Click);
            // 
            // lowAlarmLabel
            // 
            this.lowAlarmLabel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lowAlarmLabel.Location = new System.Drawing.Point(0, 136);
            this.lowAlarmLabel.Name = "lowAlarmLabel";
            this.lowAlarmLabel.Size = new System.Drawing.Size(72, 16);
            this.lowAlarmLabel.TabIndex = 6;
            this.lowAlarmLabel.Text = "Low Alarm";
            this.lowAlarmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lowAlarmType
            // 
            this.lowAlarmType.Items.AddRange(new object[] {
            "(OFF)",
            "<=",
            ">="});
            this.lowAlarmType.Location = new System.Drawing.Point(464, 136);
            this.lowAlarmType.Name = "lowAlarmType";
            this.lowAlarmType.Size = new System.Drawing.Size(121, 21);
            this.lowAlarmType.TabIndex = 4;
            this.lowAlarmType.Text = ">=";
            // 
            // lowAlarmValue
            // 
            this.lowAlarmValue.Location = new System.Drawing.Point(592, 136);
            this.lowAlarmValue.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.lowAlarmValue.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.lowAlarmValue.Name = "lowAlarmValue";
            this.lowAlarmValue.Size = new System.Drawing.Size(120, 20);
            this.lowAlarmValue.TabIndex = 3;
            this.lowAlarmValue.Value = new decimal(new int[] {
            2048,
            0,
            0,
            0});
            // 
            // alarmPanelTitleLabel
            // 
            this.alarmPanelTitleLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmPanelTitleLabel.Location = new System.Drawing.Point(248, 8);
            this.alarmPanelTitleLabel.Name = "alarmPanelTitleLabel";
            this.alarmPanelTitleLabel.Size = new System.Drawing.Size(208, 24);
            this.alarmPanelTitleLabel.TabIndex = 0;
            this.alarmPanelTitleLabel.Text = "Channel Attributes";
            this.alarmPanelTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // edgePrinting
            // 
            this.edgePrinting.AllowSomePages = true;
            this.edgePrinting.ShowHelp = true;
            // 
            // BarGraph
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.alarmPanel);
            this.Name = "BarGraph";
            this.Size = new System.Drawing.Size(968, 600);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BarGraph_MouseDown);
            this.alarmPanel.ResumeLayout(false);
            this.alarmPanel.PerformLayout();
            this.hoverTextPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mediumAlarmValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmValue)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Track the ADValue returned from the board and adjust the 
        /// height of the corresponding bar of the graph.
        /// </summary> 
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Nothing happens while startStop is not 0. Thermo mode hands the whole tick to
            // getTempDisplay; otherwise rawData selects the live path (1) or playback (0).
            if (startStop == 0)
            {   

                 if (thermo == true)
                 {

                     getTempDisplay();
                 }
                 else if (thermo == false)
                 {
                        // Live path: acquire by TormeTra.AcquisitionMethod, optionally write the
                        // record, scale analog counts, set ChanDat and redraw.
                        if (rawData == 1)
                        {

                                // 0 reads the analog board here; 1 and 3 copy values filled in
                                // elsewhere into TormeTra.DataVal; 2 polls vehicle PIDs
                                // on every tick.
                                switch (TormeTra.AcquisitionMethod)
                                {
                                    case 0:
                                        
                                            // AIn fills DataVal with one raw count per channel, in
                                            // order 0 to 7. The counts are scaled further down,
                                            // after the record has been written.
                                            DaqBoard.AIn(0, range, out DataVal[0]);
                                            DaqBoard.AIn(1, range, out DataVal[1]);
                                            DaqBoard.AIn(2, range, out DataVal[2]);
                                            DaqBoard.AIn(3, range, out DataVal[3]);
                                            DaqBoard.AIn(4, range, out DataVal[4]);
                                            DaqBoard.AIn(5, range, out DataVal[5]);
                                            DaqBoard.AIn(6, range, out DataVal[6]);
                                            DaqBoard.AIn(7, range, out DataVal[7]);

                                        break;
                                    case 1:
                                        // Values for this method are already in TormeTra.DataVal
                                        // and go to the bars without scaling. A channel named
                                        // "None" keeps its bar at its last value, because only
                                        // data[i] is cleared for it.
                                        for (int i = 0; i < 8; i++)
                                        {
                                            if (TormeTra.ChannelIDString[i] != "None")
                                            {
                                                    ChanDat[i].SetCurrentValue(TormeTra.DataVal[i]);
                                            }
                                            else
                                            {
                                                    data[i] = 0;
                                            }
                                        }
                                        break;
                                    case 2:
                                        for (int i = 0; i < 8; i++)
                                        {
                                            // ID 0 means no query for that channel, so its bar
                                            // keeps its last value.
                                            if(TormeTra.ChannelID[i]==0)
                                            {
                                                    data[i] = 0;
                                            }
                                            else if(TormeTra.ChannelID[i]<0xff)
                                            {           
                                                // IDs below 0xff are sent as one byte and the answer
                                                // is written straight into TormeTra.DataVal[i]. The
                                                // queries run one after another inside the tick, on
                                                // the UI thread that raises Windows Forms timer
                                                // events.
                                                TormeTra.SendPID(
                                               TormeTra.ChanID,
                                               TormeTra.ProtocolID,
                                               1,
                                               (byte)TormeTra.ChannelID[i],
                                               TormeTra.DataValue,
                                               ref TormeTra.DataVal[i],
                                               TormeTra.EnglishNumeric);

                                               ChanDat[i].SetCurrentValue(TormeTra.DataVal[i]);
                                            }
                                            else
                                            {
                                                // IDs of 0xff and above are computed values. An ID
                                                // with no case here still reaches SetCurrentValue
                                                // below with whatever DataVal[i] already held.
                                                switch (TormeTra.ChannelID[i])
                                                {
                                                    case 0x100:

                                                        // Two queries fill TormeTra.VSS and TormeTra.MAF.
                                                        // The result is 7.107 * VSS / MAF, times .4251 when
                                                        // English is false. Example: VSS 50 and MAF 10 give
                                                        // 35.535, or about 15.11 when English is false. A
                                                        // MAF of 0 makes the double division give infinity
                                                        // or NaN, which is then shown.
                                                        TempResult = TormeTra.SendPID(
                                                            TormeTra.ChanID,
                                                            TormeTra.ProtocolID,
                                                            1,
                                                            (byte)0x0D,
                                                            TormeTra.DataValue,
                                                            ref TormeTra.VSS,
                                                            0);

                                                        TempResult = TormeTra.SendPID(
                                                            TormeTra.ChanID,
                                                            TormeTra.ProtocolID,
                                                            1,
                                                            (byte)0x10,
                                                            TormeTra.DataValue,
                                                            ref TormeTra.MAF,
                                                            0);

                                                        TormeTra.MPG = 7.107 * TormeTra.VSS / TormeTra.MAF;

                                                        if (!TormeTra.English)
                                                        {
                                                            TormeTra.MPG *= .4251;
                                                        }

                                                        TormeTra.DataVal[i] = (double)TormeTra.MPG;

                                                        break;

                                                    case 0x101:
                                                        // Only MAF is queried here. The flow is MAF times
                                                        // 0.34014 when English is false and times 0.089854
                                                        // otherwise, e.g. MAF 10 gives 3.4014 or 0.89854.
                                                        TempResult = TormeTra.SendPID(
                                                            TormeTra.ChanID,
                                                            TormeTra.ProtocolID,
                                                            1,
                                                            (byte)0x10,
                                                            TormeTra.DataValue,
                                                            ref TormeTra.MAF,
                                                            0);

                                                        if (!TormeTra.English)
                                                        {
                                                            TormeTra.Flow =  0.34014 * TormeTra.MAF;  //convert lb/min to lt/sec
                                                        }
                                                        else
                                                        {
                                                            TormeTra.Flow = 0.089854 * TormeTra.MAF;  //convert lb/min to gal/sec
                                                        }

                                                        TormeTra.DataVal[i] = (double)TormeTra.Flow;

                                                        break;



                                                }
                                                ChanDat[i].SetCurrentValue(TormeTra.DataVal[i]);
                                            }
                                        }
                                        break;
                                    case 3:
                                        // Method 3 handles channels exactly as method 1 does.
                                        for (int i = 0; i < 8; i++)
                                        {
                                            if (TormeTra.ChannelIDString[i] != "None")
                                            {
                                                    ChanDat[i].SetCurrentValue(TormeTra.DataVal[i]);
                                            }
                                            else
                                            {
                                                    data[i] = 0;
                                            }
                                        }
                                        break;

                                }

                            // Recording happens before any scaling, so the file holds raw counts
                            // for method 0 and playback must apply the scaling again. For the
                            // other methods the file holds TormeTra.DataVal as it was displayed.
                            if (dataColl == 1)
                            {
                                if (TormeTra.AcquisitionMethod == 0)
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        saveWriter.Write((double)DataVal[i]);
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < 8; i++)
                                    {
                                        saveWriter.Write((double)(TormeTra.DataVal[i]));
                                    }
                                }
                            }

                            // Only method 0 counts are scaled and pushed here; the other methods
                            // already set ChanDat inside the switch.
                            if (TormeTra.AcquisitionMethod == 0)
                            {
                                //******************************************************************************
                                //1>perform the scaling and offsetting for the three channels
                                //2>the equation for magnification takes the zero and span acd-counts and scales the acd-counts
                                //3>the calibration for the analog input is different form zero to positive for this reason two seperate scaling calculations should be run
                                //4>the zero and span acd-count values are both made accecible in the calibration
                                //*****************************************************************************

                                //percentage conversion for Bar 1
                                if (isMath == 0)
                                {

                                    // isMath chooses between two branches whose channel 0 formulas
                                    // are the same, so its value does not change the result.
                                    if (calibrated[0] == 0)
                                    {
                                        // Uncalibrated mapping: count 2048 gives MIN and 4095
                                        // gives MAX, linear between. Multiplying by 4095 and then
                                        // dividing by it leaves scaleData = MIN + (MAX - MIN) *
                                        // (count - 2048) / 2047, so with MIN 0 and MAX 100 a count
                                        // of 3071 gives about 49.98. Counts below 2048 give values
                                        // under MIN, and no clamp follows in this branch.
                                        convertVal[0] = ((double)4095 * ((double)(DataVal[0] - 2048.0) / (double)2047.0));
                                        scaleData[0] = MIN[0] + (MAX[0] - MIN[0]) * ((double)convertVal[0] / (double)4095.0);
                                    }
                                    else if (calibrated[0] == 1)
                                    {
                                        // Calibrated mapping, which reduces to MIN + (MAX - MIN) *
                                        // (count - countMIN) / (countMAX - countMIN) before
                                        // clamping. With counts 2100 and 4000, MIN 0 and MAX 100,
                                        // a count of 1900 gives about -10.5 and is clamped to 0.
                                        // Equal counts make the double division give infinity,
                                        // clamped to MIN or MAX, or NaN when the count matches
                                        // them too, which passes both checks.
                                        convertVal[0] = (double)scaledADcountMAX[0] * (((double)DataVal[0] - (double)scaledADcountMIN[0])
                                            / (double)(scaledADcountMAX[0] - scaledADcountMIN[0]));
                                        scaleData[0] = (double)MIN[0] + ((double)(MAX[0] - MIN[0]) * ((double)convertVal[0]) / (double)scaledADcountMAX[0]);

                                        // The clamp keeps calibrated results inside the axis range
                                        // from MIN to MAX.
                                        if (scaleData[0] < MIN[0])
                                        {
                                            scaleData[0] = MIN[0];
                                        }

                                        if (scaleData[0] > MAX[0])
                                        {
                                            scaleData[0] = MAX[0];
                                        }
                                    }
                                }
                                else
                                {
                                    if (calibrated[0] == 0)
                                    {
                                        convertVal[0] = ((double)4095 * ((double)(DataVal[0] - 2048.0) / (double)2047.0));
                                        scaleData[0] = MIN[0] + (MAX[0] - MIN[0]) * ((double)convertVal[0] / (double)4095.0);
                                    }
                                    else if (calibrated[0] == 1)
                                    {
                                        convertVal[0] = (double)scaledADcountMAX[0] * (((double)DataVal[0] - (double)scaledADcountMIN[0])
                                            / (double)(scaledADcountMAX[0] - scaledADcountMIN[0]));
                                        scaleData[0] = (double)MIN[0] + ((double)(MAX[0] - MIN[0]) * ((double)convertVal[0]) / (double)scaledADcountMAX[0]);
                                        
                                        if (scaleData[0] < MIN[0])
                                        {
                                            scaleData[0] = MIN[0];
                                        }

                                        if (scaleData[0] > MAX[0])
                                        {
                                            scaleData[0] = MAX[0];
                                        }
                                    }
                                }
                                //percentage conversion for Bar 2
                                if (calibrated[1] == 0)
                                {
                                    // Channels 1 to 7 repeat channel 0's two formulas with their
                                    // own index and their own calibration setting.
                                    convertVal[1] = ((double)4095 * ((double)(DataVal[1] - 2048.0) / (double)2047.0));
                                    scaleData[1] = MIN[1] + (MAX[1] - MIN[1]) * ((double)convertVal[1] / (double)4095.0);

                                }
                                else if (calibrated[1] == 1)
                                {
                                    convertVal[1] = (double)scaledADcountMAX[1] * (((double)DataVal[1] - (double)scaledADcountMIN[1])
                                        / (double)(scaledADcountMAX[1] - scaledADcountMIN[1]));
                                    scaleData[1] = (double)MIN[1] + ((double)(MAX[1] - MIN[1]) * ((double)convertVal[1]) / (double)scaledADcountMAX[1]);
                                    if (scaleData[1] < MIN[1])
                                    {
                                        scaleData[1] = MIN[1];
                                    }

                                    if (scaleData[1] > MAX[1])
                                    {
                                        scaleData[1] = MAX[1];
                                    }
                                }


                                if (calibrated[2] == 0)
                                {
                                    convertVal[2] = ((double)4095 * ((double)(DataVal[2] - 2048.0) / (double)2047.0));
                                    scaleData[2] = MIN[2] + (MAX[2] - MIN[2]) * ((double)convertVal[2] / (double)4095.0);

                                }
                                else if (calibrated[2] == 1)
                                {
                                    convertVal[2] = (double)scaledADcountMAX[2] * (((double)DataVal[2] - (double)scaledADcountMIN[2])
                                        / (double)(scaledADcountMAX[2] - scaledADcountMIN[2]));
                                    scaleData[2] = (double)MIN[2] + ((double)(MAX[2] - MIN[2]) * ((double)convertVal[2]) / (double)scaledADcountMAX[2]);
                                    if (scaleData[2] < MIN[2])
                                    {
                                        scaleData[2] = MIN[2];
                                    }

                                    if (scaleData[2] > MAX[2])
                                    {
                                        scaleData[2] = MAX[2];
                                    }
                                }

                                if (calibrated[3] == 0)

                                {
                                    convertVal[3] = ((double)4095 * ((double)(DataVal[3] - 2048.0) / (double)2047.0));
                                    scaleData[3] = MIN[3] + (MAX[3] - MIN[3]) * ((double)convertVal[3] / (double)4095.0);

                                }
                                else if (calibrated[3] == 1)
                                {
                                    convertVal[3] = (double)scaledADcountMAX[3] * (((double)DataVal[3] - (double)scaledADcountMIN[3])
                                        / (double)(scaledADcountMAX[3] - scaledADcountMIN[3]));
                                    scaleData[3] = (double)MIN[3] + ((double)(MAX[3] - MIN[3]) * ((double)convertVal[3]) / (double)scaledADcountMAX[3]);
                                    if (scaleData[3] < MIN[3])
                                    {
                                        scaleData[3] = MIN[3];
                                    }

                                    if (scaleData[3] > MAX[3])
                                    {
                                        scaleData[3] = MAX[3];
                                    }
                                }

                                if (calibrated[4] == 0)
                                {
                                    convertVal[4] = ((double)4095 * ((double)(DataVal[4] - 2048.0) / (double)2047.0));
                                    scaleData[4] = MIN[4] + (MAX[4] - MIN[4]) * ((double)convertVal[4] / (double)4095.0);

                                }
                                else if (calibrated[4] == 1)
                                {
                                    convertVal[4] = (double)scaledADcountMAX[4] * (((double)DataVal[4] - (double)scaledADcountMIN[4])
                                        / (double)(scaledADcountMAX[4] - scaledADcountMIN[4]));
                                    scaleData[4] = (double)MIN[4] + ((double)(MAX[4] - MIN[4]) * ((double)convertVal[4]) / (double)scaledADcountMAX[4]);
                                    if (scaleData[4] < MIN[4])
                                    {
                                        scaleData[4] = MIN[4];
                                    }

                                    if (scaleData[4] > MAX[4])
                                    {
                                        scaleData[4] = MAX[4];
                                    }
                                }

                                if (calibrated[5] == 0)

                                {
                                    convertVal[5] = ((double)4095 * ((double)(DataVal[5] - 2048.0) / (double)2047.0));
                                    scaleData[5] = MIN[5] + (MAX[5] - MIN[5]) * ((double)convertVal[5] / (double)4095.0);

                                }
                                else if (calibrated[5] == 1)
                                {
                                    convertVal[5] = (double)scaledADcountMAX[5] * (((double)DataVal[5] - (double)scaledADcountMIN[5])
                                        / (double)(scaledADcountMAX[5] - scaledADcountMIN[5]));
                                    scaleData[5] = (double)MIN[5] + ((double)(MAX[5] - MIN[5]) * ((double)convertVal[5]) / (double)scaledADcountMAX[5]);
                                    if (scaleData[5] < MIN[5])
                                    {
                                        scaleData[5] = MIN[5];
                                    }

                                    if (scaleData[5] > MAX[5])
                                    {
                                        scaleData[5] = MAX[5];
                                    }
                                }

                                if (calibrated[6] == 0)
                                {
                                    convertVal[6] = ((double)4095 * ((double)(DataVal[6] - 2048.0) / (double)2047.0));
                                    scaleData[6] = MIN[6] + (MAX[6] - MIN[6]) * ((double)convertVal[6] / (double)4095.0);

                                }
                                else if (calibrated[6] == 1)
                                {
                                    convertVal[6] = (double)scaledADcountMAX[6] * (((double)DataVal[6] - (double)scaledADcountMIN[6])
                                        / (double)(scaledADcountMAX[6] - scaledADcountMIN[6]));
                                    scaleData[6] = (double)MIN[6] + ((double)(MAX[6] - MIN[6]) * ((double)convertVal[6]) / (double)scaledADcountMAX[6]);
                                    if (scaleData[6] < MIN[6])
                                    {
                                        scaleData[6] = MIN[6];
                                    }

                                    if (scaleData[6] > MAX[6])
                                    {
                                        scaleData[6] = MAX[6];
                                    }
                                }

                                if (calibrated[7] == 0)
                                {
                                    convertVal[7] = ((double)4095 * ((double)(DataVal[7] - 2048.0) / (double)2047.0));
                                    scaleData[7] = MIN[7] + (MAX[7] - MIN[7]) * ((double)convertVal[7] / (double)4095.0);

                                }
                                else if (calibrated[7] == 1)
                                {
                                    convertVal[7] = (double)scaledADcountMAX[7] * (((double)DataVal[7] - (double)scaledADcountMIN[7])
                                        / (double)(scaledADcountMAX[7] - scaledADcountMIN[7]));
                                    scaleData[7] = (double)MIN[7] + ((double)(MAX[7] - MIN[7]) * ((double)convertVal[7]) / (double)scaledADcountMAX[7]);
                                    if (scaleData[7] < MIN[7])
                                    {
                                        scaleData[7] = MIN[7];
                                    }

                                    if (scaleData[7] > MAX[7])
                                    {
                                        scaleData[7] = MAX[7];
                                    }
                                }
                            // Only these calls move the bars. A channel whose calibrated value is
                            // neither 0 nor 1 passes on the scaleData left from an earlier tick.
                            ChanDat[0].SetCurrentValue(scaleData[0]);
                            ChanDat[1].SetCurrentValue(scaleData[1]);
                            ChanDat[2].SetCurrentValue(scaleData[2]);
                            ChanDat[3].SetCurrentValue(scaleData[3]);
                            ChanDat[4].SetCurrentValue(scaleData[4]);
                            ChanDat[5].SetCurrentValue(scaleData[5]);
                            ChanDat[6].SetCurrentValue(scaleData[6]);
                            ChanDat[7].SetCurrentValue(scaleData[7]);
                            }

                            

                            // Runs after every live method, once all channels have been updated
                            // for this tick.
                            UpdateDraw();

                        }
                        //checks to see if raw data is loaded
                        if(rawData==0)
                        {
                            //checks to see it the display of the data is complete
                             //starts the stop counter to count the saved data being played to the screen
                            //checks the to decide if the stopper which counts the loops through the file has reached the value 
                            if (stop == saveDataStopper)
                            {
                                //performs a stop o the timer function
                                timer1.Stop();
                                //resets the stopper counter
                                stop = 0;
                                TormeTra.TestBool = false;
                            }
                            // The check comes before this increment. With saveDataStopper 3, ticks
                            // 1 to 3 raise stop to 3, and tick 4 stops the timer and resets stop
                            // to 0. This line then sets stop to 1, and tick 4 still shows its
                            // sample.
                            stop++;
                            //takes the next sample off each queue and puts it back at the end
                            if (savedRawDat0.Count > 0)
                            {
                                //perform the scaling on the saved raw DAta as it appears from the queue
                                scaleData[0] = (double)savedRawDat0.Dequeue();
                                // Dequeuing and enqueuing the same value rotates each queue by one
                                // place, so after Count ticks the recording starts over. The cast
                                // unboxes a double, and any other boxed type throws. Queues 1 to 7
                                // are dequeued without a Count check and throw if one of them is
                                // empty while queue 0 is not.
                                savedRawDat0.Enqueue(scaleData[0]);
                                scaleData[1] = (double)savedRawDat1.Dequeue();
                                savedRawDat1.Enqueue(scaleData[1]);
                                scaleData[2] = (double)savedRawDat2.Dequeue();
                                savedRawDat2.Enqueue(scaleData[2]);
                                scaleData[3] = (double)savedRawDat3.Dequeue();
                                savedRawDat3.Enqueue(scaleData[3]);
                                scaleData[4] = (double)savedRawDat4.Dequeue();
                                savedRawDat4.Enqueue(scaleData[4]);
                                scaleData[5] = (double)savedRawDat5.Dequeue();
                                savedRawDat5.Enqueue(scaleData[5]);
                                scaleData[6] = (double)savedRawDat6.Dequeue();
                                savedRawDat6.Enqueue(scaleData[6]);
                                scaleData[7] = (double)savedRawDat7.Dequeue();
                                savedRawDat7.Enqueue(scaleData[7]);

                                //if the acquisition is from the analog board
                                if (TormeTra.AcquisitionMethod == 0)
                                {
                                //*****************************************************************************************
                                //performs scaling on the data
                                //1>performs scaling for the first channel
                                //2>performs scaling for the second channel
                                //3>performs scaling for the third channel
                                //******************************************************************************************
                                if (calibrated[0] == 0)
                                {
                                    // Playback applies the live formulas to the stored raw counts,
                                    // using the MIN, MAX and calibration settings in force now.
                                    // Changing those settings before playback therefore changes
                                    // how a recording is displayed.
                                    convertVal[0] = (double)4095 * (((double)scaleData[0] - 2048) / 2047);
                                    scaleData[0] = MIN[0] + ((MAX[0] - MIN[0])) * ((double)convertVal[0] / 4095);
                                }
                                else if (calibrated[0] == 1)
                                {
                                    convertVal[0] = scaledADcountMAX[0] * (((double)scaleData[0] - (double)scaledADcountMIN[0])
                                        / (scaledADcountMAX[0] - scaledADcountMIN[0]));
                                    scaleData[0] = (double)MIN[0] + (double)(MAX[0] - MIN[0]) * ((double)convertVal[0] / scaledADcountMAX[0]);

                                    if (scaleData[0] < MIN[0])
                                    {
                                        scaleData[0] = MIN[0];
                                    }

                                    if (scaleData[0] > MAX[0])
                                    {
                                        scaleData[0] = MAX[0];
                                    }
                                }


                                if (calibrated[1] == 0)
                                {
                                    convertVal[1] = (double)4095 * (((double)scaleData[1] - 2048) / 2047);
                                    scaleData[1] = MIN[1] + ((MAX[1] - MIN[1])) * ((double)convertVal[1] / 4095);
                                }
                                else if (calibrated[1] == 1)
                                {
                                    convertVal[1] = scaledADcountMAX[1] * (((double)scaleData[1] - (double)scaledADcountMIN[1])
                                        / (scaledADcountMAX[1] - scaledADcountMIN[1]));
                                    scaleData[1] = (double)MIN[1] + (double)(MAX[1] - MIN[1]) * ((double)convertVal[1] / scaledADcountMAX[1]);

                                    if (scaleData[1] < MIN[1])
                                    {
                                        scaleData[1] = MIN[1];
                                    }

                                    if (scaleData[1] > MAX[1])
                                    {
                                        scaleData[1] = MAX[1];
                                    }
                                }

                                if (calibrated[2] == 0)
                                {
                                    convertVal[2] = (double)4095 * (((double)scaleData[2] - 2048) / 2047);
                                    scaleData[2] = MIN[2] + ((MAX[2] - MIN[2])) * ((double)convertVal[2] / 4095);
                                }
                                else if (calibrated[2] == 1)
                                {
                                    convertVal[2] = scaledADcountMAX[2] * (((double)scaleData[2] - (double)scaledADcountMIN[2])
                                        / (scaledADcountMAX[2] - scaledADcountMIN[2]));
                                    scaleData[2] = (double)MIN[2] + (double)(MAX[2] - MIN[2]) * ((double)convertVal[2] / scaledADcountMAX[2]);

                                    if (scaleData[2] < MIN[2])
                                    {
                                        scaleData[2] = MIN[2];
                                    }

                                    if (scaleData[2] > MAX[2])
                                    {
                                        scaleData[2] = MAX[2];
                                    }
                                }

                                if (calibrated[3] == 0)
                                {
                                    convertVal[3] = (double)4095 * (((double)scaleData[3] - 2048) / 2047);
                                    scaleData[3] = MIN[3] + ((MAX[3] - MIN[3])) * ((double)convertVal[3] / 4095);
                                }
                                else if (calibrated[3] == 1)
                                {
                                    convertVal[3] = scaledADcountMAX[3] * (((double)scaleData[3] - (double)scaledADcountMIN[3])
                                        / (scaledADcountMAX[3] - scaledADcountMIN[3]));
                                    scaleData[3] = (double)MIN[3] + (double)(MAX[3] - MIN[3]) * ((double)convertVal[3] / scaledADcountMAX[3]);

                                    if (scaleData[3] < MIN[3])
                                    {
                                        scaleData[3] = MIN[3];
                                    }

                                    if (scaleData[3] > MAX[3])
                                    {
                                        scaleData[3] = MAX[3];
                                    }
                                }

                                if (calibrated[4] == 0)
                                {
                                    convertVal[4] = (double)4095 * (((double)scaleData[4] - 2048) / 2047);
                                    scaleData[4] = MIN[4] + ((MAX[4] - MIN[4])) * ((double)convertVal[4] / 4095);
                                }
                                else if (calibrated[4] == 1)
                                {
                                    convertVal[4] = scaledADcountMAX[4] * (((double)scaleData[4] - (double)scaledADcountMIN[4])
                                        / (scaledADcountMAX[4] - scaledADcountMIN[4]));
                                    scaleData[4] = (double)MIN[4] + (double)(MAX[4] - MIN[4]) * ((double)convertVal[4] / scaledADcountMAX[4]);

                                    if (scaleData[4] < MIN[4])
                                    {
                                        scaleData[4] = MIN[4];
                                    }

                                    if (scaleData[4] > MAX[4])
                                    {
                                        scaleData[4] = MAX[4];
                                    }
                                }

                                if (calibrated[5] == 0)
                                {
                                    convertVal[5] = (double)4095 * (((double)scaleData[5] - 2048) / 2047);
                                    scaleData[5] = MIN[5] + ((MAX[5] - MIN[5])) * ((double)convertVal[5] / 4095);
                                }
                                else if (calibrated[5] == 1)
                                {
                                    convertVal[5] = scaledADcountMAX[5] * (((double)scaleData[5] - (double)scaledADcountMIN[5])
                                        / (scaledADcountMAX[5] - scaledADcountMIN[5]));
                                    scaleData[5] = (double)MIN[5] + (double)(MAX[5] - MIN[5]) * ((double)convertVal[5] / scaledADcountMAX[5]);

                                    if (scaleData[5] < MIN[5])
                                    {
                                        scaleData[5] = MIN[5];
                                    }

                                    if (scaleData[5] > MAX[5])
                                    {
                                        scaleData[5] = MAX[5];
                                    }
                                }

                                if (calibrated[6] == 0)
                                {
                                    convertVal[6] = (double)4095 * (((double)scaleData[6] - 2048) / 2047);
                                    scaleData[6] = MIN[6] + ((MAX[6] - MIN[6])) * ((double)convertVal[6] / 4095);
                                }
                                else if (calibrated[6] == 1)
                                {
                                    convertVal[6] = scaledADcountMAX[6] * (((double)scaleData[6] - (double)scaledADcountMIN[6])
                                        / (scaledADcountMAX[6] - scaledADcountMIN[6]));
                                    scaleData[6] = (double)MIN[6] + (double)(MAX[6] - MIN[6]) * ((double)convertVal[6] / scaledADcountMAX[6]);

                                    if (scaleData[6] < MIN[6])
                                    {
                                        scaleData[6] = MIN[6];
                                    }

                                    if (scaleData[6] > MAX[6])
                                    {
                                        scaleData[6] = MAX[6];
                                    }
                                }

                                if (calibrated[7] == 0)
                                {
                                    convertVal[7] = (double)4095 * (((double)scaleData[7] - 2048) / 2047);
                                    scaleData[7] = MIN[7] + ((MAX[7] - MIN[7])) * ((double)convertVal[7] / 4095);
                                }
                                else if (calibrated[7] == 1)
                                {
                                    convertVal[7] = scaledADcountMAX[7] * (((double)scaleData[7] - (double)scaledADcountMIN[7])
                                        / (scaledADcountMAX[7] - scaledADcountMIN[7]));
                                    scaleData[7] = (double)MIN[7] + (double)(MAX[7] - MIN[7]) * ((double)convertVal[7] / scaledADcountMAX[7]);

                                    if (scaleData[7] < MIN[7])
                                    {
                                        scaleData[7] = MIN[7];
                                    }

                                    if (scaleData[7] > MAX[7])
                                    {
                                        scaleData[7] = MAX[7];
                                    }
                                }

                            }
                                // For methods other than 0 the stored values reach the bars
                                // exactly as they were recorded.
                                ChanDat[0].SetCurrentValue(scaleData[0]);
                                ChanDat[1].SetCurrentValue(scaleData[1]);
                                ChanDat[2].SetCurrentValue(scaleData[2]);
                                ChanDat[3].SetCurrentValue(scaleData[3]);
                                ChanDat[4].SetCurrentValue(scaleData[4]);
                                ChanDat[5].SetCurrentValue(scaleData[5]);
                                ChanDat[6].SetCurrentValue(scaleData[6]);
                                ChanDat[7].SetCurrentValue(scaleData[7]);

                                UpdateDraw();
                            }                
                
                        }
            }
                 
            }
        }

        /// <summary>
        /// Cancel only hides and disables the panel; edits stay in its controls and are stored only
        /// by Set.
        /// </summary>
        private void alarmPanelCancelButton_Click(object sender, System.EventArgs e)
        {
            alarmPanel.Visible = false;
            alarmPanel.Enabled = false;
        }


        /// <summary>
        /// Switches to live mode and rebuilds, so the playback time stamp is not added again.
        /// </summary>
        private void rawDataContextMenu_Click(object sender, System.EventArgs e)
        {
            rawData = 1;
            InitializeGraph();
        }

        /// <summary>
        /// Shows the panel at a size and position that differ from the designer's. It does not load
        /// the selected channel's values; BarGraph_MouseDown prefills them.
        /// </summary>
        public void attributesContextMenu_Click(object sender, System.EventArgs e)
        {
            alarmPanel.Location = new System.Drawing.Point(112, 96);
            alarmPanel.Size = new System.Drawing.Size(728, 280);
            alarmPanel.Visible = true;
            alarmPanel.Enabled = true;
        }

        /// <summary>
        /// Stores the panel's values in the arrays of the channel whose item matches the combo
        /// text, then rebuilds the whole graph, which is the step that applies them. Text that
        /// matches no item stores nothing but still rebuilds. The rebuild also returns every bar to
        /// MIN and reselects the first channel.
        /// </summary>
        private void alarmPanelSetButton_Click(object sender, System.EventArgs e)
        {
            alarmPanel.Enabled = true;
            alarmPanel.Visible = true;
            // After InitializeGraph the items come from name[], so the match compares against
            // those labels.
            if (channelName.Text == channelName.Items[0].ToString())
            {
                alarmLOWval[0] = Convert.ToDouble(lowAlarmValue.Value);
                alarmMEDIUMval[0] = Convert.ToDouble(mediumAlarmValue.Value);
                alarmHIGHval[0] = Convert.ToDouble(highAlarmValue.Value);
                // The items are in RTAlarm's type order, so IndexOf gives the type: 0 (no alarm)
                // for "(OFF)", 1 (LESS) for "<=", 2 (GREAT) for ">=", and -1, no alarm, for typed
                // text that is not in the list.
                alarmLOWtype[0] = lowAlarmType.Items.IndexOf(lowAlarmType.Text);
                alarmMEDIUMtype[0] = mediumAlarmType.Items.IndexOf(mediumAlarmType.Text);
                alarmHIGHtype[0] = highAlarmType.Items.IndexOf(highAlarmType.Text);
                // The three symbol color buttons feed the alarm*textColor arrays, which
                // InitializeGraph uses as each alarm's symbol color.
                alarmLOWtextColor[0] = symbolColorLOWButton.BackColor;
                alarmMEDIUMtextColor[0] = symbolColorMEDIUMButton.BackColor;
                alarmHIGHtextColor[0] = symbolColorHIGHButton.BackColor;
                alarmLOWtext[0] = lowAlarmString.Text;
                alarmMEDIUMtext[0] = mediumAlarmString.Text;
                alarmHIGHtext[0] = highAlarmString.Text;
                // The new bar color is read by CreateGraph0 during the rebuild below.
                barGraphColor[0] = barColor.BackColor;
            }
            else if (channelName.Text == channelName.Items[1].ToString())
            {
                alarmLOWval[1] = Convert.ToDouble(lowAlarmValue.Value);
                alarmMEDIUMval[1] = Convert.ToDouble(mediumAlarmValue.Value);
                alarmHIGHval[1] = Convert.ToDouble(highAlarmValue.Value);
                alarmLOWtype[1] = lowAlarmType.Items.IndexOf(lowAlarmType.Text);
                alarmMEDIUMtype[1] = mediumAlarmType.Items.IndexOf(mediumAlarmType.Text);
                alarmHIGHtype[1] = highAlarmType.Items.IndexOf(highAlarmType.Text);
                alarmLOWtext[1] = lowAlarmString.Text;
                alarmMEDIUMtext[1] = mediumAlarmString.Text;
                alarmHIGHtext[1] = highAlarmString.Text;
                alarmLOWtextColor[1] = symbolColorLOWButton.BackColor;
                alarmMEDIUMtextColor[1] = symbolColorMEDIUMButton.BackColor;
                alarmHIGHtextColor[1] = symbolColorHIGHButton.BackColor;
                barGraphColor[1] = barColor.BackColor;

            }
            else if (channelName.Text == channelName.Items[2].ToString())
            {
                alarmLOWval[2] = Convert.ToDouble(lowAlarmValue.Value);
                alarmMEDIUMval[2] = Convert.ToDouble(mediumAlarmValue.Value);
                alarmHIGHval[2] = Convert.ToDouble(highAlarmValue.Value);
                alarmLOWtype[2] = lowAlarmType.Items.IndexOf(lowAlarmType.Text);
                alarmMEDIUMtype[2] = mediumAlarmType.Items.IndexOf(mediumAlarmType.Text);
                alarmHIGHtype[2] = highAlarmType.Items.IndexOf(highAlarmType.Text);
                alarmLOWtext[2] = lowAlarmString.Text;
                alarmMEDIUMtext[2] = mediumAlarmString.Text;
                alarmHIGHtext[2] = highAlarmString.Text;
                alarmLOWtextColor[2] = symbolColorLOWButton.BackColor;
                alarmMEDIUMtextColor[2] = symbolColorMEDIUMButton.BackColor;
                alarmHIGHtextColor[2] = symbolColorHIGHButton.BackColor;
                barGraphColor[2] = barColor.BackColor;
            }
            else if (channelName.Text == channelName.Items[3].ToString())
            {
                alarmLOWval[3] = Convert.ToDouble(lowAlarmValue.Value);
                alarmMEDIUMval[3] = Convert.ToDouble(mediumAlarmValue.Value);
                alarmHIGHval[3] = Convert.ToDouble(highAlarmValue.Value);
                alarmLOWtype[3] = lowAlarmType.Items.IndexOf(lowAlarmType.Text);
                alarmMEDIUMtype[3] = mediumAlarmType.Items.IndexOf(mediumAlarmType.Text);
                alarmHIGHtype[3] = highAlarmType.Items.IndexOf(highAlarmType.Text);
                alarmLOWtext[3] = lowAlarmString.Text;
                alarmMEDIUMtext[3] = mediumAlarmString.Text;
                alarmHIGHtext[3] = highAlarmString.Text;
                alarmLOWtextColor[3] = symbolColorLOWButton.BackColor;
                alarmMEDIUMtextColor[3] = symbolColorMEDIUMButton.BackColor;
                alarmHIGHtextColor[3] = symbolColorHIGHButton.BackColor;
                barGraphColor[3] = barColor.BackColor;
            }
            else if (channelName.Text == channelName.Items[4].ToString())
            {
                alarmLOWval[4] = Convert.ToDouble(lowAlarmValue.Value);
                alarmMEDIUMval[4] = Convert.ToDouble(mediumAlarmValue.Value);
                alarmHIGHval[4] = Convert.ToDouble(highAlarmValue.Value);
                alarmLOWtype[4] = lowAlarmType.Items.IndexOf(lowAlarmType.Text);
                alarmMEDIUMtype[4] = mediumAlarmType.Items.IndexOf(mediumAlarmType.Text);
                alarmHIGHtype[4] = highAlarmType.Items.IndexOf(highAlarmType.Text);
                alarmLOWtext[4] = lowAlarmString.Text;
                alarmMEDIUMtext[4] = mediumAlarmString.Text;
                alarmHIGHtext[4] = highAlarmString.Text;
                alarmLOWtextColor[4] = symbolColorLOWButton.BackColor;
                alarmMEDIUMtextColor[4] = symbolColorMEDIUMButton.BackColor;
                alarmHIGHtextColor[4] = symbolColorHIGHButton.BackColor;
                barGraphColor[4] = barColor.BackColor;
            }
            else if (channelName.Text == channelName.Items[5].ToString())
            {
                alarmLOWval[5] = Convert.ToDouble(lowAlarmValue.Value);
                alarmMEDIUMval[5] = Convert.ToDouble(mediumAlarmValue.Value);
                alarmHIGHval[5] = Convert.ToDouble(highAlarmValue.Value);
                alarmLOWtype[5] = lowAlarmType.Items.IndexOf(lowAlarmType.Text);
                alarmMEDIUMtype[5] = mediumAlarmType.Items.IndexOf(mediumAlarmType.Text);
                alarmHIGHtype[5] = highAlarmType.Items.IndexOf(highAlarmType.Text);
                alarmLOWtext[5] = lowAlarmString.Text;
                alarmMEDIUMtext[5] = mediumAlarmString.Text;
                alarmHIGHtext[5] = highAlarmString.Text;
                alarmLOWtextColor[5] = symbolColorLOWButton.BackColor;
                alarmMEDIUMtextColor[5] = symbolColorMEDIUMButton.BackColor;
                alarmHIGHtextColor[5] = symbolColorHIGHButton.BackColor;
                barGraphColor[5] = barColor.BackColor;
            }
            else if (channelName.Text == channelName.Items[6].ToString())
            {
                alarmLOWval[6] = Convert.ToDouble(lowAlarmValue.Value);
                alarmMEDIUMval[6] = Convert.ToDouble(mediumAlarmValue.Value);
                alarmHIGHval[6] = Convert.ToDouble(highAlarmValue.Value);
                alarmLOWtype[6] = lowAlarmType.Items.IndexOf(lowAlarmType.Text);
                alarmMEDIUMtype[6] = mediumAlarmType.Items.IndexOf(mediumAlarmType.Text);
                alarmHIGHtype[6] = highAlarmType.Items.IndexOf(highAlarmType.Text);
                alarmLOWtext[6] = lowAlarmString.Text;
                alarmMEDIUMtext[6] = mediumAlarmString.Text;
                alarmHIGHtext[6] = highAlarmString.Text;
                alarmLOWtextColor[6] = symbolColorLOWButton.BackColor;
                alarmMEDIUMtextColor[6] = symbolColorMEDIUMButton.BackColor;
                alarmHIGHtextColor[6] = symbolColorHIGHButton.BackColor;
                barGraphColor[6] = barColor.BackColor;
            }
            else if (channelName.Text == channelName.Items[7].ToString())
            {
                alarmLOWval[7] = Convert.ToDouble(lowAlarmValue.Value);
                alarmMEDIUMval[7] = Convert.ToDouble(mediumAlarmValue.Value);
                alarmHIGHval[7] = Convert.ToDouble(highAlarmValue.Value);
                alarmLOWtype[7] = lowAlarmType.Items.IndexOf(lowAlarmType.Text);
                alarmMEDIUMtype[7] = mediumAlarmType.Items.IndexOf(mediumAlarmType.Text);
                alarmHIGHtype[7] = highAlarmType.Items.IndexOf(highAlarmType.Text);
                alarmLOWtext[7] = lowAlarmString.Text;
                alarmMEDIUMtext[7] = mediumAlarmString.Text;
                alarmHIGHtext[7] = highAlarmString.Text;
                alarmLOWtextColor[7] = symbolColorLOWButton.BackColor;
                alarmMEDIUMtextColor[7] = symbolColorMEDIUMButton.BackColor;
                alarmHIGHtextColor[7] = symbolColorHIGHButton.BackColor;
                barGraphColor[7] = barColor.BackColor;

            }
            //
            //reinitializes the graph based on the input
            InitializeGraph();
        }

        /// <summary>
        /// Opens a new ColorDialog at the button's current color. The dialog result is not checked,
        /// so cancelling writes the same color back and nothing changes. The color reaches the
        /// alarms only when Set is pressed.
        /// </summary>
        private void symbolColorLOWButton_Click(object sender, System.EventArgs e)
        {
            barGraphColorDialog = new ColorDialog();
            barGraphColorDialog.AllowFullOpen = true;
            barGraphColorDialog.Color = symbolColorLOWButton.BackColor;
            barGraphColorDialog.ShowDialog();
            symbolColorLOWButton.BackColor = barGraphColorDialog.Color;
        }

        /// <summary>
        /// Same steps as the low button, for the medium symbol color.
        /// </summary>
        private void symbolColorMEDIUMButton_Click(object sender, System.EventArgs e)
        {
            barGraphColorDialog = new ColorDialog();
            barGraphColorDialog.AllowFullOpen = true;
            barGraphColorDialog.Color = symbolColorMEDIUMButton.BackColor;
            barGraphColorDialog.ShowDialog();
            symbolColorMEDIUMButton.BackColor = barGraphColorDialog.Color;
        }

        /// <summary>
        /// Same steps as the low button, for the high symbol color.
        /// </summary>
        private void symbolColorHIGHButton_Click(object sender, System.EventArgs e)
        {
            barGraphColorDialog = new ColorDialog();
            barGraphColorDialog.AllowFullOpen = true;
            barGraphColorDialog.Color = symbolColorHIGHButton.BackColor;
            barGraphColorDialog.ShowDialog();
            symbolColorHIGHButton.BackColor = barGraphColorDialog.Color;
        }

        /// <summary>
        /// Changes only the button's color; Set copies it into barGraphColor for the selected
        /// channel.
        /// </summary>
        private void barColor_Click(object sender, System.EventArgs e)
        {
            barGraphColorDialog = new ColorDialog();
            barGraphColorDialog.AllowFullOpen = true;
            barGraphColorDialog.Color = barColor.BackColor;
            barGraphColorDialog.ShowDialog();
            barColor.BackColor = barGraphColorDialog.Color;
        }

        /// <summary>
        /// Finished hides and disables the panel just as Cancel does; neither stores the edits.
        /// </summary>
        private void alarmPanelDoneButton_Click(object sender, System.EventArgs e)
        {
            alarmPanel.Visible = false;
            alarmPanel.Enabled = false;
        }

        /// <summary>
        /// Shows a new PrintDialog for docToPrint and prints only when the user answers OK.
        /// </summary>
        public void printBargraph()
        {
            edgePrinting = new PrintDialog();
            edgePrinting.Document = docToPrint;
            DialogResult result=edgePrinting.ShowDialog();
            if (result == DialogResult.OK)
            {
                docToPrint.Print();
            }
        }

        /// <summary>
        /// Maps the Y of a press on the control to a channel band about 48 pixels tall. It prefills
        /// the panel with that channel's color and with MIN, the midpoint and MAX as alarm values,
        /// not the stored thresholds. Presses between bands change nothing, and the panel is not
        /// shown here.
        /// </summary>
        private void BarGraph_MouseDown(object sender, MouseEventArgs e)
        {
            mouseLocation = e.Y;
            // Example: a press at y = 100 falls in 80..128 and selects the second item. Setting
            // NumericUpDown.Value outside the control's Minimum..Maximum throws
            // ArgumentOutOfRangeException, so a MIN or MAX beyond those limits fails here.
            if (mouseLocation > 16 && mouseLocation < 64)
            {
                channelName.Text = channelName.Items[0].ToString();
                barColor.BackColor = barGraphColor[0];
                lowAlarmValue.Value = MIN[0];
                // The midpoint uses integer division before it becomes a decimal: (2048 + 4095) /
                // 2 = 3071.
                mediumAlarmValue.Value = (MIN[0] + MAX[0]) / 2;
                highAlarmValue.Value = MAX[0];
            }
            else if (mouseLocation > 80 && mouseLocation < 128)
            {
                channelName.Text = channelName.Items[1].ToString();
                barColor.BackColor = barGraphColor[1];
                lowAlarmValue.Value = MIN[1];
                mediumAlarmValue.Value = (MIN[1] + MAX[1]) / 2;
                highAlarmValue.Value = MAX[1];
            }
            else if (mouseLocation > 176 && mouseLocation < 224)
            {
                channelName.Text = channelName.Items[2].ToString();
                barColor.BackColor = barGraphColor[2];
                lowAlarmValue.Value = MIN[2];
                mediumAlarmValue.Value = (MIN[2] + MAX[2]) / 2;
                highAlarmValue.Value = MAX[2];
            }
            else if (mouseLocation > 256 && mouseLocation < 304)
            {
                channelName.Text = channelName.Items[3].ToString();
                barColor.BackColor = barGraphColor[3];
                lowAlarmValue.Value = MIN[3];
                mediumAlarmValue.Value = (MIN[3] + MAX[3]) / 2;
                highAlarmValue.Value = MAX[3];
            }
            else if (mouseLocation > 328 && mouseLocation < 376)
            {
                channelName.Text = channelName.Items[4].ToString();
                barColor.BackColor = barGraphColor[4];
                lowAlarmValue.Value = MIN[4];
                mediumAlarmValue.Value = (MIN[4] + MAX[4]) / 2;
                highAlarmValue.Value = MAX[4];
            }
            else if (mouseLocation > 416 && mouseLocation < 466)
            {
                channelName.Text = channelName.Items[5].ToString();
                barColor.BackColor = barGraphColor[5];
                lowAlarmValue.Value = MIN[5];
                mediumAlarmValue.Value = (MIN[5] + MAX[5]) / 2;
                highAlarmValue.Value = MAX[5];
            }
            else if (mouseLocation > 480 && mouseLocation < 528)
            {
                channelName.Text = channelName.Items[6].ToString();
                barColor.BackColor = barGraphColor[6];
                lowAlarmValue.Value = MIN[6];
                mediumAlarmValue.Value = (MIN[6] + MAX[6]) / 2;
                highAlarmValue.Value = MAX[6];
            }
            else if (mouseLocation > 560 && mouseLocation < 608)
            {
                channelName.Text = channelName.Items[7].ToString();
                barColor.BackColor = barGraphColor[7];
                lowAlarmValue.Value = MIN[7];
                mediumAlarmValue.Value = (MIN[7] + MAX[7]) / 2;
                highAlarmValue.Value = MAX[7];
            }
        }

        #region hover_text

        /// <summary>
        /// Shows the tip next to the bar color button. The tip panel sits inside alarmPanel, so its
        /// location is relative to that panel.
        /// </summary>
        private void barColor_MouseHover(object sender, EventArgs e)
        {
            hoverTextPanel.Location = new System.Drawing.Point(206, 136);
            hoverText.Text = "Double Click\n to Change Color";
            hoverTextPanel.Visible = true;
        }

        /// <summary>
        /// Hovering over the panel background hides the tip again.
        /// </summary>
        private void alarmPanel_MouseHover(object sender, EventArgs e)
        {
            hoverTextPanel.Location = new System.Drawing.Point(456, 24);
            hoverTextPanel.Visible = false;
        }
        #endregion

        #region chart2DNetPrinting

        /// <summary>
        /// Creates the ChartPrint on first use and otherwise points it back at this view. It forces
        /// landscape, then opens the page setup dialog.
        /// </summary>
        public void PageSetup(System.Object sender, System.EventArgs e)
        {
           if (printobj == null)
            {
                  printobj = new ChartPrint(this);
                  printobj.PrintPageSettings.Landscape = true;

            }
          else
          {
                  printobj.PrintChartView= this;
          }
          printobj.PrintPageSettings.Landscape = true;
          printobj.PageSetupItem(sender,e);
		    	
         }//end of pagesetup method

            /// <summary>
            /// Never sets Landscape itself, so the preview is landscape only if PageSetup,
            /// PrinterSetup or PrintPage configured the shared ChartPrint first.
            /// </summary>
            public void PrintPreview(System.Object sender, System.EventArgs e)
            {
            if (printobj == null)
             {
                    printobj = new ChartPrint(this);                    
             }
            else
            {
                 printobj.PrintChartView = this;
             }

                 printobj.PrintPreviewItem(sender,e);

            }

            /// <summary>
            /// Uses the same lazy setup and landscape setting, then shows the print dialog without
            /// printing.
            /// </summary>
            public void PrinterSetup(System.Object sender, System.EventArgs e)
                  {
                 if (printobj == null)
                    {
                               printobj = new ChartPrint(this);
                               printobj.PrintPageSettings.Landscape = true;
                    }
                  else
                  {
                              printobj.PrintChartView = this;
                  }
                               printobj.PrintPageSettings.Landscape = true;

                         printobj.DoPrintDialog();

                        }

            /// <summary>
            /// On first use the print dialog appears before DocPrintPage runs; later calls print
            /// straight away with the stored settings.
            /// </summary>
            public void PrintPage(System.Object sender, System.EventArgs e)
            {

           if (printobj == null)
            {
                printobj = new ChartPrint(this);
                printobj.PrintPageSettings.Landscape = true;
                printobj.DoPrintDialog();

             }
            else
            {
                printobj.PrintChartView = this;
            }

             printobj.PrintPageSettings.Landscape = true;

            printobj.DocPrintPage(sender,e);

            } 

            #endregion chart2DNet printing

            /// <summary>
            /// temp ends up referring to dataTimeStampStart itself, and its time is formatted by
            /// DateTime.ToString in the current culture.
            /// </summary>
            public string getStartTime()
            {

                ChartCalendar temp=new ChartCalendar();
                temp = this.dataTimeStampStart;
                DateTime curTime = temp.GetTime();
                return curTime.ToString();

            }


        /// <summary>
        /// Reads the working area of the screen that contains rect, then sets the control size and
        /// the bar strips. All five branches assign the same values: size 968 by 600, x from 0.18
        /// to 0.87, and eight strips 0.01 tall starting at y 0.05, 0.173, 0.318, 0.443, 0.568,
        /// 0.693, 0.818 and 0.945.
        /// </summary>
        public void checkResolution()
            {
            // The working area leaves out taskbars, so its height is often below the display
            // height. The <= tests accept that, e.g. 1024 by 738 still matches the first branch.
            rect.Width = Screen.GetWorkingArea(rect).Width;
            rect.Height = Screen.GetWorkingArea(rect).Height;
           
            if (rect.Width == 1024 && rect.Height <= 768)
            {
                this.Size = new System.Drawing.Size(968, 600);
                coorX1 = 0.18;
                coorY1[0] = 0.05;
                coorY1[1] = 0.173;
                coorY1[2] = 0.318;
                coorY1[3] = 0.443;
                coorY1[4] = 0.568;
                coorY1[5] = 0.693;
                coorY1[6] = 0.818;
                coorY1[7] = 0.945;
                coorX2 = 0.87;
                coorY2[0] = 0.06;
                coorY2[1] = 0.183;
                coorY2[2] = 0.328;
                coorY2[3] = 0.453;
                coorY2[4] = 0.578;
                coorY2[5] = 0.703;
                coorY2[6] = 0.828;
                coorY2[7] = 0.955;
              
            }
            else if (rect.Width == 1280 && rect.Height <= 800)
            {
                this.Size = new System.Drawing.Size(968, 600);
                coorX1 = 0.18;
                coorY1[0] = 0.05;
                coorY1[1] = 0.173;
                coorY1[2] = 0.318;
                coorY1[3] = 0.443;
                coorY1[4] = 0.568;
                coorY1[5] = 0.693;
                coorY1[6] = 0.818;
                coorY1[7] = 0.945;
                coorX2 = 0.87;
                coorY2[0] = 0.06;
                coorY2[1] = 0.183;
                coorY2[2] = 0.328;
                coorY2[3] = 0.453;
                coorY2[4] = 0.578;
                coorY2[5] = 0.703;
                coorY2[6] = 0.828;
                coorY2[7] = 0.955;
            }
            else if (rect.Width == 1280 && rect.Height <= 1024)
            {
                this.Size = new System.Drawing.Size(968, 600);
                coorX1 = 0.18;
                coorY1[0] = 0.05;
                coorY1[1] = 0.173;
                coorY1[2] = 0.318;
                coorY1[3] = 0.443;
                coorY1[4] = 0.568;
                coorY1[5] = 0.693;
                coorY1[6] = 0.818;
                coorY1[7] = 0.945;
                coorX2 = 0.87;
                coorY2[0] = 0.06;
                coorY2[1] = 0.183;
                coorY2[2] = 0.328;
                coorY2[3] = 0.453;
                coorY2[4] = 0.578;
                coorY2[5] = 0.703;
                coorY2[6] = 0.828;
                coorY2[7] = 0.955;
            }
            else if (rect.Width == 1400 && rect.Height <= 1050)
            {
                this.Size = new System.Drawing.Size(968, 600);
                coorX1 = 0.18;
                coorY1[0] = 0.05;
                coorY1[1] = 0.173;
                coorY1[2] = 0.318;
                coorY1[3] = 0.443;
                coorY1[4] = 0.568;
                coorY1[5] = 0.693;
                coorY1[6] = 0.818;
                coorY1[7] = 0.945;
                coorX2 = 0.87;
                coorY2[0] = 0.06;
                coorY2[1] = 0.183;
                coorY2[2] = 0.328;
                coorY2[3] = 0.453;
                coorY2[4] = 0.578;
                coorY2[5] = 0.703;
                coorY2[6] = 0.828;
                coorY2[7] = 0.955;
            }
            else
            {
                this.Size = new System.Drawing.Size(968, 600);
                coorX1 = 0.18;
                coorY1[0] = 0.05;
                coorY1[1] = 0.173;
                coorY1[2] = 0.318;
                coorY1[3] = 0.443;
                coorY1[4] = 0.568;
                coorY1[5] = 0.693;
                coorY1[6] = 0.818;
                coorY1[7] = 0.945;
                coorX2 = 0.87;
                coorY2[0] = 0.06;
                coorY2[1] = 0.183;
                coorY2[2] = 0.328;
                coorY2[3] = 0.453;
                coorY2[4] = 0.578;
                coorY2[5] = 0.703;
                coorY2[6] = 0.828;
                coorY2[7] = 0.955;
            }
            
            
            
             }

            /// <summary>
            /// The constructor copies TormeTra.TimerInterval only once, so call this after changing
            /// it. Timer.Interval throws for values below 1.
            /// </summary>
            public void setTimer()
            {
                timer1.Interval = TormeTra.TimerInterval;
            }

            /// <summary>
            /// Stores |val1 - val2| / (timer * 0.1) in the velocity field and always returns 0, so
            /// callers must read velocity. Example: 10 and 4 with timer 5 give 6 / 0.5 = 12. A
            /// timer of 0 gives infinity, or NaN when the two values are equal.
            /// </summary>
            public double getVelocity(double val1, double val2, double timer)
            {
                //create two temp variables from the requested values to actually but them througthe calculation
                double a = val1;
                double b = val2;
                double c = timer * .1;
                double dis;
                        dis = Math.Abs((a - b) / c);
                velocity = dis;
                return 0;
            }

            //this method reads the data from the appropriate USB thermocouple module
            public void getTempDisplay()
            {


                //show the real time data here
                if (rawData == 1)
                {
                   //if able is true the appropriate channel will output the raw data for the testing

                   
                    //if the first thermocouple is needed
                    if (tempChanSelected[0] == true)
                    {


                        // Channel 0 is read with ThermocoupleOptions.Filter and the other seven
                        // with NoFilter. Each reading arrives as a float in scaleType units.
                        DaqBoard.TIn(0, scaleType, out getTempValue,ThermocoupleOptions.Filter);
                        themalDataVal[0] = getTempValue;
                        //scale the temperatures based on the min and max values set for temperature range
                        //maps the actual reading from the display max (silver)
                         convertVal[0] = MAX[0] * (((double)themalDataVal[0] - MIN[0]) / (MAX[0] - MIN[0]));
                         // Together with the line above this reduces to scaleData = reading, e.g.
                         // MIN 0, MAX 200 and 75 degrees give convertVal 75 and scaleData 75. Only
                         // the clamp below changes the value, holding readings outside MIN..MAX at
                         // the ends. MAX equal to MIN, or MAX of 0, makes the divisions give
                         // infinity or NaN.
                         scaleData[0] = MIN[0] + (MAX[0] - MIN[0]) * ((double)convertVal[0] / MAX[0]);


                         //validates the value so that it is within the range required for the device
                         if (scaleData[0] < MIN[0])
                         {
                             scaleData[0] = MIN[0];
                         }

                         if (scaleData[0] > MAX[0])
                         {
                             scaleData[0] = MAX[0];
                         }
             
                    }


                     //if the second thermocouple is needed
                    if (tempChanSelected[1] == true)
                    {


                        // Channels 1 to 7 repeat the same read, scaling and clamp, each only when
                        // selected.
                        DaqBoard.TIn(1, scaleType, out getTempValue,ThermocoupleOptions.NoFilter);
                        themalDataVal[1] = getTempValue;
                        //scale the temperatures based on the min and max values set for temperature range
                        //maps the actual reading from the display max (silver)
                        convertVal[1] = MAX[1] * (((double)themalDataVal[1] - MIN[1]) / (MAX[1] - MIN[1]));
                        scaleData[1] = MIN[1] + (MAX[1] - MIN[1]) * ((double)convertVal[1] / MAX[1]);


                        //validates the value so that it is within the range required for the device
                        if (scaleData[1] < MIN[1])
                        {
                            scaleData[1] = MIN[1];
                        }

                        if (scaleData[1] > MAX[1])
                        {
                            scaleData[1] = MAX[1];
                        }

                    }

                     //if the third thermocouple is needed
                    if (tempChanSelected[2] == true)
                    {


                        DaqBoard.TIn(2, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                        themalDataVal[2] = getTempValue;
                        //scale the temperatures based on the min and max values set for temperature range
                        //maps the actual reading from the display max (silver)
                        convertVal[2] = MAX[2] * (((double)themalDataVal[2] - MIN[2]) / (MAX[2] - MIN[2]));
                        scaleData[2] = MIN[2] + (MAX[2] - MIN[2]) * ((double)convertVal[2] / MAX[2]);


                        //validates the value so that it is within the range required for the device
                        if (scaleData[2] < MIN[2])
                        {
                            scaleData[2] = MIN[2];
                        }

                        if (scaleData[2] > MAX[2])
                        {
                            scaleData[2] = MAX[2];
                        }

                    }

                     //if the forth thermocouple is needed
                    if (tempChanSelected[3] == true)
                    {


                        DaqBoard.TIn(3, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                        themalDataVal[3] = getTempValue;
                        //scale the temperatures based on the min and max values set for temperature range
                        //maps the actual reading from the display max (silver)
                        convertVal[3] = MAX[3] * (((double)themalDataVal[3] - MIN[3]) / (MAX[3] - MIN[3]));
                        scaleData[3] = MIN[3] + (MAX[3] - MIN[3]) * ((double)convertVal[3] / MAX[3]);


                        //validates the value so that it is within the range required for the device
                        if (scaleData[3] < MIN[3])
                        {
                            scaleData[3] = MIN[3];
                        }

                        if (scaleData[3] > MAX[3])
                        {
                            scaleData[3] = MAX[3];
                        }

                    }

                     //if the fifth thermocouple is needed
                    if (tempChanSelected[4] == true)
                    {


                        DaqBoard.TIn(4, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                        themalDataVal[4] = getTempValue;
                        //scale the temperatures based on the min and max values set for temperature range
                        //maps the actual reading from the display max (silver)
                        convertVal[4] = MAX[4] * (((double)themalDataVal[4] - MIN[4]) / (MAX[4] - MIN[4]));
                        scaleData[4] = MIN[4] + (MAX[4] - MIN[4]) * ((double)convertVal[4] / MAX[4]);


                        //validates the value so that it is within the range required for the device
                        if (scaleData[4] < MIN[4])
                        {
                            scaleData[4] = MIN[4];
                        }

                        if (scaleData[4] > MAX[4])
                        {
                            scaleData[4] = MAX[4];
                        }

                    }



                    //if the sixth thermocouple is needed
                    if (tempChanSelected[5] == true)
                    {

                        DaqBoard.TIn(5, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                        themalDataVal[5] = getTempValue;
                        //scale the temperatures based on the min and max values set for temperature range
                        //maps the actual reading from the display max (silver)
                        convertVal[5] = MAX[5] * (((double)themalDataVal[5] - MIN[5]) / (MAX[5] - MIN[5]));
                        scaleData[5] = MIN[5] + (MAX[5] - MIN[5]) * ((double)convertVal[5] / MAX[5]);


                        //validates the value so that it is within the range required for the device
                        if (scaleData[5] < MIN[5])
                        {
                            scaleData[5] = MIN[5];
                        }

                        if (scaleData[5] > MAX[5])
                        {
                            scaleData[5] = MAX[5];
                        }

                    }


                    //if the seventh thermocouple is needed
                    if (tempChanSelected[6] == true)
                    {

                        DaqBoard.TIn(6, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                        themalDataVal[6] = getTempValue;
                        //scale the temperatures based on the min and max values set for temperature range
                        //maps the actual reading from the display max (silver)
                        convertVal[6] = MAX[6] * (((double)themalDataVal[6] - MIN[6]) / (MAX[6] - MIN[6]));
                        scaleData[6] = MIN[6] + (MAX[6] - MIN[6]) * ((double)convertVal[6] / MAX[6]);


                        //validates the value so that it is within the range required for the device
                        if (scaleData[6] < MIN[6])
                        {
                            scaleData[6] = MIN[6];
                        }

                        if (scaleData[6] > MAX[6])
                        {
                            scaleData[6] = MAX[6];
                        }

                    }


                    //if the eight thermocouple is needed
                    if (tempChanSelected[7] == true)
                    {

                        DaqBoard.TIn(7, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
                        themalDataVal[7] = getTempValue;
                        //scale the temperatures based on the min and max values set for temperature range
                        //maps the actual reading from the display max (silver)
                        convertVal[7] = MAX[7] * (((double)themalDataVal[7] - MIN[7]) / (MAX[7] - MIN[7]));
                        scaleData[7] = MIN[7] + (MAX[7] - MIN[7]) * ((double)convertVal[7] / MAX[7]);


                        //validates the value so that it is within the range required for the device
                        if (scaleData[7] < MIN[7])
                        {
                            scaleData[7] = MIN[7];
                        }

                        if (scaleData[7] > MAX[7])
                        {
                            scaleData[7] = MAX[7];
                        }

                    }

                    //check to be sure the data acquision is on
                    if (dataColl == 1)
                    {
                        //perform of the info to the dat file as required by the user
                        for (int i = 0; i <= 7; i++)
                        {
                            // All eight themalDataVal entries are written each tick, selected or
                            // not, so the record matches the analog layout of eight doubles. The
                            // values are the readings before clamping.
                            saveWriter.Write(themalDataVal[i]);
                        }
                    }
                    //input the scaled data adressed from the method above
                    ChanDat[0].SetCurrentValue(scaleData[0]);
                    // All eight variables are set; an unselected channel shows whatever scaleData
                    // last held, 0 if it was never read.
                    ChanDat[1].SetCurrentValue(scaleData[1]);
                    ChanDat[2].SetCurrentValue(scaleData[2]);
                    ChanDat[3].SetCurrentValue(scaleData[3]);
                    ChanDat[4].SetCurrentValue(scaleData[4]);
                    ChanDat[5].SetCurrentValue(scaleData[5]);
                    ChanDat[6].SetCurrentValue(scaleData[6]);
                    ChanDat[7].SetCurrentValue(scaleData[7]);
                    //update the screen
                    UpdateDraw();

                }
                //same as above, but for the saved data (so the scaling equation is changed
                if (rawData == 0)
                {
                    //calls a stop on the counter once the coutner and control wanted has reached a a specified value
                    if (stop == saveDataStopper)
                    {
                        // Unlike the analog playback path, this stop leaves
                        // TormeTra.TestBool set.
                        timer1.Stop();
                        stop = 0;
                    }
                    // Counts ticks exactly as the analog playback path does, with the check before
                    // the increment.
                    stop++;
                    //takes the next sample off each queue and puts it back at the end
                    if (savedRawDat0.Count > 0)
                    {
                        //performs the operation to take the data off the queues
                        themalDataVal[0] = (double)savedRawDat0.Dequeue();
                        // Rotates the queues as in analog playback, but the stored temperatures go
                        // to the bars unchanged, with no scaling or clamping.
                        savedRawDat0.Enqueue(themalDataVal[0]);
                        themalDataVal[1] = (double)savedRawDat1.Dequeue();
                        savedRawDat1.Enqueue(themalDataVal[1]);
                        themalDataVal[2] = (double)savedRawDat2.Dequeue();
                        savedRawDat2.Enqueue(themalDataVal[2]);
                        themalDataVal[3] = (double)savedRawDat3.Dequeue();
                        savedRawDat3.Enqueue(themalDataVal[3]);
                        themalDataVal[4] = (double)savedRawDat4.Dequeue();
                        savedRawDat4.Enqueue(themalDataVal[4]);
                        themalDataVal[5] = (double)savedRawDat5.Dequeue();
                        savedRawDat5.Enqueue(themalDataVal[5]);
                        themalDataVal[6] = (double)savedRawDat6.Dequeue();
                        savedRawDat6.Enqueue(themalDataVal[6]);
                        themalDataVal[7] = (double)savedRawDat7.Dequeue();
                        savedRawDat7.Enqueue(themalDataVal[7]);

                        scaleData[0] = themalDataVal[0];
                        scaleData[1] = themalDataVal[1];
                        scaleData[2] = themalDataVal[2];
                        scaleData[3] = themalDataVal[3];
                        scaleData[4] = themalDataVal[4];
                        scaleData[5] = themalDataVal[5];
                        scaleData[6] = themalDataVal[6];
                        scaleData[7] = themalDataVal[7];

                        //input the scaled data adressed from the method above
                                ChanDat[0].SetCurrentValue(scaleData[0]);
                                ChanDat[1].SetCurrentValue(scaleData[1]);
                                ChanDat[2].SetCurrentValue(scaleData[2]);
                                ChanDat[3].SetCurrentValue(scaleData[3]);
                                ChanDat[4].SetCurrentValue(scaleData[4]);
                                ChanDat[5].SetCurrentValue(scaleData[5]);
                                ChanDat[6].SetCurrentValue(scaleData[6]);
                                ChanDat[7].SetCurrentValue(scaleData[7]);
                        //update the screen
                        UpdateDraw();
                    }
                    
                }
            }
	}// end of BarGraph class
} // end of namespace
