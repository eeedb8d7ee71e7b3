/*
 * Implements an eight-channel real-time strip chart control on top of the charting library's
 * ChartView. Samples come from a data acquisition board, from values held in TormeTra, or from
 * replaying queued samples. InitializeGraph creates one process variable with low and high alarms
 * per channel, then calls the builders InitializeScrollGraph0 to 7. These add axes, grids, a
 * scroll frame and a line plot, either in a two-column, four-row grid or as one full-size chart
 * chosen through the channel combo box. While startStop is 0, each timer1_Tick reads or replays a
 * sample per channel, scales it with MIN, MAX and the calibration arrays, pushes it into the
 * process variables and redraws. InitializeGraph must run before the first data tick, because the
 * process variables and the board object only exist after it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using com.quinncurtis.chart2dnet;
using com.quinncurtis.rtgraphnet;
using System.Resources;
using MccDaq;


namespace CaldeBex
{
	/// <summary>
	/// This is an example class of a customized version of the ChartView class. This class would provide the scrolling, real-time analog strip charts
	/// for Quinn-Curtis RTGraphNet.
	/// </summary>
	/// 
	public class ScrollGraph : ChartView
	{

		//Variables
		public bool thermo = false;
		/// <summary>
		/// Receives each thermocouple reading from MccBoard.TIn as a float before it is copied into
		/// themalDataVal; one field serves every channel, so it only holds the reading of the last
		/// channel read.
		/// </summary>
		private float getTempValue;		
		public string whatScale;

		/// <summary>
		/// Drives timer1_Tick. InitializeComponent gives it 475 ms, and setTimer later copies
		/// timerInterval into it. Within this class it is only ever stopped, and only when replay
		/// reaches saveDataStopper.
		/// </summary>
		public Timer timer1 = null;
		/// <summary>
		/// Gets its Enabled flag copied from timer1 at the end of every InitializeGraph call.
		/// </summary>
		private Timer timer2 = null;

		//designer variables
		private IContainer components;

        /// <summary>
        /// Layout switch read throughout: 0 draws every enabled channel in its own cell of a
        /// two-column grid, 1 draws a single channel across the whole control and shows the up and
        /// down buttons. Any other value matches neither branch of InitializeGraph, so no graph and
        /// no time stamp are built.
        /// </summary>
        public int combineGraph = 0;

        public int dataColl = 0;

        public SaveFileDialog saveData;

        public OpenFileDialog openData;
        public System.IO.Stream stream;

        public System.IO.Stream saveStream;
        public System.IO.BinaryWriter saveWriter;

        public DialogResult dataButtonClick;
        public DialogResult parButtonClick;

        public OpenFileDialog openDlg;


		/// <summary>
		/// Index 0 to 7 of the channel shown in the combined layout; upButton_Click and
		/// downButton_Click step it and wrap at both ends. InitializeGraph does not reset it, so
		/// after a rebuild it can differ from the channel the combo box names.
		/// </summary>
		private int channelLevel = 0;

		public int newParaNames = 0;

        /// <summary>
        /// Board number handed to the MccBoard constructor each time InitializeGraph runs; a change
        /// only reaches the board object at the next InitializeGraph call.
        /// </summary>
        public int boardNum = 0;

		/// <summary>
		/// Board used for AIn reads in acquisition method 0 and for TIn reads in thermocouple mode.
		/// It is null until InitializeGraph has run, so a data tick in either mode before then
		/// throws a NullReferenceException.
		/// </summary>
		private MccBoard DaqBoard;

        /// <summary>
        /// Input range passed to every AIn call in timer1_Tick; the caller has to assign it before
        /// live acquisition with method 0.
        /// </summary>
        public Range range;

		/// <summary>
		/// Counts replay ticks; when it equals saveDataStopper the timer is stopped and the count
		/// restarts. timer1_Tick traces an example.
		/// </summary>
		public int stop;

		private TimeAxis xaxis;
		private LinearAxis yaxis;
		private TextBox t1;
		private ContextMenu scrollGraphContextMenu;
		private MenuItem setupContextMenu;
		private MenuItem rawDataCotextMenu;
		private MenuItem openSavedDataContextMenu;
		private MenuItem attributesContextMenu;
		private MenuItem printContextMenu;
		
		/// <summary>
		/// Line colour per channel. The builders read it when they create each line plot, the OK
		/// handler writes it from lineColorButton, and mouse clicks and combo changes copy it back
		/// to that button.
		/// </summary>
		public Color[]scrollGraphColor = 
		{
			Color.Red,
			Color.Tan,
			Color.Magenta,
			Color.Green,
			Color.YellowGreen,
			Color.PowderBlue,
			Color.Blue,
			Color.Peru
		};

		 /* used to initialize the minimum and maximum levels*/

		public int[] MIN = {2048, 2048, 2048, 2048, 2048, 2048, 2048, 2048}; 
		/// <summary>
		/// MIN and MAX are per-channel limits used three ways: range and default display range of
		/// the process variables, thresholds of the low and high alarms, and endpoints of every
		/// scaling formula. With these defaults a channel maps onto 2048 to 4095. Alarm and display
		/// changes need another InitializeGraph call, while scaling reads the arrays afresh on
		/// every tick.
		/// </summary>
		public int[] MAX = {4095, 4095, 4095, 4095, 4095, 4095, 4095, 4095};

		/// <summary>
		/// Channel labels used as combo box items, as axis titles and, in the combined layout, to
		/// pick the channel to build by comparing with the combo text. If two entries were equal,
		/// the comparison chain would always stop at the lower index. The process variables' tag
		/// names are fixed strings and do not follow this array.
		/// </summary>
		public string[] name =
		{
			"Channel 0", 	
			"Channel 1", 	
			"Channel 2", 	
			"Channel 3", 	
			"Channel 4",	
			"Channel 5",	
			"Channel 6",	
			"Channel 7"
		};
        
        /// <summary>
        /// Raw counts from DaqBoard.AIn under acquisition method 0, one per channel, overwritten on
        /// each tick before conversion.
        /// </summary>
        private ushort[] DataVal = new ushort[8];

        /// <summary>
        /// Temperatures from TIn in live thermocouple mode, or the replayed values in thermocouple
        /// replay; either way they are copied into scaleData before display.
        /// </summary>
        private double[] themalDataVal = new double[8];
        /// <summary>
        /// Temperature scale passed unchanged to every TIn call.
        /// </summary>
        public TempScale scaleType = TempScale.Fahrenheit;
		/// <summary>
		/// Channels read and drawn in thermocouple mode: getTempDisplay skips unselected channels
		/// when reading, and InitializeGraph builds no graph for them.
		/// </summary>
		public bool [] tempChanSelected = {false, false, false, false, false, false, false, false};
		/// <summary>
		/// Channels built in the split layout outside thermocouple mode. It only decides which
		/// cells get a graph; timer1_Tick still reads, converts and pushes all eight channels.
		/// </summary>
		public bool[] able = {true, true, true, true, true, true, true, true};

		/// <summary>
		/// Intermediate result of each two-step scaling formula, kept per channel; only scaleData
		/// is passed on.
		/// </summary>
		private double [] convertVal = new double[8];
		/// <summary>
		/// Final value pushed to each process variable. When no branch assigns it on a tick
		/// (calibrated not 0 or 1, or an unselected thermocouple channel), the channel is fed the
		/// value left from an earlier tick.
		/// </summary>
		private double [] scaleData = new double[8];
        /// <summary>
        /// Raw-count endpoints for the calibrated conversion (calibrated[i] == 1): a count of
        /// scaledADcountMIN maps to MIN, a count of scaledADcountMAX maps to MAX, and results are
        /// clamped between them. Being ushort, both stay within 0 to 65535.
        /// </summary>
        public ushort[] scaledADcountMIN = { 2048, 2048, 2048, 2048, 2048, 2048, 2048, 2048 };
        public ushort[] scaledADcountMAX = { 4095, 4095, 4095, 4095, 4095, 4095, 4095, 4095 };
        /// <summary>
        /// Per-channel conversion choice under acquisition method 0: 0 uses the fixed formula
        /// centred on count 2048, 1 uses the scaledADcount endpoints. Any other value matches
        /// neither branch and leaves scaleData unchanged for that channel.
        /// </summary>
        public int[] calibrated = new int[8]; 

		/// <summary>
		/// Tick count at which replay stops timer1. The default -1 is never reached by stop, which
		/// only counts up from 0, so with it replay keeps looping until something else stops the
		/// timer.
		/// </summary>
		public int saveDataStopper = -1;
		/// <summary>
		/// Starting value given to every process variable whenever InitializeGraph recreates them.
		/// </summary>
		private double currentDataValue = 2048;

		/* ProcessVar declarations for the live process variables that are going to be displayed*/
		private RTProcessVar[] ChanDat = new RTProcessVar[8];

        /// <summary>
        /// Replay buffers, one per channel, read while rawData is 0. Each tick moves the head item
        /// to the tail, so a buffer plays in a loop without shrinking. Items are unboxed with a
        /// (double) cast, so they must be boxed doubles; a boxed int or float throws
        /// InvalidCastException.
        /// </summary>
        public Queue savedRawDat0 = new Queue();
        public Queue savedRawDat1 = new Queue();
        public Queue savedRawDat2 = new Queue();
        public Queue savedRawDat3 = new Queue();
        public Queue savedRawDat4 = new Queue();
        public Queue savedRawDat5 = new Queue();
        public Queue savedRawDat6 = new Queue();
        public Queue savedRawDat7 = new Queue();
        /// <summary>
        /// 1 selects live input and 0 replay of the savedRawDat queues; 0 also makes
        /// InitializeGraph and the up and down handlers add the start-time text to the chart. Other
        /// values skip both data paths.
        /// </summary>
        public int rawData = 1;
        public OpenFileDialog [] openOverlayData = new OpenFileDialog[3];

		/// <summary>
		/// Replaced by every builder, so after a rebuild it refers to the frame of the last channel
		/// built; each earlier frame still stays in the chart object list.
		/// </summary>
		private RTScrollFrame scrollFrame = new RTScrollFrame();
		/// <summary>
		/// font12 is used for every axis label set and axis title the builders create; font8 sets
		/// the start-time text.
		/// </summary>
		private Font font12 = new Font("arial", 12, FontStyle.Regular);
		private Font font14 = new Font("arial", 14, FontStyle.Regular);
		private Font font14Numeric = new Font("arial", 14, FontStyle.Regular);

		/// <summary>
		/// Text object added near the top left corner in replay mode, showing startTimeStampString,
		/// which has to be set before InitializeGraph or the navigation buttons add it.
		/// </summary>
		public ChartText startTimeStamp = new ChartText();
		private Font font8 = new Font("arial", 8, FontStyle.Regular);

		/// <summary>
		/// Coordinate system of channel 0. Only InitializeScrollGraph0 replaces it, because the
		/// other builders use local transforms. The start-time text is always positioned through
		/// it, so when channel 0 was never built the text uses this default-constructed instance.
		/// </summary>
		private TimeCoordinates pTransform1 = new TimeCoordinates();

		/// <summary>
		/// The constructor sets this to the control itself, so every call through chartVu acts on
		/// this control and the separate ChartView created here is discarded.
		/// </summary>
		private ChartView chartVu = new ChartView();

		public string startTimeStampString;

		/// <summary>
		/// Plot-area corners as fractions of the control, written by checkResolution: coorX1 and
		/// coorX2 hold the edges of two columns, coorY1 and coorY2 those of four rows. Channel n
		/// uses column n % 2 and row n / 2, so channel 5 gets x .59 to .95 and y .51 to .65.
		/// </summary>
		public double[] coorX1 = new double[2];
		public double[] coorX2 = new double[2];
		public double[] coorY1 = new double[4];
		public double[] coorY2 = new double[4];

		/// <summary>
		/// Left edge and second y value of the single full-size plot area in the combined layout;
		/// the builders pair them with the fixed values .02 and .95.
		/// </summary>
		public double coorX1Combine;
		public double coorY2Combine;

		/// <summary>
		/// Empty rectangle at the origin passed to Screen.GetWorkingArea, which returns the working
		/// area of the screen containing it; checkResolution then overwrites its width and height
		/// with that area.
		/// </summary>
		private  Rectangle rect = new Rectangle(0,0,0,0);

		/* used in the graph set-up mode; where the channel name and graph settings are displayed*/
		private int[] mouseLocation = new int[2];

		/// <summary>
		/// Attribute panel, hidden at start, shown by attributesContextMenu_Click and hidden by the
		/// Cancel and Done buttons. Its controls only hold pending values; the OK handler copies
		/// them into the per-channel arrays and rebuilds.
		/// </summary>
		private System.Windows.Forms.Panel scrollGraphAttributePanel;
		private System.Windows.Forms.ComboBox channelNameComboBox;
		private System.Windows.Forms.Button gridColorButton;
		public  System.Windows.Forms.Button scrollGraphAttributePanelCancelButton;
		public  System.Windows.Forms.Button scrollGraphAttributePanelOKButton;
		public  System.Windows.Forms.ComboBox gridStyleComboBox;
		public  System.Windows.Forms.ComboBox gridTypeComboBox;
		private System.Windows.Forms.Label gridTypeLabel;
		private System.Windows.Forms.Label gridStyleLabel;
		private System.Windows.Forms.ColorDialog scrollGraphColorDialog;
		private System.Windows.Forms.Label attributePanelLabel;
		private System.Windows.Forms.Button lineColorButton;
		private System.Windows.Forms.Label lineColorLabel;
		public System.Windows.Forms.Button scrollGraphAttributePanelDoneButton;

		/* default attributes for the graph setup*/
		private Color[]gridColor = new Color[8];
		/// <summary>
		/// Per channel, the index of the chosen Grid Type combo item (0 Vertical Only, 1 Horizontal
		/// Only, 2 Both, 3 None); the builders add grids only when it is below 3. It is written
		/// from IndexOf, so text matching no item stores -1, which is below 3 and still builds
		/// grids.
		/// </summary>
		private int[]gridType = new int[8];
		/// <summary>
		/// Per channel, the index of the chosen Grid Style combo item (0 Dashed, 1 DashDot, 2
		/// DashDotDot, 3 Dotted, 4 Solid), matching the switch cases in every builder. A -1 from
		/// unmatched text hits no case and leaves the grid's default line style.
		/// </summary>
		private int[]gridStyle = new int[8];
		
		/// <summary>
		/// Milliseconds that setTimer copies into timer1; until setTimer is called the timer keeps
		/// the 475 ms from InitializeComponent.
		/// </summary>
		public int timerInterval = 500;
		public double timerMult = .1;

		/// <summary>
		/// Gate for timer1_Tick: only 0 lets a tick read, replay, convert or push data. Any other
		/// value, including the default 1, leaves only the redraw.
		/// </summary>
		public int startStop = 1;

		private double[] data = new double[8];

		/// <summary>
		/// Shown and enabled only in the combined layout; checkResolution positions both buttons
		/// according to the screen working area.
		/// </summary>
		public System.Windows.Forms.Button upButton;
		public System.Windows.Forms.Button downButton;
		/// <summary>
		/// Created on first use by any of the print handlers and bound to this control; later calls
		/// rebind it instead of creating a new one.
		/// </summary>
		private ChartPrint printobj;

		/********************************************************************
		  Function Name: ScrollGraph
		  
		  Purpose: This is the constructor for the class.  It is used to initialize the view and make it visible.
	   ********************************************************************/
		public ScrollGraph()
		{
			// preset set-up graph attributes
			
			for (int i = 0; i < 8; i++)
			{
                // All channels start with a light grey grid colour, grid type 0 (first Grid Type
                // item) and grid style 4 (Solid). The Grid Type combo itself initially shows Both,
                // so the panel text does not mirror this preset.
                gridColor[i] = Color.LightGray;
				gridType[i] = 0;	
				gridStyle[i] = 4;
			}	
			// InitializeComponent must come before checkResolution, which moves upButton and
			// downButton and would otherwise reach null fields.
			InitializeComponent();

			this.checkResolution();

			
			// From here on chartVu and this are the same object, so InitializeGraph and the
			// builders manage one chart object list whichever name they use.
			chartVu = this;
		}

		/*************************************
		Function name: Initialize Scroll Graph
		Purpose: To initialize the scrollgraph, where the scroll graph is setup for the first time that is is
		called.
		 
		Parameters: None
		 
		Return Value: void
		************************************/

		private void InitializeScrollGraph0()
        {
			// Builds the chart for channel 0 in the first column and first row, or in the
			// full-size area in the combined layout. With any other combineGraph value the four
			// corners stay 0. ChanDat[0] must already exist, so InitializeGraph has to have run.
			double x1 = 0;
			double y1 = 0;
			double x2 = 0;
			double y2 = 0;
				if (combineGraph == 0)
				{
					x1 = coorX1[0];
					y1 = coorY1[0];
					x2 = coorX2[0];
					y2 = coorY2[0];
				}
				else if (combineGraph == 1)
				{
					x1 = coorX1Combine;
					y1 = .02;
					x2 = .95;
					y2 = coorY2Combine;
				}

            Font initFont = font12;
            chartVu = this;
            // Unlike the other seven builders, this one clears the chart object list in every
            // layout. In the split layout InitializeGraph calls it before the other builders, so
            // the clear removes nothing the current build has added.
            chartVu.ResetChartObjectList();

			ChartCalendar paintStartCalendar = new ChartCalendar();

			//add one minute to the start time
			ChartCalendar paintEndCalendar = new ChartCalendar();
			// Moves the end calendar 60 units on ChartCalendar field 13; the gap between the two
			// calendars is the initial span of the time axis.
			paintEndCalendar.Add(13, 60);

			//add the time coordinates of the chartobj
			pTransform1 = new TimeCoordinates(paintStartCalendar,MIN[0],paintEndCalendar,MAX[0]);
			// The y range is MIN[0] to MAX[0], read directly, whereas builders 2 to 7 read the
			// equal default display range from their process variables. The corners chosen above
			// then place the plot area within the control.
			pTransform1.SetGraphBorderDiagonal(x1, y1, x2, y2);

			Background b0 = new Background(pTransform1, 0, System.Drawing.Color.White);
			chartVu.AddChartObject(b0);
			Background bPlotArea = new Background(pTransform1, 1, System.Drawing.Color.White);
			chartVu.AddChartObject(bPlotArea);


			// Create an X axis, using default values for color, tick spacing, attributes, etc.
			xaxis = new TimeAxis(pTransform1, 0);
			// Channel 0's axes are stored in the xaxis and yaxis fields, which builder 1 also
			// writes; builders 2 to 7 use local axes and leave the fields alone.
			xaxis.LineColor = System.Drawing.Color.Black;
			chartVu.AddChartObject(xaxis);

			// Create a left Y axis, using default values for color, tick spacing, attributes, etc.
			yaxis = new LinearAxis(pTransform1, 1);
			yaxis.LineColor = System.Drawing.Color.Black;
			chartVu.AddChartObject(yaxis);

			Grid verticalGrid;
			// Grids are added only for grid types below 3; type 3 (None) skips both the vertical
			// and the horizontal grid.
			if (this.gridType[0] < 3)
			{
				verticalGrid = new Grid(xaxis, yaxis, 1, this.gridType[0]);

				if (combineGraph == 1)
				{
					verticalGrid = new Grid(xaxis, yaxis, 1, this.gridType[0]);
				}
				// Grid colour is read from gridColorButton, not from the gridColor array, so
				// whatever colour the panel button currently shows applies to every channel built,
				// whether or not the OK button was pressed.
				verticalGrid.SetColor(this.gridColorButton.BackColor);
				verticalGrid.SetLineWidth(1.0);
				// Maps the stored style index to a dash style, in the order of the Grid Style
				// combo items.
				switch (this.gridStyle[0])
				{
					case 0:
					verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
						break;
					case 1:
					verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
						break;
					case 2:
					verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
						break;
					case 3:
					verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
						break;
					case 4:
					verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
						break;	
				}		
				chartVu.AddChartObject(verticalGrid);

				// The horizontal grid takes the same colour, width and style as the vertical one,
				// so both directions always match within a channel.
				Grid horizontalGrid = new Grid(xaxis, yaxis, 0, this.gridType[0]);
				if (combineGraph == 1)
				{
					horizontalGrid = new Grid(xaxis, yaxis, 0, this.gridType[0]);
				}
				horizontalGrid.SetColor(this.gridColorButton.BackColor);
				horizontalGrid.SetLineWidth(1.0);
				switch (this.gridStyle[0])
				{
					case 0:
					horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
						break;
					case 1:
					horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
						break;
					case 2:
					horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
						break;
					case 3:
					horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
						break;
					case 4:
					horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
						break;	
				}		
				chartVu.AddChartObject(horizontalGrid);
			}

			// Create an right Y axis, using default values for color, tick spacing, attributes, etc.
			LinearAxis yaxisRight = new LinearAxis(pTransform1, 1);
			// A second linear axis on the same transform; setting its intercept to the x axis
			// maximum puts it at the right end of the time axis, with its own tick direction.
			yaxisRight.LineColor = System.Drawing.Color.Black;
			yaxisRight.AxisTickDir = 2;
			yaxisRight.AxisIntercept = xaxis.AxisMax;
			chartVu.AddChartObject(yaxisRight);


			// Create text labels for the axis, using default values for color, etc.
			TimeAxisLabels timeaxislabels = new TimeAxisLabels(xaxis);
			timeaxislabels.TextFont = initFont;
			chartVu.AddChartObject(timeaxislabels);

			NumericAxisLabels numaxislabels = new NumericAxisLabels(yaxis);
			numaxislabels.TextFont = initFont;
			chartVu.AddChartObject(numaxislabels);

			// Create axis titles.
			// Center X axis title along axis.
			AxisTitle xtitle = new AxisTitle(xaxis, initFont, name[0]);

			// The title colour comes from TormeTra.color, not scrollGraphColor, so changing a line
			// colour in the panel does not recolour the title.
			xtitle.SetColor(TormeTra.color[0]);
					
			chartVu.AddChartObject(xtitle);

			// The scroll frame takes the process variable and the transform. ChanDat[0] is null
			// before InitializeGraph has run, so this builder should not be called earlier. The
			// new frame also replaces the scrollFrame field.
			scrollFrame = new RTScrollFrame(this, ChanDat[0], pTransform1,
				12);
			scrollFrame.ScrollScaleModeY = 0;
			scrollFrame.MinSamplesForAutoScale = 100;
			scrollFrame.ScrollRescaleMargin = .05;
			chartVu.AddChartObject(scrollFrame);


			// Uses the channel's current scrollGraphColor entry; a colour applied in the panel
			// shows only after the next build.
			ChartAttribute lineAttribute0 = new ChartAttribute(scrollGraphColor[0], 1.0, System.Drawing.Drawing2D.DashStyle.Solid);
			// The line plot gets no dataset of its own; the RTSimpleSingleValuePlot built next
			// draws ChanDat[0]'s values with it.
			SimpleLinePlot datalinePlot0 = new SimpleLinePlot(pTransform1, null, lineAttribute0);
			datalinePlot0.SetFastClipMode(0);
			RTSimpleSingleValuePlot dataPlot0 = new RTSimpleSingleValuePlot(pTransform1, datalinePlot0, ChanDat[0]);
			chartVu.AddChartObject(dataPlot0);

			// Turn on Alarm Indicators for the graph.
			RTAlarmIndicator alarmminmax0 = new RTAlarmIndicator(yaxis, dataPlot0);
			// The indicator is tied to the left axis and the data plot, so it marks the low and
			// high alarms InitializeGraph attached to ChanDat[0].
			alarmminmax0.AlarmIndicatorMode = 2;
			alarmminmax0.ChartObjClipping = 2;
			chartVu.AddChartObject(alarmminmax0);
        }

		private void InitializeScrollGraph1()
        {
			// Builds channel 1 in the right column of the first row (x .59 to .95, y .01 to .15
			// with checkResolution's values), or in the full-size area in the combined layout.
			// Apart from the index, it differs from builder 0 only in when it clears the object
			// list.
			double x1 = 0;
			double y1 = 0;
			double x2 = 0;
			double y2 = 0;
			if (combineGraph == 0)
			{
				x1 = coorX1[1];
				y1 = coorY1[0];
				x2 = coorX2[1];
				y2 = coorY2[0];
			}

			else if (combineGraph == 1)
			{
				x1 = coorX1Combine;
				y1 = .02;
				x2 = .95;
				y2 = coorY2Combine;
			}

            Font initFont = font12;
            ChartView chartvu = this;
            // Clears the list only in the combined layout; in the split layout channel 1's objects
            // are appended after those of channel 0.
            if (combineGraph == 1)
            {
                chartvu.ResetChartObjectList();
            }

			ChartCalendar paintStartCalendar = new ChartCalendar();

			//add one minute to the start time
			ChartCalendar paintEndCalendar = new ChartCalendar();
			paintEndCalendar.Add(13, 60);

			//add the time coordinates of the chartobj
			TimeCoordinates pTransform2 = new TimeCoordinates(paintStartCalendar,MIN[1],paintEndCalendar,MAX[1]);
			// A local transform is used here, so pTransform1, which positions the replay
			// start-time text, stays with channel 0.
			pTransform2.SetGraphBorderDiagonal(x1, y1, x2, y2);

			Background b0 = new Background(pTransform2, 0, System.Drawing.Color.White);
			chartvu.AddChartObject(b0);
			Background bPlotArea = new Background(pTransform2, 1, System.Drawing.Color.White);
			chartvu.AddChartObject(bPlotArea);


			// Create an X axis, using default values for color, tick spacing, attributes, etc.
			xaxis = new TimeAxis(pTransform2, 0);
			// Like builder 0 this writes the shared xaxis and yaxis fields, so after a
			// split-layout build they hold channel 1's axes whenever channel 1 is built.
			xaxis.LineColor = System.Drawing.Color.Black;
			chartvu.AddChartObject(xaxis);

			// Create a left Y axis, using default values for color, tick spacing, attributes, etc.
			yaxis = new LinearAxis(pTransform2, 1);
			yaxis.LineColor = System.Drawing.Color.Black;
			chartvu.AddChartObject(yaxis);

			Grid verticalGrid;
			// Grid settings come from index 1 of gridType and gridStyle, while the colour is again
			// the shared gridColorButton colour.
			if (this.gridType[1] < 3)
			{
				verticalGrid = new Grid(xaxis, yaxis, 1, this.gridType[1]);

				if (combineGraph == 1)
				{
					verticalGrid = new Grid(xaxis, yaxis, 1, this.gridType[1]);
				}
				verticalGrid.SetColor(this.gridColorButton.BackColor);
				verticalGrid.SetLineWidth(1.0);
				switch (this.gridStyle[1])
				{
					case 0:
						verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
						break;
					case 1:
						verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
						break;
					case 2:
						verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
						break;
					case 3:
						verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
						break;
					case 4:
						verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
						break;
				}
				chartvu.AddChartObject(verticalGrid);

				Grid horizontalGrid = new Grid(xaxis, yaxis, 0, this.gridType[1]);
				if (combineGraph == 1)
				{
					horizontalGrid = new Grid(xaxis, yaxis, 0, this.gridType[1]);
				}
				horizontalGrid.SetColor(this.gridColorButton.BackColor);
				horizontalGrid.SetLineWidth(1.0);
				switch (this.gridStyle[1])
				{
					case 0:
						horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
						break;
					case 1:
						horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
						break;
					case 2:
						horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
						break;
					case 3:
						horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
						break;
					case 4:
						horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
						break;
				}
				chartvu.AddChartObject(horizontalGrid);
			}

			// Create an right Y axis, using default values for color, tick spacing, attributes, etc.
			LinearAxis yaxisRight = new LinearAxis(pTransform2, 1);
			yaxisRight.LineColor = System.Drawing.Color.Black;
			yaxisRight.AxisTickDir = 2;
			// The intercept is read from this channel's own time axis, so the right axis sits at
			// the right edge of this cell.
			yaxisRight.AxisIntercept = xaxis.AxisMax;
			chartvu.AddChartObject(yaxisRight);


			// Create text labels for the axis, using default values for color, etc.
			TimeAxisLabels timeaxislabels = new TimeAxisLabels(xaxis);
			timeaxislabels.TextFont = initFont;
			chartvu.AddChartObject(timeaxislabels);

			NumericAxisLabels numaxislabels = new NumericAxisLabels(yaxis);
			numaxislabels.TextFont = initFont;
			chartvu.AddChartObject(numaxislabels);

			// Create axis titles.
			// Center X axis title along axis.
			AxisTitle xtitle = new AxisTitle(xaxis, initFont, name[1]);
			
			// Title colour comes from TormeTra.color[1]; the line colour below comes from
			// scrollGraphColor[1].
			xtitle.SetColor(TormeTra.color[1]);
			chartvu.AddChartObject(xtitle);

			// ChanDat[1] is the process variable this frame scrolls with; it is assigned in
			// InitializeGraph.
			scrollFrame = new RTScrollFrame(this, ChanDat[1],
				pTransform2, 12);
			scrollFrame.ScrollScaleModeY = 0;
			scrollFrame.MinSamplesForAutoScale = 100;
			scrollFrame.ScrollRescaleMargin = .05;
			chartvu.AddChartObject(scrollFrame);


			// Line colour for channel 1, read at build time only.
			ChartAttribute lineAttribute1 = new ChartAttribute(scrollGraphColor[1], 1.0, System.Drawing.Drawing2D.DashStyle.Solid);
			SimpleLinePlot datalinePlot1 = new SimpleLinePlot(pTransform2, null, lineAttribute1);
			datalinePlot1.SetFastClipMode(0);
			RTSimpleSingleValuePlot dataPlot1 = new RTSimpleSingleValuePlot(pTransform2, datalinePlot1, ChanDat[1]);
			chartvu.AddChartObject(dataPlot1);

			// Turn on Alarm Indicators for the graph.
			RTAlarmIndicator alarmminmax1 = new RTAlarmIndicator(yaxis, dataPlot1);
			// Indicator for the two alarms attached to ChanDat[1].
			alarmminmax1.AlarmIndicatorMode = 2;
			alarmminmax1.ChartObjClipping = 2;
			chartvu.AddChartObject(alarmminmax1);
		}

			private void InitializeScrollGraph2()
			{
				// Builds channel 2 in the left column of the second row (x .135 to .50, y .26 to
				// .40), or in the full-size area in the combined layout.
				double x1 = 0;
				double y1 = 0;
				double x2 = 0;
				double y2 = 0;
				if (combineGraph == 0)
				{
					x1 = coorX1[0];
					y1 = coorY1[1];
					x2 = coorX2[0];
					y2 = coorY2[1];
				}

				else if (combineGraph == 1)
				{
					x1 = coorX1Combine;
					y1 = .02;
					x2 = .95;
					y2 = coorY2Combine;
				}
                
                Font initFont = font12;
                ChartView chartvu = this;
                // As in builders 1 to 7, clearing happens only in the combined layout, where one
                // channel replaces the previous view.
                if (combineGraph == 1)
                {
                    chartvu.ResetChartObjectList();
                }

				ChartCalendar paintStartCalendar = new ChartCalendar();

				//add one minute to the start time
				ChartCalendar paintEndCalendar = new ChartCalendar();
				paintEndCalendar.Add(13, 60);

				//add the time coordinates of the chartobj
				TimeCoordinates pTransform3 = new TimeCoordinates(paintStartCalendar,ChanDat[2].DefaultMinimumDisplayValue,paintEndCalendar,ChanDat[2].DefaultMaximumDisplayValue);
				// The y range comes from ChanDat[2]'s default display values, which
				// InitializeGraph sets to MIN[2] and MAX[2]. Reading them requires ChanDat[2] to
				// exist; otherwise a NullReferenceException is thrown here.
				pTransform3.SetGraphBorderDiagonal(x1, y1, x2, y2);

				Background b0 = new Background(pTransform3, 0, System.Drawing.Color.White);
				chartvu.AddChartObject(b0);
				Background bPlotArea = new Background(pTransform3, 1, System.Drawing.Color.White);
				chartvu.AddChartObject(bPlotArea);


				// Create an X axis, using default values for color, tick spacing, attributes, etc.
				TimeAxis xaxis2 = new TimeAxis(pTransform3, 0);
				// Axes are locals from this builder on, so the xaxis and yaxis fields are left to
				// channels 0 and 1.
				xaxis2.LineColor = System.Drawing.Color.Black;
				chartvu.AddChartObject(xaxis2);

				// Create a left Y axis, using default values for color, tick spacing, attributes, etc.
				LinearAxis yaxis2 = new LinearAxis(pTransform3, 1);
				yaxis2.LineColor = System.Drawing.Color.Black;
				chartvu.AddChartObject(yaxis2);

				Grid verticalGrid;
				// Grid type and style for channel 2; a stored 3 means no grids.
				if (this.gridType[2] < 3)
				{
					verticalGrid = new Grid(xaxis2, yaxis2, 1, this.gridType[2]);

					if (combineGraph == 1)
					{
						verticalGrid = new Grid(xaxis2, yaxis2, 1, this.gridType[2]);
					}
					// Shared grid colour from the panel button, as in every builder.
					verticalGrid.SetColor(this.gridColorButton.BackColor);
					verticalGrid.SetLineWidth(1.0);
					switch (this.gridStyle[2])
					{
						case 0:
							verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
							break;
						case 1:
							verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
							break;
						case 2:
							verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
							break;
						case 3:
							verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
							break;
						case 4:
							verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
							break;
					}
					chartvu.AddChartObject(verticalGrid);

					Grid horizontalGrid = new Grid(xaxis2, yaxis2, 0, this.gridType[2]);
					if (combineGraph == 1)
					{
						horizontalGrid = new Grid(xaxis2, yaxis2, 0, this.gridType[2]);
					}
					horizontalGrid.SetColor(this.gridColorButton.BackColor);
					horizontalGrid.SetLineWidth(1.0);
					switch (this.gridStyle[2])
					{
						case 0:
							horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
							break;
						case 1:
							horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
							break;
						case 2:
							horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
							break;
						case 3:
							horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
							break;
						case 4:
							horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
							break;
					}
					chartvu.AddChartObject(horizontalGrid);
				}

				// Create an right Y axis, using default values for color, tick spacing, attributes, etc.
				LinearAxis yaxisRight = new LinearAxis(pTransform3, 1);
				yaxisRight.LineColor = System.Drawing.Color.Black;
				yaxisRight.AxisTickDir = 2;
				// Right axis placed at the end of channel 2's time axis.
				yaxisRight.AxisIntercept = xaxis2.AxisMax;
				chartvu.AddChartObject(yaxisRight);


				// Create text labels for the axis, using default values for color, etc.
				TimeAxisLabels timeaxislabels = new TimeAxisLabels(xaxis2);
				timeaxislabels.TextFont = initFont;
				chartvu.AddChartObject(timeaxislabels);

				NumericAxisLabels numaxislabels = new NumericAxisLabels(yaxis2);
				numaxislabels.TextFont = initFont;
				chartvu.AddChartObject(numaxislabels);

				// Create axis titles.
				// Center X axis title along axis.
				AxisTitle xtitle = new AxisTitle(xaxis2, initFont, name[2]);

				// Title colour comes from TormeTra.color[2].
				xtitle.SetColor(TormeTra.color[2]);
				chartvu.AddChartObject(xtitle);

				// Frame tied to ChanDat[2]; it becomes the scrollFrame field until a later builder
				// replaces it.
				scrollFrame = new RTScrollFrame(this, ChanDat[2],
					pTransform3, 12);
				scrollFrame.ScrollScaleModeY = 0;
				scrollFrame.MinSamplesForAutoScale = 100;
				scrollFrame.ScrollRescaleMargin = .05;
				chartvu.AddChartObject(scrollFrame);

				// Line colour for channel 2 from scrollGraphColor.
				ChartAttribute lineAttribute2 = new ChartAttribute(scrollGraphColor[2], 1.0, System.Drawing.Drawing2D.DashStyle.Solid);
				SimpleLinePlot datalinePlot2 = new SimpleLinePlot(pTransform3, null, lineAttribute2);
				datalinePlot2.SetFastClipMode(0);
				RTSimpleSingleValuePlot dataPlot2 = new RTSimpleSingleValuePlot(pTransform3, datalinePlot2, ChanDat[2]);
				chartvu.AddChartObject(dataPlot2);

				// Turn on Alarm Indicators for the graph.
				RTAlarmIndicator alarmminmax2 = new RTAlarmIndicator(yaxis2, dataPlot2);
				// Alarm indicator for ChanDat[2]'s low and high alarms, drawn against the local
				// left axis.
				alarmminmax2.AlarmIndicatorMode = 2;
				alarmminmax2.ChartObjClipping = 2;
				chartvu.AddChartObject(alarmminmax2);
			}

				private void InitializeScrollGraph3()
				{
					// Builds channel 3 in the right column of the second row (x .59 to .95, y .26
					// to .40), or in the full-size area in the combined layout; ChanDat[3] must
					// already exist.
					double x1 = 0;
					double y1 = 0;
					double x2 = 0;
					double y2 = 0;
					if (combineGraph == 0)
					{
						x1 = coorX1[1];
						y1 = coorY1[1];
						x2 = coorX2[1];
						y2 = coorY2[1];
					}

					else if (combineGraph == 1)
					{
						x1 = coorX1Combine;
						y1 = .02;
						x2 = .95;
						y2 = coorY2Combine;
					}
                    
                    Font initFont = font12;
                    ChartView chartvu = this;
                    // Combined layout only: the previous single-channel view is removed before
                    // channel 3 is drawn.
                    if (combineGraph == 1)
                    {
                        chartvu.ResetChartObjectList();
                    }

					ChartCalendar paintStartCalendar = new ChartCalendar();

					//add one minute to the start time
					ChartCalendar paintEndCalendar = new ChartCalendar();
					paintEndCalendar.Add(13, 60);

					//add the time coordinates of the chartobj
					TimeCoordinates pTransform4 = new TimeCoordinates(paintStartCalendar,ChanDat[3].DefaultMinimumDisplayValue,paintEndCalendar,ChanDat[3].DefaultMaximumDisplayValue);
					// The y range comes from ChanDat[3]'s default display values, which equal
					// MIN[3] and MAX[3] as of the last InitializeGraph call.
					pTransform4.SetGraphBorderDiagonal(x1, y1, x2, y2);

					Background b0 = new Background(pTransform4, 0, System.Drawing.Color.White);
					chartvu.AddChartObject(b0);
					Background bPlotArea = new Background(pTransform4, 1, System.Drawing.Color.White);
					chartvu.AddChartObject(bPlotArea);


					// Create an X axis, using default values for color, tick spacing, attributes, etc.
					TimeAxis xaxis3 = new TimeAxis(pTransform4, 0);
					// Local time axis, so the right axis and labels below refer to channel 3's own
					// range.
					xaxis3.LineColor = System.Drawing.Color.Black;
					chartvu.AddChartObject(xaxis3);

					// Create a left Y axis, using default values for color, tick spacing, attributes, etc.
					LinearAxis yaxis3 = new LinearAxis(pTransform4, 1);
					yaxis3.LineColor = System.Drawing.Color.Black;
					chartvu.AddChartObject(yaxis3);

					Grid verticalGrid;
					// A grid type of 3 for channel 3 leaves this cell without grids.
					if (this.gridType[3] < 3)
					{
						verticalGrid = new Grid(xaxis3, yaxis3, 1, this.gridType[3]);

						if (combineGraph == 1)
						{
							verticalGrid = new Grid(xaxis3, yaxis3, 1, this.gridType[3]);
						}
						verticalGrid.SetColor(this.gridColorButton.BackColor);
						verticalGrid.SetLineWidth(1.0);
						switch (this.gridStyle[3])
						{
							case 0:
								verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
								break;
							case 1:
								verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
								break;
							case 2:
								verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
								break;
							case 3:
								verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
								break;
							case 4:
								verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
								break;
						}
						chartvu.AddChartObject(verticalGrid);

						Grid horizontalGrid = new Grid(xaxis3, yaxis3, 0, this.gridType[3]);
						if (combineGraph == 1)
						{
							horizontalGrid = new Grid(xaxis3, yaxis3, 0, this.gridType[3]);
						}
						horizontalGrid.SetColor(this.gridColorButton.BackColor);
						horizontalGrid.SetLineWidth(1.0);
						switch (this.gridStyle[3])
						{
							case 0:
								horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
								break;
							case 1:
								horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
								break;
							case 2:
								horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
								break;
							case 3:
								horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
								break;
							case 4:
								horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
								break;
						}
						chartvu.AddChartObject(horizontalGrid);
					}

					// Create an right Y axis, using default values for color, tick spacing, attributes, etc.
					LinearAxis yaxisRight = new LinearAxis(pTransform4, 1);
					yaxisRight.LineColor = System.Drawing.Color.Black;
					yaxisRight.AxisTickDir = 2;
					// Right axis placed at the end of channel 3's time axis.
					yaxisRight.AxisIntercept = xaxis3.AxisMax;
					chartvu.AddChartObject(yaxisRight);


					// Create text labels for the axis, using default values for color, etc.
					TimeAxisLabels timeaxislabels = new TimeAxisLabels(xaxis3);
					timeaxislabels.TextFont = initFont;
					chartvu.AddChartObject(timeaxislabels);

					NumericAxisLabels numaxislabels = new NumericAxisLabels(yaxis3);
					numaxislabels.TextFont = initFont;
					chartvu.AddChartObject(numaxislabels);

					// Create axis titles.
					// Center X axis title along axis.
					AxisTitle xtitle = new AxisTitle(xaxis3, initFont, name[3]);

					// Title colour comes from TormeTra.color[3].
					xtitle.SetColor(TormeTra.color[3]);
					chartvu.AddChartObject(xtitle);

					// Frame scrolling with ChanDat[3].
					scrollFrame = new RTScrollFrame(this, ChanDat[3],
						pTransform4, 12);
					scrollFrame.ScrollScaleModeY = 0;
					scrollFrame.MinSamplesForAutoScale = 100;
					scrollFrame.ScrollRescaleMargin = .05;
					chartvu.AddChartObject(scrollFrame);

					// Line colour for channel 3 from scrollGraphColor.
					ChartAttribute lineAttribute3 = new ChartAttribute(scrollGraphColor[3], 1.0, System.Drawing.Drawing2D.DashStyle.Solid);
					SimpleLinePlot datalinePlot3 = new SimpleLinePlot(pTransform4, null, lineAttribute3);
					datalinePlot3.SetFastClipMode(0);
					RTSimpleSingleValuePlot dataPlot3 = new RTSimpleSingleValuePlot(pTransform4, datalinePlot3, ChanDat[3]);
					chartvu.AddChartObject(dataPlot3);

					// Turn on Alarm Indicators for the graph.
					RTAlarmIndicator alarmminmax3 = new RTAlarmIndicator(yaxis3, dataPlot3);
					// Alarm indicator for ChanDat[3].
					alarmminmax3.AlarmIndicatorMode = 2;
					alarmminmax3.ChartObjClipping = 2;
					chartvu.AddChartObject(alarmminmax3);
				}

					private void InitializeScrollGraph4()
					{
						// Builds channel 4 in the left column of the third row (x .135 to .50, y
						// .51 to .65), or in the full-size area in the combined layout.
						double x1 = 0;
						double y1 = 0;
						double x2 = 0;
						double y2 = 0;
						if (combineGraph == 0)
						{
							x1 = coorX1[0];
							y1 = coorY1[2];
							x2 = coorX2[0];
							y2 = coorY2[2];
						}

						else if (combineGraph == 1)
						{
							x1 = coorX1Combine;
							y1 = .02;
							x2 = .95;
							y2 = coorY2Combine;
						}
                        
                        Font initFont = font12;
                        ChartView chartvu = this;
                        // Clears the chart only in the combined layout, so navigating to channel 4
                        // there shows it alone.
                        if (combineGraph == 1)
                        {
                            chartvu.ResetChartObjectList();
                        }

						ChartCalendar paintStartCalendar = new ChartCalendar();

						//add one minute to the start time
						ChartCalendar paintEndCalendar = new ChartCalendar();
						paintEndCalendar.Add(13, 60);

						//add the time coordinates of the chartobj
						TimeCoordinates pTransform5 = new TimeCoordinates(paintStartCalendar,ChanDat[4].DefaultMinimumDisplayValue,paintEndCalendar,ChanDat[4].DefaultMaximumDisplayValue);
						// The y range comes from ChanDat[4]'s defaults, so a change to MIN[4] or
						// MAX[4] shows up only after InitializeGraph has rebuilt the process
						// variable.
						pTransform5.SetGraphBorderDiagonal(x1, y1, x2, y2);

						Background b0 = new Background(pTransform5, 0, System.Drawing.Color.White);
						chartvu.AddChartObject(b0);
						Background bPlotArea = new Background(pTransform5, 1, System.Drawing.Color.White);
						chartvu.AddChartObject(bPlotArea);


						// Create an X axis, using default values for color, tick spacing, attributes, etc.
						TimeAxis xaxis5 = new TimeAxis(pTransform5, 0);
						// Channel 4's own time axis; labels, grids and the right axis below all
						// hang off it.
						xaxis5.LineColor = System.Drawing.Color.Black;
						chartvu.AddChartObject(xaxis5);

						// Create a left Y axis, using default values for color, tick spacing, attributes, etc.
						LinearAxis yaxis5 = new LinearAxis(pTransform5, 1);
						yaxis5.LineColor = System.Drawing.Color.Black;
						chartvu.AddChartObject(yaxis5);

						Grid verticalGrid;
						// Grids only for stored grid types below 3.
						if (this.gridType[4] < 3)
						{
							verticalGrid = new Grid(xaxis5, yaxis5, 1, this.gridType[4]);

							if (combineGraph == 1)
							{
								verticalGrid = new Grid(xaxis5, yaxis5, 1, this.gridType[4]);
							}
							verticalGrid.SetColor(this.gridColorButton.BackColor);
							verticalGrid.SetLineWidth(1.0);
							switch (this.gridStyle[4])
							{
								case 0:
									verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
									break;
								case 1:
									verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
									break;
								case 2:
									verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
									break;
								case 3:
									verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
									break;
								case 4:
									verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
									break;
							}
							chartvu.AddChartObject(verticalGrid);

							Grid horizontalGrid = new Grid(xaxis5, yaxis5, 0, this.gridType[4]);
							if (combineGraph == 1)
							{
								horizontalGrid = new Grid(xaxis5, yaxis5, 0, this.gridType[4]);
							}
							horizontalGrid.SetColor(this.gridColorButton.BackColor);
							horizontalGrid.SetLineWidth(1.0);
							switch (this.gridStyle[4])
							{
								case 0:
									horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
									break;
								case 1:
									horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
									break;
								case 2:
									horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
									break;
								case 3:
									horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
									break;
								case 4:
									horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
									break;
							}
							chartvu.AddChartObject(horizontalGrid);
						}

						// Create an right Y axis, using default values for color, tick spacing, attributes, etc.
						LinearAxis yaxisRight = new LinearAxis(pTransform5, 1);
						yaxisRight.LineColor = System.Drawing.Color.Black;
						yaxisRight.AxisTickDir = 2;
						// Right axis placed at the end of channel 4's time axis.
						yaxisRight.AxisIntercept = xaxis5.AxisMax;
						chartvu.AddChartObject(yaxisRight);


						// Create text labels for the axis, using default values for color, etc.
						TimeAxisLabels timeaxislabels = new TimeAxisLabels(xaxis5);
						timeaxislabels.TextFont = initFont;
						chartvu.AddChartObject(timeaxislabels);

						NumericAxisLabels numaxislabels = new NumericAxisLabels(yaxis5);
						numaxislabels.TextFont = initFont;
						chartvu.AddChartObject(numaxislabels);

						// Create axis titles.
						// Center X axis title along axis.
						AxisTitle xtitle = new AxisTitle(xaxis5, initFont, name[4]);

						// Title colour comes from TormeTra.color[4].
						xtitle.SetColor(TormeTra.color[4]);
						chartvu.AddChartObject(xtitle);

						// Frame scrolling with ChanDat[4].
						scrollFrame = new RTScrollFrame(this, ChanDat[4],
							pTransform5, 12);
						scrollFrame.ScrollScaleModeY = 0;
						scrollFrame.MinSamplesForAutoScale = 100;
						scrollFrame.ScrollRescaleMargin = .05;
						chartvu.AddChartObject(scrollFrame);

						// Line colour for channel 4 from scrollGraphColor.
						ChartAttribute lineAttribute4 = new ChartAttribute(scrollGraphColor[4], 1.0, System.Drawing.Drawing2D.DashStyle.Solid);
						SimpleLinePlot datalinePlot4 = new SimpleLinePlot(pTransform5, null, lineAttribute4);
						datalinePlot4.SetFastClipMode(0);
						RTSimpleSingleValuePlot dataPlot4 = new RTSimpleSingleValuePlot(pTransform5, datalinePlot4, ChanDat[4]);
						chartvu.AddChartObject(dataPlot4);

						// Turn on Alarm Indicators for the graph.
						RTAlarmIndicator alarmminmax4 = new RTAlarmIndicator(yaxis5, dataPlot4);
						// Alarm indicator for ChanDat[4].
						alarmminmax4.AlarmIndicatorMode = 2;
						alarmminmax4.ChartObjClipping = 2;
						chartvu.AddChartObject(alarmminmax4);
					}

						private void InitializeScrollGraph5()
						{
							// Builds channel 5 in the right column of the third row (x .59 to .95,
							// y .51 to .65), or in the full-size area in the combined layout.
							double x1 = 0;
							double y1 = 0;
							double x2 = 0;
							double y2 = 0;
							if (combineGraph == 0)
							{
								x1 = coorX1[1];
								y1 = coorY1[2];
								x2 = coorX2[1];
								y2 = coorY2[2];
							}

							else if (combineGraph == 1)
							{
								x1 = coorX1Combine;
								y1 = .02;
								x2 = .95;
								y2 = coorY2Combine;
							}

                            Font initFont = font12;
                            ChartView chartvu = this;
                            // Combined layout only: clears the chart before drawing channel 5.
                            if (combineGraph == 1)
                            {
                                chartvu.ResetChartObjectList();
                            }

							ChartCalendar paintStartCalendar = new ChartCalendar();

							//add one minute to the start time
							ChartCalendar paintEndCalendar = new ChartCalendar();
							paintEndCalendar.Add(13, 60);

							//add the time coordinates of the chartobj
							TimeCoordinates pTransform6 = new TimeCoordinates(paintStartCalendar,ChanDat[5].DefaultMinimumDisplayValue,paintEndCalendar,ChanDat[5].DefaultMaximumDisplayValue);
							// The y range comes from ChanDat[5]'s default display values set by
							// InitializeGraph.
							pTransform6.SetGraphBorderDiagonal(x1, y1, x2, y2);

							Background b0 = new Background(pTransform6, 0, System.Drawing.Color.White);
							chartvu.AddChartObject(b0);
							Background bPlotArea = new Background(pTransform6, 1, System.Drawing.Color.White);
							chartvu.AddChartObject(bPlotArea);


							// Create an X axis, using default values for color, tick spacing, attributes, etc.
							TimeAxis xaxis6 = new TimeAxis(pTransform6, 0);
							// Local time axis for channel 5.
							xaxis6.LineColor = System.Drawing.Color.Black;
							chartvu.AddChartObject(xaxis6);

							// Create a left Y axis, using default values for color, tick spacing, attributes, etc.
							LinearAxis yaxis6 = new LinearAxis(pTransform6, 1);
							yaxis6.LineColor = System.Drawing.Color.Black;
							chartvu.AddChartObject(yaxis6);

							Grid verticalGrid;
							// Grid type and style at index 5.
							if (this.gridType[5] < 3)
							{
								verticalGrid = new Grid(xaxis6, yaxis6, 1, this.gridType[5]);

								if (combineGraph == 1)
								{
									verticalGrid = new Grid(xaxis6, yaxis6, 1, this.gridType[5]);
								}
								verticalGrid.SetColor(this.gridColorButton.BackColor);
								verticalGrid.SetLineWidth(1.0);
								switch (this.gridStyle[5])
								{
									case 0:
										verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
										break;
									case 1:
										verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
										break;
									case 2:
										verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
										break;
									case 3:
										verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
										break;
									case 4:
										verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
										break;
								}
								chartvu.AddChartObject(verticalGrid);

								Grid horizontalGrid = new Grid(xaxis6, yaxis6, 0, this.gridType[5]);
								if (combineGraph == 1)
								{
									horizontalGrid = new Grid(xaxis6, yaxis6, 0, this.gridType[5]);
								}
								horizontalGrid.SetColor(this.gridColorButton.BackColor);
								horizontalGrid.SetLineWidth(1.0);
								switch (this.gridStyle[5])
								{
									case 0:
										horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
										break;
									case 1:
										horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
										break;
									case 2:
										horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
										break;
									case 3:
										horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
										break;
									case 4:
										horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
										break;
								}
								chartvu.AddChartObject(horizontalGrid);
							}

							// Create an right Y axis, using default values for color, tick spacing, attributes, etc.
							LinearAxis yaxisRight = new LinearAxis(pTransform6, 1);
							yaxisRight.LineColor = System.Drawing.Color.Black;
							yaxisRight.AxisTickDir = 2;
							// Right axis at the end of this cell's time axis.
							yaxisRight.AxisIntercept = xaxis6.AxisMax;
							chartvu.AddChartObject(yaxisRight);


							// Create text labels for the axis, using default values for color, etc.
							TimeAxisLabels timeaxislabels = new TimeAxisLabels(xaxis6);
							timeaxislabels.TextFont = initFont;
							chartvu.AddChartObject(timeaxislabels);

							NumericAxisLabels numaxislabels = new NumericAxisLabels(yaxis6);
							numaxislabels.TextFont = initFont;
							chartvu.AddChartObject(numaxislabels);

							// Create axis titles.
							// Center X axis title along axis.
							AxisTitle xtitle = new AxisTitle(xaxis6, initFont, name[5]);

							// Title colour comes from TormeTra.color[5].
							xtitle.SetColor(TormeTra.color[5]);
							chartvu.AddChartObject(xtitle);

							// Frame scrolling with ChanDat[5].
							scrollFrame = new RTScrollFrame(this, ChanDat[5],
								pTransform6, 12);
							scrollFrame.ScrollScaleModeY = 0;
							scrollFrame.MinSamplesForAutoScale = 100;
							scrollFrame.ScrollRescaleMargin = .05;
							chartvu.AddChartObject(scrollFrame);

							// Line colour for channel 5 from scrollGraphColor.
							ChartAttribute lineAttribute5 = new ChartAttribute(scrollGraphColor[5], 1.0, System.Drawing.Drawing2D.DashStyle.Solid);
							SimpleLinePlot datalinePlot5 = new SimpleLinePlot(pTransform6, null, lineAttribute5);
							datalinePlot5.SetFastClipMode(0);
							RTSimpleSingleValuePlot dataPlot5 = new RTSimpleSingleValuePlot(pTransform6, datalinePlot5, ChanDat[5]);
							chartvu.AddChartObject(dataPlot5);

							// Turn on Alarm Indicators for the graph.
							RTAlarmIndicator alarmminmax5 = new RTAlarmIndicator(yaxis6, dataPlot5);
							// Alarm indicator for ChanDat[5].
							alarmminmax5.AlarmIndicatorMode = 2;
							alarmminmax5.ChartObjClipping = 2;
							chartvu.AddChartObject(alarmminmax5);
						}

							private void InitializeScrollGraph6()
							{
								// Builds channel 6 in the left column of the fourth row (x .135 to
								// .50, y .76 to .90), or in the full-size area in the combined
								// layout.
								double x1 = 0;
								double y1 = 0;
								double x2 = 0;
								double y2 = 0;
								if (combineGraph == 0)
								{
									x1 = coorX1[0];
									y1 = coorY1[3];
									x2 = coorX2[0];
									y2 = coorY2[3];
								}

								else if (combineGraph == 1)
								{
									x1 = coorX1Combine;
									y1 = .02;
									x2 = .95;
									y2 = coorY2Combine;
								}

                                Font initFont = font12;
                                ChartView chartvu = this;
                                // Combined layout only: clears the chart before drawing channel 6.
                                if (combineGraph == 1)
                                {
                                    chartvu.ResetChartObjectList();
                                }

								ChartCalendar paintStartCalendar = new ChartCalendar();

								//add one minute to the start time
								ChartCalendar paintEndCalendar = new ChartCalendar();
								paintEndCalendar.Add(13, 60);

								//add the time coordinates of the chartobj
								TimeCoordinates pTransform7 = new TimeCoordinates(paintStartCalendar,ChanDat[6].DefaultMinimumDisplayValue,paintEndCalendar,ChanDat[6].DefaultMaximumDisplayValue);
								// The y range comes from ChanDat[6]'s default display values.
								pTransform7.SetGraphBorderDiagonal(x1, y1, x2, y2);

								Background b0 = new Background(pTransform7, 0, System.Drawing.Color.White);
								chartvu.AddChartObject(b0);
								Background bPlotArea = new Background(pTransform7, 1, System.Drawing.Color.White);
								chartvu.AddChartObject(bPlotArea);


								// Create an X axis, using default values for color, tick spacing, attributes, etc.
								TimeAxis xaxis7 = new TimeAxis(pTransform7, 0);
								// Local time axis for channel 6.
								xaxis7.LineColor = System.Drawing.Color.Black;
								chartvu.AddChartObject(xaxis7);

								// Create a left Y axis, using default values for color, tick spacing, attributes, etc.
								LinearAxis yaxis7 = new LinearAxis(pTransform7, 1);
								yaxis7.LineColor = System.Drawing.Color.Black;
								chartvu.AddChartObject(yaxis7);

								Grid verticalGrid;
								// Grid type and style at index 6.
								if (this.gridType[6] < 3)
								{
									verticalGrid = new Grid(xaxis7, yaxis7, 1, this.gridType[6]);

									if (combineGraph == 1)
									{
										verticalGrid = new Grid(xaxis7, yaxis7, 1, this.gridType[6]);
									}
									verticalGrid.SetColor(this.gridColorButton.BackColor);
									verticalGrid.SetLineWidth(1.0);
									switch (this.gridStyle[6])
									{
										case 0:
											verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
											break;
										case 1:
											verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
											break;
										case 2:
											verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
											break;
										case 3:
											verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
											break;
										case 4:
											verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
											break;
									}
									chartvu.AddChartObject(verticalGrid);

									Grid horizontalGrid = new Grid(xaxis7, yaxis7, 0, this.gridType[6]);
									if (combineGraph == 1)
									{
										horizontalGrid = new Grid(xaxis7, yaxis7, 0, this.gridType[6]);
									}
									horizontalGrid.SetColor(this.gridColorButton.BackColor);
									horizontalGrid.SetLineWidth(1.0);
									switch (this.gridStyle[6])
									{
										case 0:
											horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
											break;
										case 1:
											horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
											break;
										case 2:
											horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
											break;
										case 3:
											horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
											break;
										case 4:
											horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
											break;
									}
									chartvu.AddChartObject(horizontalGrid);
								}

								// Create an right Y axis, using default values for color, tick spacing, attributes, etc.
								LinearAxis yaxisRight = new LinearAxis(pTransform7, 1);
								yaxisRight.LineColor = System.Drawing.Color.Black;
								yaxisRight.AxisTickDir = 2;
								// Right axis at the end of channel 6's time axis.
								yaxisRight.AxisIntercept = xaxis7.AxisMax;
								chartvu.AddChartObject(yaxisRight);


								// Create text labels for the axis, using default values for color, etc.
								TimeAxisLabels timeaxislabels = new TimeAxisLabels(xaxis7);
								timeaxislabels.TextFont = initFont;
								chartvu.AddChartObject(timeaxislabels);

								NumericAxisLabels numaxislabels = new NumericAxisLabels(yaxis7);
								numaxislabels.TextFont = initFont;
								chartvu.AddChartObject(numaxislabels);

								// Create axis titles.
								// Center X axis title along axis.
								AxisTitle xtitle = new AxisTitle(xaxis7, initFont, name[6]);

								// Title colour comes from TormeTra.color[6].
								xtitle.SetColor(TormeTra.color[6]);
								chartvu.AddChartObject(xtitle);

								// Frame scrolling with ChanDat[6].
								scrollFrame = new RTScrollFrame(this, ChanDat[6],
									pTransform7, 12);
								scrollFrame.ScrollScaleModeY = 0;
								scrollFrame.MinSamplesForAutoScale = 100;
								scrollFrame.ScrollRescaleMargin = .05;
								chartvu.AddChartObject(scrollFrame);

								// Line colour for channel 6 from scrollGraphColor.
								ChartAttribute lineAttribute6 = new ChartAttribute(scrollGraphColor[6], 1.0, System.Drawing.Drawing2D.DashStyle.Solid);
								SimpleLinePlot datalinePlot6 = new SimpleLinePlot(pTransform7, null, lineAttribute6);
								datalinePlot6.SetFastClipMode(0);
								RTSimpleSingleValuePlot dataPlot6 = new RTSimpleSingleValuePlot(pTransform7, datalinePlot6, ChanDat[6]);
								chartvu.AddChartObject(dataPlot6);

								// Turn on Alarm Indicators for the graph.
								RTAlarmIndicator alarmminmax6 = new RTAlarmIndicator(yaxis7, dataPlot6);
								// Alarm indicator for ChanDat[6].
								alarmminmax6.AlarmIndicatorMode = 2;
								alarmminmax6.ChartObjClipping = 2;
								chartvu.AddChartObject(alarmminmax6);
							}

								private void InitializeScrollGraph7()
								{
									// Builds channel 7 in the right column of the fourth row (x
									// .59 to .95, y .76 to .90), or in the full-size area in the
									// combined layout. In the split layout it runs last, so its
									// frame is what the scrollFrame field holds afterwards when
									// channel 7 is enabled.
									double x1 = 0;
									double y1 = 0;
									double x2 = 0;
									double y2 = 0;
									if (combineGraph == 0)
									{
										x1 = coorX1[1];
										y1 = coorY1[3];
										x2 = coorX2[1];
										y2 = coorY2[3];
									}

									else if (combineGraph == 1)
									{
										x1 = coorX1Combine;
										y1 = .02;
										x2 = .95;
										y2 = coorY2Combine;
									}
                                    
                                    Font initFont = font12;
                                    ChartView chartvu = this;
                                    // Combined layout only: clears the chart before drawing
                                    // channel 7.
                                    if (combineGraph == 1)
                                    {
                                        chartvu.ResetChartObjectList();
                                    }

									ChartCalendar paintStartCalendar = new ChartCalendar();

									//add one minute to the start time
									ChartCalendar paintEndCalendar = new ChartCalendar();
									paintEndCalendar.Add(13, 60);

									//add the time coordinates of the chartobj
									TimeCoordinates pTransform8 = new TimeCoordinates(paintStartCalendar,ChanDat[7].DefaultMinimumDisplayValue,paintEndCalendar,ChanDat[7].DefaultMaximumDisplayValue);
									// The y range comes from ChanDat[7]'s default display values.
									pTransform8.SetGraphBorderDiagonal(x1, y1, x2, y2);

									Background b0 = new Background(pTransform8, 0, System.Drawing.Color.White);
									chartvu.AddChartObject(b0);
									Background bPlotArea = new Background(pTransform8, 1, System.Drawing.Color.White);
									chartvu.AddChartObject(bPlotArea);


									// Create an X axis, using default values for color, tick spacing, attributes, etc.
									TimeAxis xaxis8 = new TimeAxis(pTransform8, 0);
									// Local time axis for channel 7.
									xaxis8.LineColor = System.Drawing.Color.Black;
									chartvu.AddChartObject(xaxis8);

									// Create a left Y axis, using default values for color, tick spacing, attributes, etc.
									LinearAxis yaxis8 = new LinearAxis(pTransform8, 1);
									yaxis8.LineColor = System.Drawing.Color.Black;
									chartvu.AddChartObject(yaxis8);

									Grid verticalGrid;
									// Grid type and style at index 7.
									if (this.gridType[7] < 3)
									{
										verticalGrid = new Grid(xaxis8, yaxis8, 1, this.gridType[7]);

										if (combineGraph == 1)
										{
											verticalGrid = new Grid(xaxis8, yaxis8, 1, this.gridType[7]);
										}
										verticalGrid.SetColor(this.gridColorButton.BackColor);
										verticalGrid.SetLineWidth(1.0);
										switch (this.gridStyle[7])
										{
											case 0:
												verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
												break;
											case 1:
												verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
												break;
											case 2:
												verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
												break;
											case 3:
												verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
												break;
											case 4:
												verticalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
												break;
										}
										chartvu.AddChartObject(verticalGrid);

										Grid horizontalGrid = new Grid(xaxis8, yaxis8, 0, this.gridType[7]);
										if (combineGraph == 1)
										{
											horizontalGrid = new Grid(xaxis8, yaxis8, 0, this.gridType[7]);
										}
										horizontalGrid.SetColor(this.gridColorButton.BackColor);
										horizontalGrid.SetLineWidth(1.0);
										switch (this.gridStyle[7])
										{
											case 0:
												horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dash);
												break;
											case 1:
												horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDot);
												break;
											case 2:
												horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.DashDotDot);
												break;
											case 3:
												horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Dot);
												break;
											case 4:
												horizontalGrid.SetLineStyle(System.Drawing.Drawing2D.DashStyle.Solid);
												break;
										}
										chartvu.AddChartObject(horizontalGrid);
									}

									// Create an right Y axis, using default values for color, tick spacing, attributes, etc.
									LinearAxis yaxisRight = new LinearAxis(pTransform8, 1);
									yaxisRight.LineColor = System.Drawing.Color.Black;
									yaxisRight.AxisTickDir = 2;
									// Right axis at the end of channel 7's time axis.
									yaxisRight.AxisIntercept = xaxis8.AxisMax;
									chartvu.AddChartObject(yaxisRight);


									// Create text labels for the axis, using default values for color, etc.
									TimeAxisLabels timeaxislabels = new TimeAxisLabels(xaxis8);
									timeaxislabels.TextFont = initFont;
									chartvu.AddChartObject(timeaxislabels);

									NumericAxisLabels numaxislabels = new NumericAxisLabels(yaxis8);
									numaxislabels.TextFont = initFont;
									chartvu.AddChartObject(numaxislabels);

									// Create axis titles.
									// Center X axis title along axis.
									AxisTitle xtitle = new AxisTitle(xaxis8, initFont, name[7]);

									// Title colour comes from TormeTra.color[7].
									xtitle.SetColor(TormeTra.color[7]);
									chartvu.AddChartObject(xtitle);

									// Frame scrolling with ChanDat[7].
									scrollFrame = new RTScrollFrame(this, ChanDat[7],
										pTransform8, 12);
									scrollFrame.ScrollScaleModeY = 0;
									scrollFrame.MinSamplesForAutoScale = 100;
									scrollFrame.ScrollRescaleMargin = .05;
									chartvu.AddChartObject(scrollFrame);

									// Line colour for channel 7 from scrollGraphColor.
									ChartAttribute lineAttribute7 = new ChartAttribute(scrollGraphColor[7], 1.0, System.Drawing.Drawing2D.DashStyle.Solid);
									SimpleLinePlot datalinePlot7 = new SimpleLinePlot(pTransform8, null, lineAttribute7);
									datalinePlot7.SetFastClipMode(0);
									RTSimpleSingleValuePlot dataPlot7 = new RTSimpleSingleValuePlot(pTransform8, datalinePlot7, ChanDat[7]);
									chartvu.AddChartObject(dataPlot7);

									// Turn on Alarm Indicators for the graph.
									RTAlarmIndicator alarmminmax7 = new RTAlarmIndicator(yaxis8, dataPlot7);
									// Alarm indicator for ChanDat[7].
									alarmminmax7.AlarmIndicatorMode = 2;
									alarmminmax7.ChartObjClipping = 2;
									chartvu.AddChartObject(alarmminmax7);
								}

							/*********************************************************************************
								Function Name: InitializeGraph
			 
								Purpose: This function does the initialization and setup of the graph.
							 
								Function Type: void
			 
								Additional Notes/Modifications:A significant amount of the statements here should never move into the
								constructor, unless you know what you are doing. RT classes do rely on a fair amount of configuration.
				********************************************************************************/
        public void InitializeGraph()
        {
			// The up and down buttons are shown only in the combined layout, where they step
			// through channels; the split layout hides and disables them. Other combineGraph
			// values leave the buttons as they were.
			if (combineGraph == 1)
			{
				this.upButton.Visible = true;
				this.upButton.Enabled = true;
				this.downButton.Visible = true;
				this.downButton.Enabled = true;
			}

			if (combineGraph == 0)
			{
				this.upButton.Visible = false;
				this.upButton.Enabled = false;
				this.downButton.Visible = false;
				this.downButton.Enabled = false;
			}

			// The combo items are refilled from name[] on every rebuild, so they follow the
			// current labels; the combined-layout branch below matches the combo text against
			// name[].
			channelNameComboBox.Items.Clear();

			for (int x = 0; x < 8; x++)
			{
				channelNameComboBox.Items.Add(name[x]);
			
			}


            // added for board
            DaqBoard = new MccBoard(boardNum);
            
			/* Alarm variables declared for each channel and its minimum and maxium potential value
			 * Instantiate the new alarm class object and name it lowAlarm
			 * In the declaration of the new alarm object, the specific alarm limit is defined by its corresponding channel
			 * minimum and maximum levels
			 */

			RTAlarm lowAlarm0 = new RTAlarm(1,MIN[0]);
			// Alarm type 1 takes MIN[0] as its limit and type 2 takes MAX[0]. The limit is also
			// what AlarmEventProc prints when the alarm changes state.
			lowAlarm0.AlarmMessage = "LOW CHANNEL 0 !!";
			lowAlarm0.AlarmSymbolColor = System.Drawing.Color.Blue;
			lowAlarm0.AlarmTextColor = System.Drawing.Color.Blue;
			RTAlarm highAlarm0 = new RTAlarm(2,MAX[0]);
			highAlarm0.AlarmMessage = "HIGH CHANNEL 0 !!";
			highAlarm0.AlarmSymbolColor = System.Drawing.Color.Red;
			highAlarm0.AlarmTextColor = System.Drawing.Color.Red;
			
			// Establish ProcessVars (live running variables). The minimum and maximum value of the process variable
			// is used to scale the value to what it is going to be displayed in.
			ChanDat[0] = new RTProcessVar("Channel 0",
				new ChartAttribute(System.Drawing.Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green));
			// Range and default display range are both MIN[0] to MAX[0]; builders 2 to 7 read the
			// default display range back to size their y axes.
			ChanDat[0].MinimumValue = MIN[0];
			ChanDat[0].MaximumValue = MAX[0];
			ChanDat[0].DefaultMinimumDisplayValue = MIN[0];
			ChanDat[0].DefaultMaximumDisplayValue = MAX[0];
			// Every channel starts at currentDataValue, 2048, which with the default limits equals
			// MIN.
			ChanDat[0].SetCurrentValue(currentDataValue);
			ChanDat[0].AddAlarm(lowAlarm0);
			ChanDat[0].AddAlarm(highAlarm0);
			ChanDat[0].DatasetEnableUpdate = true;
			// Each call creates fresh process variables, so this subscription puts exactly one
			// handler on each new object rather than stacking handlers across rebuilds. The
			// previous objects are no longer held in ChanDat, so plotting starts again from the
			// starting value.
			ChanDat[0].AlarmTransitionEventHandler += new
				RTAlarmEventDelegate(this.AlarmEventProc);

			// Channels 1 to 7 repeat channel 0's setup with their own index; only the messages,
			// the MIN and MAX entries and the tag name differ.
			RTAlarm lowAlarm1 = new RTAlarm(1,MIN[1]);
			lowAlarm1.AlarmMessage = "LOW CHANNEL 1 !!";
			lowAlarm1.AlarmSymbolColor = System.Drawing.Color.Blue;
			lowAlarm1.AlarmTextColor = System.Drawing.Color.Blue;
			RTAlarm highAlarm1 = new RTAlarm(2,MAX[1]);
			highAlarm1.AlarmMessage = "HIGH CHANNEL 1 !!";
			highAlarm1.AlarmSymbolColor = System.Drawing.Color.Red;
			highAlarm1.AlarmTextColor = System.Drawing.Color.Red;
			
			// The tag name is a fixed string independent of name[1]; AlarmEventProc prints this
			// tag.
			ChanDat[1] = new RTProcessVar("Channel 1",
				new ChartAttribute(System.Drawing.Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green));
			ChanDat[1].MinimumValue = MIN[1];
			ChanDat[1].MaximumValue = MAX[1];
			ChanDat[1].DefaultMinimumDisplayValue = MIN[1];
			ChanDat[1].DefaultMaximumDisplayValue = MAX[1];
			ChanDat[1].SetCurrentValue(currentDataValue);
			ChanDat[1].AddAlarm(lowAlarm1);
			ChanDat[1].AddAlarm(highAlarm1);
			ChanDat[1].DatasetEnableUpdate = true;
			ChanDat[1].AlarmTransitionEventHandler += new
				RTAlarmEventDelegate(this.AlarmEventProc);

			RTAlarm lowAlarm2 = new RTAlarm(1,MIN[2]);
			lowAlarm2.AlarmMessage = "LOW CHANNEL 2 !!";
			lowAlarm2.AlarmSymbolColor = System.Drawing.Color.Blue;
			lowAlarm2.AlarmTextColor = System.Drawing.Color.Blue;
			RTAlarm highAlarm2 = new RTAlarm(2,MAX[2]);
			highAlarm2.AlarmMessage = "HIGH CHANNEL 2 !!";
			highAlarm2.AlarmSymbolColor = System.Drawing.Color.Red;
			highAlarm2.AlarmTextColor = System.Drawing.Color.Red;
			
			// ChanDat[2] to ChanDat[7] have to be assigned before the builders run, since
			// InitializeScrollGraph2 to 7 read their default display range to create the y axis.
			ChanDat[2] = new RTProcessVar("Channel 2",
				new ChartAttribute(System.Drawing.Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green));
			ChanDat[2].MinimumValue = MIN[2];
			ChanDat[2].MaximumValue = MAX[2];
			ChanDat[2].DefaultMinimumDisplayValue = MIN[2];
			ChanDat[2].DefaultMaximumDisplayValue = MAX[2];
			ChanDat[2].SetCurrentValue(currentDataValue);
			ChanDat[2].AddAlarm(lowAlarm2);
			ChanDat[2].AddAlarm(highAlarm2);
			ChanDat[2].DatasetEnableUpdate = true;
			ChanDat[2].AlarmTransitionEventHandler += new
				RTAlarmEventDelegate(this.AlarmEventProc);

			RTAlarm lowAlarm3 = new RTAlarm(1,MIN[3]);
			lowAlarm3.AlarmMessage = "LOW CHANNEL 3 !!";
			lowAlarm3.AlarmSymbolColor = System.Drawing.Color.Blue;
			lowAlarm3.AlarmTextColor = System.Drawing.Color.Blue;
			RTAlarm highAlarm3 = new RTAlarm(2,MAX[3]);
			highAlarm3.AlarmMessage = "HIGH CHANNEL 3 !!";
			highAlarm3.AlarmSymbolColor = System.Drawing.Color.Red;
			highAlarm3.AlarmTextColor = System.Drawing.Color.Red;
			
			ChanDat[3] = new RTProcessVar("Channel 3",
				new ChartAttribute(System.Drawing.Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green));
			ChanDat[3].MinimumValue = MIN[3];
			ChanDat[3].MaximumValue = MAX[3];
			ChanDat[3].DefaultMinimumDisplayValue = MIN[3];
			ChanDat[3].DefaultMaximumDisplayValue = MAX[3];
			ChanDat[3].SetCurrentValue(currentDataValue);
			ChanDat[3].AddAlarm(lowAlarm3);
			ChanDat[3].AddAlarm(highAlarm3);
			ChanDat[3].DatasetEnableUpdate = true;
			ChanDat[3].AlarmTransitionEventHandler += new
				RTAlarmEventDelegate(this.AlarmEventProc);

			RTAlarm lowAlarm4 = new RTAlarm(1,MIN[4]);
			lowAlarm4.AlarmMessage = "LOW CHANNEL 4 !!";
			lowAlarm4.AlarmSymbolColor = System.Drawing.Color.Blue;
			lowAlarm4.AlarmTextColor = System.Drawing.Color.Blue;
			RTAlarm highAlarm4 = new RTAlarm(2,MAX[4]);
			highAlarm4.AlarmMessage = "HIGH CHANNEL 4 !!";
			highAlarm4.AlarmSymbolColor = System.Drawing.Color.Red;
			highAlarm4.AlarmTextColor = System.Drawing.Color.Red;
			
			ChanDat[4] = new RTProcessVar("Channel 4",
				new ChartAttribute(System.Drawing.Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green));
			ChanDat[4].MinimumValue = MIN[4];
			ChanDat[4].MaximumValue = MAX[4];
			ChanDat[4].DefaultMinimumDisplayValue = MIN[4];
			ChanDat[4].DefaultMaximumDisplayValue = MAX[4];
			ChanDat[4].SetCurrentValue(currentDataValue);
			ChanDat[4].AddAlarm(lowAlarm4);
			ChanDat[4].AddAlarm(highAlarm4);
			ChanDat[4].DatasetEnableUpdate = true;
			ChanDat[4].AlarmTransitionEventHandler += new
				RTAlarmEventDelegate(this.AlarmEventProc);

			RTAlarm lowAlarm5 = new RTAlarm(1,MIN[5]);
			lowAlarm5.AlarmMessage = "LOW CHANNEL 5 !!";
			lowAlarm5.AlarmSymbolColor = System.Drawing.Color.Blue;
			lowAlarm5.AlarmTextColor = System.Drawing.Color.Blue;
			RTAlarm highAlarm5 = new RTAlarm(2,MAX[5]);
			highAlarm5.AlarmMessage = "HIGH CHANNEL 5 !!";
			highAlarm5.AlarmSymbolColor = System.Drawing.Color.Red;
			highAlarm5.AlarmTextColor = System.Drawing.Color.Red;
			
			ChanDat[5] = new RTProcessVar("Channel 5",
				new ChartAttribute(System.Drawing.Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green));
			ChanDat[5].MinimumValue = MIN[5];
			ChanDat[5].MaximumValue = MAX[5];
			ChanDat[5].DefaultMinimumDisplayValue = MIN[5];
			ChanDat[5].DefaultMaximumDisplayValue = MAX[5];
			ChanDat[5].SetCurrentValue(currentDataValue);
			ChanDat[5].AddAlarm(lowAlarm5);
			ChanDat[5].AddAlarm(highAlarm5);
			ChanDat[5].DatasetEnableUpdate = true;
			ChanDat[5].AlarmTransitionEventHandler += new
				RTAlarmEventDelegate(this.AlarmEventProc);

			RTAlarm lowAlarm6 = new RTAlarm(1,MIN[6]);
			lowAlarm6.AlarmMessage = "LOW CHANNEL 6 !!";
			lowAlarm6.AlarmSymbolColor = System.Drawing.Color.Blue;
			lowAlarm6.AlarmTextColor = System.Drawing.Color.Blue;
			RTAlarm highAlarm6 = new RTAlarm(2,MAX[6]);
			highAlarm6.AlarmMessage = "HIGH CHANNEL 6 !!";
			highAlarm6.AlarmSymbolColor = System.Drawing.Color.Red;
			highAlarm6.AlarmTextColor = System.Drawing.Color.Red;
			
			ChanDat[6] = new RTProcessVar("Channel 6",
				new ChartAttribute(System.Drawing.Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green));
			ChanDat[6].MinimumValue = MIN[6];
			ChanDat[6].MaximumValue = MAX[6];
			ChanDat[6].DefaultMinimumDisplayValue = MIN[6];
			ChanDat[6].DefaultMaximumDisplayValue = MAX[6];
			ChanDat[6].SetCurrentValue(currentDataValue);
			ChanDat[6].AddAlarm(lowAlarm6);
			ChanDat[6].AddAlarm(highAlarm6);
			ChanDat[6].DatasetEnableUpdate = true;
			ChanDat[6].AlarmTransitionEventHandler += new
				RTAlarmEventDelegate(this.AlarmEventProc);

			RTAlarm lowAlarm7 = new RTAlarm(1,MIN[7]);
			lowAlarm7.AlarmMessage = "LOW CHANNEL 7 !!";
			lowAlarm7.AlarmSymbolColor = System.Drawing.Color.Blue;
			lowAlarm7.AlarmTextColor = System.Drawing.Color.Blue;
			RTAlarm highAlarm7 = new RTAlarm(2,MAX[7]);
			highAlarm7.AlarmMessage = "HIGH CHANNEL 7 !!";
			highAlarm7.AlarmSymbolColor = System.Drawing.Color.Red;
			highAlarm7.AlarmTextColor = System.Drawing.Color.Red;
			
			// Last process variable; once it is set, all eight exist and the builders below can
			// run.
			ChanDat[7] = new RTProcessVar("Channel 7",
				new ChartAttribute(System.Drawing.Color.Green, 1.0, System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Green));
			ChanDat[7].MinimumValue = MIN[7];
			ChanDat[7].MaximumValue = MAX[7];
			ChanDat[7].DefaultMinimumDisplayValue = MIN[7];
			ChanDat[7].DefaultMaximumDisplayValue = MAX[7];
			ChanDat[7].SetCurrentValue(currentDataValue); 
			ChanDat[7].AddAlarm(lowAlarm7);
			ChanDat[7].AddAlarm(highAlarm7);
			ChanDat[7].DatasetEnableUpdate = true;
			ChanDat[7].AlarmTransitionEventHandler += new
				RTAlarmEventDelegate(this.AlarmEventProc);


			/*
			 * Send the data from the process variables to the required graphs
			 *
			 */
			if (combineGraph == 0)
			{
				// The split layout clears the chart once and then runs the builder of each wanted
				// channel in index order. The order matters because builder 0 clears the list
				// again.
				chartVu.ResetChartObjectList();
				if (thermo == false)
				{
			
					// Outside thermocouple mode, able[] chooses which cells are drawn. A disabled
					// channel leaves its cell empty while timer1_Tick still updates its process
					// variable.
					if(able[0])
					{
						InitializeScrollGraph0();
					}

					if(able[1])
					{
						InitializeScrollGraph1();
					}

					if(able[2])
					{
						InitializeScrollGraph2();
					}

					if(able[3])
					{
						InitializeScrollGraph3();
					}

					if(able[4])
					{
						InitializeScrollGraph4();
					}

					if(able[5])
					{
						InitializeScrollGraph5();
					}

					if(able[6])
					{
						InitializeScrollGraph6();
					}

					if(able[7])
					{
						InitializeScrollGraph7();
					}
				}
				// In thermocouple mode tempChanSelected chooses instead, matching the channels
				// getTempDisplay reads.
				if (thermo == true)
				{

					if(tempChanSelected[0] == true)
					{
						InitializeScrollGraph0();
					}

					if(tempChanSelected[1] == true)
					{
						InitializeScrollGraph1();
					}

					if(tempChanSelected[2] == true)
					{
						InitializeScrollGraph2();
					}

					if(tempChanSelected[3] == true)
					{
						InitializeScrollGraph3();
					}

					if(tempChanSelected[4] == true)
					{
						InitializeScrollGraph4();
					}

					if(tempChanSelected[5] == true)
					{
						InitializeScrollGraph5();
					}

					if(tempChanSelected[6] == true)
					{
						InitializeScrollGraph6();
					}

					if(tempChanSelected[7] == true)
					{
						InitializeScrollGraph7();
					}
				}
			}

			else if (combineGraph == 1)
			{
				// The combined layout builds exactly one channel, the first name[] entry equal to
				// the combo text. If the text matches none, no builder runs and nothing clears the
				// object list, so the previous chart stays.
				if (thermo == false)
				{
					if (channelNameComboBox.Text == name[0])
					{
						InitializeScrollGraph0();
					}

					else if(channelNameComboBox.Text == name[1])
					{
						InitializeScrollGraph1();
					}

					else if(channelNameComboBox.Text == name[2])
					{
						InitializeScrollGraph2();
					}

					else if(channelNameComboBox.Text == name[3])
					{
						InitializeScrollGraph3();
					}

					else if(channelNameComboBox.Text == name[4])
					{
						InitializeScrollGraph4();
					}

					else if(channelNameComboBox.Text == name[5])
					{
						InitializeScrollGraph5();
					}

					else if(channelNameComboBox.Text == name[6])
					{
						InitializeScrollGraph6();
					}

					else if(channelNameComboBox.Text == name[7])
					{
						InitializeScrollGraph7();
					}
				}
				// In thermocouple mode the matched channel is built only if it is
				// temperature-selected; otherwise nothing is built and the previous chart stays as
				// well.
				if (thermo == true)
				{
					if (channelNameComboBox.Text == name[0])
					{
						if(tempChanSelected[0] == true)
						{
							InitializeScrollGraph0();
						}
					}

					else if(channelNameComboBox.Text == name[1])
					{
						if(tempChanSelected[1] == true)
						{
							InitializeScrollGraph1();
						}
					}

					else if(channelNameComboBox.Text == name[2])
					{
						if(tempChanSelected[2] == true)
						{
							InitializeScrollGraph2();
						}
					}

					else if(channelNameComboBox.Text == name[3])
					{
						if(tempChanSelected[3] == true)
						{
							InitializeScrollGraph3();
						}
					}

					else if(channelNameComboBox.Text == name[4])
					{
						if(tempChanSelected[4] == true)
						{
							InitializeScrollGraph4();
						}
					}

					else if(channelNameComboBox.Text == name[5])
					{
						if(tempChanSelected[5] == true)
						{
							InitializeScrollGraph5();
						}
					}

					else if(channelNameComboBox.Text == name[6])
					{
						if(tempChanSelected[6] == true)
						{
							InitializeScrollGraph6();
						}
					}

					else if(channelNameComboBox.Text == name[7])
					{
						if(tempChanSelected[7] == true)
						{
							InitializeScrollGraph7();
						}
					}
				}
			}

            /*
			 * State if it's raw data coming in or not, viz. if the graph is in analysis 
			 * mode.
			 */
			if (combineGraph == 0)
			{
				// In replay mode the start-time text is added through pTransform1, at .987 in the
				// split layout and at 1 in the combined one (next branch).
				if (rawData == 0)
				{
					startTimeStamp = new ChartText(pTransform1, font8, startTimeStampString, .005, .987, 3);
					chartVu.AddChartObject(startTimeStamp);
				}
			}

			else if (combineGraph == 1)
			{
				// Combined layout variant of the start-time text, using the same position as the
				// up and down handlers.
				if (rawData == 0)
				{
					startTimeStamp = new ChartText(pTransform1, font8, startTimeStampString, .005, 1, 3);
					chartVu.AddChartObject(startTimeStamp);
				}
			}

            // After the build the combo is reset to the first channel, which raises TextChanged
            // and loads channel 0's colour into lineColorButton. In the combined layout the chart
            // just built can therefore be a different channel from the one the combo now names.
            channelNameComboBox.Text = channelNameComboBox.Items[0].ToString();



			// Copies timer1's enabled state to timer2 at the end of each rebuild.
			timer2.Enabled = timer1.Enabled;


		} // End of InitializeGraph
	
		
		/*********************************************************************
			Function name: AlarmEventProc
			Purpose: Event handler that is called whenever an analarm transition(LO<->HI) occurs..
			Parameters: object, alarm event arguments
			Return Value: void
			Local Variables: RTAlarm alarm=eventargs.EventAlarm,
			RTProcessVar pVar=eventargs.ProcessVar,double value,string gName,double eventTime
		******************************************************************/
		private void AlarmEventProc(object sender, RTAlarmEventArgs e)
		{

			// Reports alarm transitions on the console. The value printed is the alarm's limit
			// taken from the alarm object, not the reading that crossed it; the time is the
			// process variable's numeric time stamp formatted with ToString.
			RTAlarm alarm = e.EventAlarm;
			double value = alarm.AlarmLimitValue;
			RTProcessVar pVar = e.ProcessVar;
			string gName = pVar.TagName;
			double eventTime = pVar.TimeStamp;

			string eventTime_string = eventTime.ToString();

			// AlarmState true is reported as activation with the limit value; false as
			// deactivation, without a value.
			if (alarm.AlarmState)
			{
				System.Console.Out.WriteLine(eventTime_string + " ALARM Activated - Name = "+gName+", Value = "+value+".");
				
			}
			else
			{
				System.Console.Out.WriteLine(eventTime_string + " ALARM Deactivated - Name ="+gName+".");
				
				
			}

		} // End of AlarmEventProc



		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing the container also disposes timer1 and timer2, since InitializeComponent
			// created both with it.
			if( disposing && components	!= null )
				components.Dispose();

			// The base ChartView then releases its own resources.
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new global::System.ComponentModel.Container();
			timer1 = new global::System.Windows.Forms.Timer(components);
			timer1.Interval = 475;
			timer1.Tick += new global::System.EventHandler(timer1_Tick);
			timer2 = new global::System.Windows.Forms.Timer(components);
			this.t1 = new global::System.Windows.Forms.TextBox();
			this.t1.Location = new global::System.Drawing.Point(344, 600);
			this.t1.Name = "t1";
			this.t1.Size = new global::System.Drawing.Size(100, 20);
			this.t1.TabIndex = 0;
			this.scrollGraphContextMenu = new global::System.Windows.Forms.ContextMenu();
			this.setupContextMenu = new global::System.Windows.Forms.MenuItem();
			this.rawDataCotextMenu = new global::System.Windows.Forms.MenuItem();
			this.openSavedDataContextMenu = new global::System.Windows.Forms.MenuItem();
			this.attributesContextMenu = new global::System.Windows.Forms.MenuItem();
			this.printContextMenu = new global::System.Windows.Forms.MenuItem();
			this.scrollGraphAttributePanel = new global::System.Windows.Forms.Panel();
			this.scrollGraphAttributePanelDoneButton = new System.Windows.Forms.Button();
			this.lineColorLabel = new global::System.Windows.Forms.Label();
			this.lineColorButton = new global::System.Windows.Forms.Button();
			this.attributePanelLabel = new global::System.Windows.Forms.Label();
			this.gridColorButton = new global::System.Windows.Forms.Button();
			this.scrollGraphAttributePanelCancelButton = new global::System.Windows.Forms.Button();
			this.scrollGraphAttributePanelOKButton = new global::System.Windows.Forms.Button();
			this.gridStyleComboBox = new global::System.Windows.Forms.ComboBox();
			this.gridTypeComboBox = new global::System.Windows.Forms.ComboBox();
			this.gridTypeLabel = new global::System.Windows.Forms.Label();
			this.gridStyleLabel = new global::System.Windows.Forms.Label();
			this.channelNameComboBox = new global::System.Windows.Forms.ComboBox();
			this.scrollGraphColorDialog = new global::System.Windows.Forms.ColorDialog();
			this.downButton = new System.Windows.Forms.Button();
			this.upButton = new System.Windows.Forms.Button();
			this.scrollGraphAttributePanel.SuspendLayout();
			this.SuspendLayout();
			this.scrollGraphContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.setupContextMenu,
			this.printContextMenu });

			this.setupContextMenu.Index = 0;
			this.setupContextMenu.MenuItems.AddRange(new global::System.Windows.Forms.MenuItem[] { this.rawDataCotextMenu, this.openSavedDataContextMenu,
			this.attributesContextMenu});
			this.setupContextMenu.Text = "Setups";
			this.rawDataCotextMenu.Index = 0;
			this.rawDataCotextMenu.Text = "Raw Data";
			this.rawDataCotextMenu.Click += new System.EventHandler(this.rawDataCotextMenu_Click);
			//
			// openSavedDataContextMenu
			//
			this.openSavedDataContextMenu.Index = 1;
			this.openSavedDataContextMenu.Text = "Open Saved Raw Data";
			//
			// attributesContextMenu
			//
			this.attributesContextMenu.Index = 2;
			this.attributesContextMenu.Text = "Graph Attributes";
			this.attributesContextMenu.Click += new System.EventHandler(this.attributesContextMenu_Click);
			//
			// printContextMenu
			//
			this.printContextMenu.Index = 1;
			this.printContextMenu.Text = "Print";
			//
			// scrollGraphAttributePanel
			//
			this.scrollGraphAttributePanel.BackColor = global::System.Drawing.Color.LightSteelBlue;
			this.scrollGraphAttributePanel.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.scrollGraphAttributePanel.Controls.Add(this.scrollGraphAttributePanelDoneButton);
			this.scrollGraphAttributePanel.Controls.Add(this.lineColorLabel);
			this.scrollGraphAttributePanel.Controls.Add(this.lineColorButton);
			this.scrollGraphAttributePanel.Controls.Add(this.attributePanelLabel);
			this.scrollGraphAttributePanel.Controls.Add(this.gridColorButton);
			this.scrollGraphAttributePanel.Controls.Add(this.scrollGraphAttributePanelCancelButton);
			this.scrollGraphAttributePanel.Controls.Add(this.scrollGraphAttributePanelOKButton);
			this.scrollGraphAttributePanel.Controls.Add(this.gridStyleComboBox);
			this.scrollGraphAttributePanel.Controls.Add(this.gridTypeComboBox);
			this.scrollGraphAttributePanel.Controls.Add(this.gridTypeLabel);
			this.scrollGraphAttributePanel.Controls.Add(this.gridStyleLabel);
			this.scrollGraphAttributePanel.Controls.Add(this.channelNameComboBox);
			this.scrollGraphAttributePanel.Location = new global::System.Drawing.Point(528, 128);
			this.scrollGraphAttributePanel.Name = "scrollGraphAttributePanel";
			this.scrollGraphAttributePanel.Size = new global::System.Drawing.Size(447, 168);
			this.scrollGraphAttributePanel.TabIndex = 6;
			this.scrollGraphAttributePanel.Visible = false;
			//
			// scrollGraphAttributePanelDoneButton
			//
			this.scrollGraphAttributePanelDoneButton.BackColor = System.Drawing.Color.Gainsboro;
			this.scrollGraphAttributePanelDoneButton.Location = new System.Drawing.Point(154, 128);
			this.scrollGraphAttributePanelDoneButton.Name = "scrollGraphAttributePanelDoneButton";
			this.scrollGraphAttributePanelDoneButton.Size = new System.Drawing.Size(134, 28);
			this.scrollGraphAttributePanelDoneButton.TabIndex = 21;
			this.scrollGraphAttributePanelDoneButton.Text = "Done when finished";
			this.scrollGraphAttributePanelDoneButton.UseVisualStyleBackColor = false;
			this.scrollGraphAttributePanelDoneButton.Click += new System.EventHandler(this.scrollGraphAttributePanelDoneButton_Click);
			//
			// lineColorLabel
			//
			this.lineColorLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold))), global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lineColorLabel.Location = new global::System.Drawing.Point(192, 40);
			this.lineColorLabel.Name = "lineColorLabel";
			this.lineColorLabel.Size = new global::System.Drawing.Size(72, 32);
			this.lineColorLabel.TabIndex = 20;
			this.lineColorLabel.Text = "Line\nColor";
			this.lineColorLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lineColorButton
			//
			this.lineColorButton.BackColor = System.Drawing.Color.Gainsboro;
			this.lineColorButton.Location = new global::System.Drawing.Point(272, 32);
			this.lineColorButton.Name = "lineColorButton";
			this.lineColorButton.Size = new global::System.Drawing.Size(72, 48);
			this.lineColorButton.TabIndex = 19;
			this.lineColorButton.UseVisualStyleBackColor = false;
			this.lineColorButton.Click += new System.EventHandler(this.lineColorButton_Click);
			//
			// attributePanelLabel
			//
			this.attributePanelLabel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold))), global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.attributePanelLabel.Location = new global::System.Drawing.Point(176, 8);
			this.attributePanelLabel.Name = "attributePanelLabel";
			this.attributePanelLabel.Size = new global::System.Drawing.Size(120, 23);
			this.attributePanelLabel.TabIndex = 18;
			this.attributePanelLabel.Text = "Graph Attributes";
			//
			// gridColorButton
			//
			this.gridColorButton.BackColor = System.Drawing.Color.LightGray;
			this.gridColorButton.Location = new global::System.Drawing.Point(8, 92);
			this.gridColorButton.Name = "gridColorButton";
			this.gridColorButton.Size = new global::System.Drawing.Size(24, 23);
			this.gridColorButton.TabIndex = 17;
			this.gridColorButton.UseVisualStyleBackColor = false;
			this.gridColorButton.Click += new System.EventHandler(this.gridColorButton_Click);
			//
			// scrollGraphAttributePanelCancelButton
			//
			this.scrollGraphAttributePanelCancelButton.BackColor = global::System.Drawing.Color.Gainsboro;
			this.scrollGraphAttributePanelCancelButton.Location = new global::System.Drawing.Point(298, 128);
			this.scrollGraphAttributePanelCancelButton.Name = "scrollGraphAttributePanelCancelButton";
			this.scrollGraphAttributePanelCancelButton.Size = new global::System.Drawing.Size(134, 28);
			this.scrollGraphAttributePanelCancelButton.TabIndex = 16;
			this.scrollGraphAttributePanelCancelButton.Text = "Cancel Changes";
			this.scrollGraphAttributePanelCancelButton.UseVisualStyleBackColor = false;
			this.scrollGraphAttributePanelCancelButton.Click += new global::System.EventHandler(this.scrollGraphAttributePanelCancelButton_Click);
			//
			// scrollGraphAttributePanelOKButton
			//
			this.scrollGraphAttributePanelOKButton.BackColor = System.Drawing.Color.Gainsboro;
			this.scrollGraphAttributePanelOKButton.Location = new global::System.Drawing.Point(10, 128);
			this.scrollGraphAttributePanelOKButton.Name = "scrollGraphAttributePanelOKButton";
			this.scrollGraphAttributePanelOKButton.Size = new global::System.Drawing.Size(134, 28);
			this.scrollGraphAttributePanelOKButton.TabIndex = 15;
			this.scrollGraphAttributePanelOKButton.Text = "Apply Changes";
			this.scrollGraphAttributePanelOKButton.UseVisualStyleBackColor = false;
			this.scrollGraphAttributePanelOKButton.Click += new global::System.EventHandler(this.scrollGraphAttributePanelOKButton_Click);
			//
			// gridStyleComboBox
			//
			this.gridStyleComboBox.Items.AddRange(new object[] { "Dashed", "DashDot", "DashDotDot", "Dotted", "Solid"});
			this.gridStyleComboBox.Location = new global::System.Drawing.Point(336, 92);
			this.gridStyleComboBox.Name = "gridStyleComboBox";
			this.gridStyleComboBox.Size = new global::System.Drawing.Size(104, 21);
			this.gridStyleComboBox.TabIndex = 14;
			this.gridStyleComboBox.Text = "Solid";
			//
			// gridTypeComboBox
			//
			this.gridTypeComboBox.Items.AddRange(new object[] { "Vertical Only", "Horizontal Only", "Both", "None"});
			this.gridTypeComboBox.Location = new global::System.Drawing.Point(120, 92);
			this.gridTypeComboBox.Name = "gridTypeComboBox";
			this.gridTypeComboBox.Size = new global::System.Drawing.Size(121, 21);
			this.gridTypeComboBox.TabIndex = 13;
			this.gridTypeComboBox.Text = "Both";
			//
			// gridTypeLabel
			//
			this.gridTypeLabel.Location = new global::System.Drawing.Point(40, 92);
			this.gridTypeLabel.Name = "gridTypeLabel";
			this.gridTypeLabel.Size = new global::System.Drawing.Size(72, 21);
			this.gridTypeLabel.TabIndex = 12;
			this.gridTypeLabel.Text = "Grid Type";
			this.gridTypeLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			//
			// gridStyleLabel
			//
			this.gridStyleLabel.Location = new global::System.Drawing.Point(256, 92);
			this.gridStyleLabel.Name = "gridStyleLabel";
			this.gridStyleLabel.Size = new global::System.Drawing.Size(72, 21);
			this.gridStyleLabel.TabIndex = 11;
			this.gridStyleLabel.Text = "Grid Style";
			this.gridStyleLabel.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			//
			// channelNameComboBox
			//
			this.channelNameComboBox.Location = new global::System.Drawing.Point(8, 48);
			this.channelNameComboBox.Name = "channelNameComboBox";
			this.channelNameComboBox.Size = new global::System.Drawing.Size(176, 21);
			this.channelNameComboBox.TabIndex = 0;
			this.channelNameComboBox.Text = "Channel 0";
			this.channelNameComboBox.TextChanged += new System.EventHandler(this.channelNameComboBox_TextChanged);
			//
			// downButton
			//
			this.downButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.downButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downButton.ForeColor = System.Drawing.Color.Black;
			this.downButton.Image = global::CaldeBex.Properties.Resources.minus8;
			this.downButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.downButton.Location = new global::System.Drawing.Point(496, 600);
			this.downButton.Name = "downButton";
			this.downButton.Size = new global::System.Drawing.Size(64, 16);
			this.downButton.TabIndex = 8;
			this.downButton.Text = "channel";
			this.downButton.UseVisualStyleBackColor = false;
			this.downButton.Click += new System.EventHandler(this.downButton_Click);
			//
			// upButton
			//
			this.upButton.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.upButton.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Regular))), global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upButton.ForeColor = System.Drawing.Color.Black;
			this.upButton.Image = global::CaldeBex.Properties.Resources.plus8;
			this.upButton.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.upButton.Location = new global::System.Drawing.Point(496, 584);
			this.upButton.Name = "upButton";
			this.upButton.Size = new global::System.Drawing.Size(64, 16);
			this.upButton.TabIndex = 7;
			this.upButton.Text = "channel";
			this.upButton.UseVisualStyleBackColor = false;
			this.upButton.Click += new System.EventHandler(this.upButton_Click);
			//
			// ScrollGraph
			//
			this.BackColor = global::System.Drawing.Color.LightGray;
			this.Controls.Add(this.downButton);
			this.Controls.Add(this.upButton);
			this.Controls.Add(this.scrollGraphAttributePanel);
			this.ForeColor = global::System.Drawing.Color.Black;
			this.Name = "ScrollGraph";
			this.Size = new global::System.Drawing.Size(984, 632);
			this.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.ScrollGraph_MouseDown);
			this.scrollGraphAttributePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		//EVENTHANDLERS!!!!!!!!!!!!
        
		//This is the timer that calculates the current time, gets the data passed to it from the DAQ
		//device, and then passes it to the process variables that the graph have declared.
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Reading, replaying, converting and pushing data all require startStop to be 0;
			// otherwise the tick only redraws. The order within is acquire, convert (method 0
			// only), push into ChanDat, and UpdateDraw at the end.
			if (startStop == 0)
			{

				/*
				 * Send the data from the process variables to the required graphs
				 *
				 */
				int i;
			
				if (thermo == true)
				{
					// Thermocouple mode hands the tick to getTempDisplay, which reads or replays
					// and redraws itself; UpdateDraw at the end of this method then runs a second
					// time on the same tick.
					getTempDisplay();
				}


				else if (thermo == false)
				{
					if (rawData == 1)
					{
						ChartCalendar currTime = new ChartCalendar();
						// Methods 1 and 3 only copy values already placed in
						// TormeTra.DataVal; method 2 requests each channel's value here
						// before copying it.
						switch (TormeTra.AcquisitionMethod)
						{
							// Method 0 reads each channel's raw count from the board with the
							// caller-set range. The counts are converted further down before any
							// process variable changes.
							case 0:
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
                                // Method 1 copies values straight into the process variables
                                // without scaling, skipping channels whose ID string is "0"; those
                                // keep their previous value. An AcquisitionMethod outside 0 to 3
                                // matches no case, so no channel changes on that tick.
                                for (int j = 0; j < 8; j++)
                                {
                                    if (TormeTra.ChannelIDString[j] != "0")
                                    {
                                        ChanDat[j].SetCurrentValue(TormeTra.DataVal[j]);
                                    }
                                }
                                break;
                            case 2:
								for(i = 0; i < 8;i++)
								{
									// Under method 2 a channel with ID 0 is neither requested nor
									// updated.
									if(TormeTra.ChannelID[i] != 0)
									{
										// The ref argument lets SendPID update TormeTra.DataVal[i]
										// before the next line copies it into the process
										// variable.
										TormeTra.SendPID(TormeTra.ChanID, TormeTra.ProtocolID, 1,
											(byte)TormeTra.ChannelID[i], TormeTra.DataValue,
											ref TormeTra.DataVal[i], TormeTra.EnglishNumeric);
										ChanDat[i].SetCurrentValue(TormeTra.DataVal[i]);
                                }
                                    
									else
									{
										data[i] = 0;						//data[] is initialized to zero in scrollgraph.cs
									}
                                   
								}
								break;

							case 3:
								// Method 3 behaves like method 1 for each channel: a nonzero ID
								// string copies the value unscaled; "0" leaves the channel
								// unchanged.
								for(i = 0; i < 8;i++)
								{
									if(TormeTra.ChannelIDString[i] != "0")
									{
										ChanDat[i].SetCurrentValue(TormeTra.DataVal[i]);
									}
									else
									{
										data[i] = 0;						//data[] is initialized to zero in scrollgraph.cs    
									}
								}
								break;
						}
					

                        
						//Only convert from hex code to value when direct connecting to instrument
						if (TormeTra.AcquisitionMethod == 0)
						{
							// The uncalibrated branch treats count 2048 as zero and 4095 as full
							// scale; its two steps reduce to MIN + (MAX − MIN) × (count − 2048) /
							// 2047. With the default limits, count 3072 gives convertVal ≈ 2048.5
							// and scaleData ≈ 3072, and count 4095 gives exactly 4095. This branch
							// does not clamp, so count 0 gives convertVal ≈ −4097 and scaleData 0,
							// below MIN.
							if (calibrated[0] == 0)
							{
								convertVal[0] = 4095 * (((double)DataVal[0] - 2048) / 2047.0);
								scaleData[0] = MIN[0] + (MAX[0] - MIN[0]) * ((double)convertVal[0] / 4095.0);

							}

								//This is the code for the user calibrated mode
							else if (calibrated[0] == 1)
							{
								// The calibrated branch maps scaledADcountMIN to MIN and
								// scaledADcountMAX to MAX linearly, then clamps. Example with
								// counts 1000 and 3000 and limits 0 and 100: count 2000 gives
								// convertVal 3000 × 0.5 = 1500 and scaleData 100 × 1500 / 3000 =
								// 50; count 3500 gives 125, clamped to 100. Equal nonzero count
								// endpoints make the double division return infinity, which the
								// clamps pull to a limit, or NaN at the endpoint itself, which
								// passes both clamps unchanged.
								convertVal[0] = scaledADcountMAX[0] * (((double)DataVal[0] - scaledADcountMIN[0]) / (scaledADcountMAX[0] - scaledADcountMIN[0]));
								scaleData[0] = MIN[0] + (MAX[0] - MIN[0]) * ((double)convertVal[0] / scaledADcountMAX[0]);
								if (scaleData[0] < MIN[0])
								{
									scaleData[0] = MIN[0];
								}
								if (scaleData[0] > MAX[0])
								{
									scaleData[0] = MAX[0];
								}
							}

							// Channels 1 to 7 repeat channel 0's two conversion branches with
							// their own index.
							if (calibrated[1] == 0)
							{
								convertVal[1] = 4095 * (((double)DataVal[1] - 2048) / 2047.0);
								scaleData[1] = MIN[1] + (MAX[1] - MIN[1]) * ((double)convertVal[1] / 4095.0);
							}

							else if (calibrated[1] == 1)
							{
								// The ushort subtraction in the denominator is done in int, so a
								// scaledADcountMAX below scaledADcountMIN gives a negative span
								// and a falling mapping, still from MIN at one endpoint to MAX at
								// the other, before the clamps.
								convertVal[1] = scaledADcountMAX[1] * (((double)DataVal[1] - scaledADcountMIN[1]) / (scaledADcountMAX[1] - scaledADcountMIN[1]));
								scaleData[1] = MIN[1] + (MAX[1] - MIN[1]) * ((double)convertVal[1] / scaledADcountMAX[1]);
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
								convertVal[2] = 4095 * (((double)DataVal[2] - 2048) / 2047.0);
								scaleData[2] = MIN[2] + (MAX[2] - MIN[2]) * ((double)convertVal[2] / 4095.0);
							}

							else if (calibrated[2] == 1)
							{
								convertVal[2] = scaledADcountMAX[2] * (((double)DataVal[2] - scaledADcountMIN[2]) / (scaledADcountMAX[2] - scaledADcountMIN[2]));
								scaleData[2] = MIN[2] + (MAX[2] - MIN[2]) * ((double)convertVal[2] / scaledADcountMAX[2]);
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
								convertVal[3] = 4095 * (((double)DataVal[3] - 2048) / 2047.0);
								scaleData[3] = MIN[3] + (MAX[3] - MIN[3]) * ((double)convertVal[3] / 4095.0);
							}

							else if (calibrated[3] == 1)
							{
								convertVal[3] = scaledADcountMAX[3] * (((double)DataVal[3] - scaledADcountMIN[3]) / (scaledADcountMAX[3] - scaledADcountMIN[3]));
								scaleData[3] = MIN[3] + (MAX[3] - MIN[3]) * ((double)convertVal[3] / scaledADcountMAX[3]);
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
								convertVal[4] = 4095 * (((double)DataVal[4] - 2048) / 2047.0);
								scaleData[4] = MIN[4] + (MAX[4] - MIN[4]) * ((double)convertVal[4] / 4095.0);
							}

							else if (calibrated[4] == 1)
							{
								convertVal[4] = scaledADcountMAX[4] * (((double)DataVal[4] - scaledADcountMIN[4]) / (scaledADcountMAX[4] - scaledADcountMIN[4]));
								scaleData[4] = MIN[4] + (MAX[4] - MIN[4]) * ((double)convertVal[4] / scaledADcountMAX[4]);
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
								convertVal[5] = 4095 * (((double)DataVal[5] - 2048) / 2047.0);
								scaleData[5] = MIN[5] + (MAX[5] - MIN[5]) * ((double)convertVal[5] / 4095.0);
							}

							else if (calibrated[5] == 1)
							{
								convertVal[5] = scaledADcountMAX[5] * (((double)DataVal[5] - scaledADcountMIN[5]) / (scaledADcountMAX[5] - scaledADcountMIN[5]));
								scaleData[5] = MIN[5] + (MAX[5] - MIN[5]) * ((double)convertVal[5] / scaledADcountMAX[5]);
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
								convertVal[6] = 4095 * (((double)DataVal[6] - 2048) / 2047.0);
								scaleData[6] = MIN[6] + (MAX[6] - MIN[6]) * ((double)convertVal[6] / 4095.0);
							}

							else if (calibrated[6] == 1)
							{
								convertVal[6] = scaledADcountMAX[6] * (((double)DataVal[6] - scaledADcountMIN[6]) / (scaledADcountMAX[6] - scaledADcountMIN[6]));
								scaleData[6] = MIN[6] + (MAX[6] - MIN[6]) * ((double)convertVal[6] / scaledADcountMAX[6]);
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
								convertVal[7] = 4095 * (((double)DataVal[7] - 2048) / 2047.0);
								scaleData[7] = MIN[7] + (MAX[7] - MIN[7]) * ((double)convertVal[7] / 4095.0);
							}

							else if (calibrated[7] == 1)
							{
								convertVal[7] = scaledADcountMAX[7] * (((double)DataVal[7] - scaledADcountMIN[7]) / (scaledADcountMAX[7] - scaledADcountMIN[7]));
								scaleData[7] = MIN[7] + (MAX[7] - MIN[7]) * ((double)convertVal[7] / scaledADcountMAX[7]);
								if (scaleData[7] < MIN[7])
								{
									scaleData[7] = MIN[7];
								}
								if (scaleData[7] > MAX[7])
								{
									scaleData[7] = MAX[7];
								}
							}
							// Only method 0 reaches this push; all eight channels are set even
							// when a channel has no graph, since able[] only controls building.
							ChanDat[0].SetCurrentValue(scaleData[0]);
                            ChanDat[1].SetCurrentValue(scaleData[1]);
                            ChanDat[2].SetCurrentValue(scaleData[2]);
                            ChanDat[3].SetCurrentValue(scaleData[3]);
                            ChanDat[4].SetCurrentValue(scaleData[4]);
                            ChanDat[5].SetCurrentValue(scaleData[5]);
                            ChanDat[6].SetCurrentValue(scaleData[6]);
							ChanDat[7].SetCurrentValue(scaleData[7]); 
						}
					}

					// Replay path. It only runs while rawData is 0, so on any tick at most one of
					// the live and replay branches runs.
					if (rawData == 0)
					{
						// Example with saveDataStopper 3 and stop starting at 0: ticks raise stop
						// to 1, 2 and 3. On the fourth tick stop equals 3, the timer is stopped,
						// stop resets to 0 and is raised to 1, and that tick still plays its
						// sample. Stopping only prevents later ticks.
						if (stop == saveDataStopper)
						{
							timer1.Stop();
							
							stop = 0;
						}
	
						// Raised on every replay tick, whether or not a sample is available below.
						stop++;
				
       				 /* This is stuff that is added to the buffer to show the previous values for X seconds,
					  * where X is determined by the user.
					  */
                 
		                IEnumerator rawEnumerator = savedRawDat0.GetEnumerator();
		                // Only queue 0 is tested for an item; the other seven are dequeued
		                // unconditionally, so each must hold an item whenever queue 0 does, or
		                // Dequeue throws InvalidOperationException.
		                if(rawEnumerator.MoveNext())
		                {
		                    double[] t = new double[8];

		                    // Dequeue followed at once by Enqueue rotates the queue: the oldest
		                    // sample is played and moved to the back, so a buffer of N samples
		                    // repeats every N ticks.
		                    t[0] = (double)savedRawDat0.Dequeue();
		                    savedRawDat0.Enqueue(t[0]);
		                    t[1] = (double)savedRawDat1.Dequeue();
		                    savedRawDat1.Enqueue(t[1]);
		                    t[2] = (double)savedRawDat2.Dequeue();
		                    savedRawDat2.Enqueue(t[2]);
		                    t[3] = (double)savedRawDat3.Dequeue();
		                    savedRawDat3.Enqueue(t[3]);
		                    t[4] = (double)savedRawDat4.Dequeue();
		                    savedRawDat4.Enqueue(t[4]);
		                    t[5] = (double)savedRawDat5.Dequeue();
		                    savedRawDat5.Enqueue(t[5]);
		                    t[6] = (double)savedRawDat6.Dequeue();
		                    savedRawDat6.Enqueue(t[6]);
		                    t[7] = (double)savedRawDat7.Dequeue();
		                    savedRawDat7.Enqueue(t[7]);

		                    // Under method 0 replayed samples are treated as raw counts and go
		                    // through the same conversions as live counts, clamps included.
		                    if (TormeTra.AcquisitionMethod == 0)
		                    {
		                        if (calibrated[0] == 0)
		                        {
		                            convertVal[0] = 4095 * (((double)t[0] - 2048) / 2047.0);
		                            scaleData[0] = MIN[0] + (MAX[0] - MIN[0]) * ((double)convertVal[0] / 4095.0);

		                        }

		                        //This is the code for the user calibrated mode
		                        else if (calibrated[0] == 1)
		                        {
		                            convertVal[0] = scaledADcountMAX[0] * (((double)t[0] - scaledADcountMIN[0]) / (scaledADcountMAX[0] - scaledADcountMIN[0]));
		                            scaleData[0] = MIN[0] + (MAX[0] - MIN[0]) * ((double)convertVal[0] / scaledADcountMAX[0]);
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
		                            convertVal[1] = 4095 * (((double)t[1] - 2048) / 2047.0);
		                            scaleData[1] = MIN[1] + (MAX[1] - MIN[1]) * ((double)convertVal[1] / 4095.0);
		                        }

		                        else if (calibrated[1] == 1)
		                        {
		                            convertVal[1] = scaledADcountMAX[1] * (((double)t[1] - scaledADcountMIN[1]) / (scaledADcountMAX[1] - scaledADcountMIN[1]));
		                            scaleData[1] = MIN[1] + (MAX[1] - MIN[1]) * ((double)convertVal[1] / scaledADcountMAX[1]);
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
		                            convertVal[2] = 4095 * (((double)t[2] - 2048) / 2047.0);
		                            scaleData[2] = MIN[2] + (MAX[2] - MIN[2]) * ((double)convertVal[2] / 4095.0);
		                        }

		                        else if (calibrated[2] == 1)
		                        {
		                            convertVal[2] = scaledADcountMAX[2] * (((double)t[2] - scaledADcountMIN[2]) / (scaledADcountMAX[2] - scaledADcountMIN[2]));
		                            scaleData[2] = MIN[2] + (MAX[2] - MIN[2]) * ((double)convertVal[2] / scaledADcountMAX[2]);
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
		                            convertVal[3] = 4095 * (((double)t[3] - 2048) / 2047.0);
		                            scaleData[3] = MIN[3] + (MAX[3] - MIN[3]) * ((double)convertVal[3] / 4095.0);
		                        }

		                        else if (calibrated[3] == 1)
		                        {
		                            convertVal[3] = scaledADcountMAX[3] * (((double)t[3] - scaledADcountMIN[3]) / (scaledADcountMAX[3] - scaledADcountMIN[3]));
		                            scaleData[3] = MIN[3] + (MAX[3] - MIN[3]) * ((double)convertVal[3] / scaledADcountMAX[3]);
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
		                            convertVal[4] = 4095 * (((double)t[4] - 2048) / 2047.0);
		                            scaleData[4] = MIN[4] + (MAX[4] - MIN[4]) * ((double)convertVal[4] / 4095.0);
		                        }

		                        else if (calibrated[4] == 1)
		                        {
		                            convertVal[4] = scaledADcountMAX[4] * (((double)t[4] - scaledADcountMIN[4]) / (scaledADcountMAX[4] - scaledADcountMIN[4]));
		                            scaleData[4] = MIN[4] + (MAX[4] - MIN[4]) * ((double)convertVal[4] / scaledADcountMAX[4]);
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
		                            convertVal[5] = 4095 * (((double)t[5] - 2048) / 2047.0);
		                            scaleData[5] = MIN[5] + (MAX[5] - MIN[5]) * ((double)convertVal[5] / 4095.0);
		                        }

		                        else if (calibrated[5] == 1)
		                        {
		                            convertVal[5] = scaledADcountMAX[5] * (((double)t[5] - scaledADcountMIN[5]) / (scaledADcountMAX[5] - scaledADcountMIN[5]));
		                            scaleData[5] = MIN[5] + (MAX[5] - MIN[5]) * ((double)convertVal[5] / scaledADcountMAX[5]);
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
		                            convertVal[6] = 4095 * (((double)t[6] - 2048) / 2047.0);
		                            scaleData[6] = MIN[6] + (MAX[6] - MIN[6]) * ((double)convertVal[6] / 4095.0);
		                        }

		                        else if (calibrated[6] == 1)
		                        {
		                            convertVal[6] = scaledADcountMAX[6] * (((double)t[6] - scaledADcountMIN[6]) / (scaledADcountMAX[6] - scaledADcountMIN[6]));
		                            scaleData[6] = MIN[6] + (MAX[6] - MIN[6]) * ((double)convertVal[6] / scaledADcountMAX[6]);
		                            if (scaleData[6] < MIN[6])
		                            {
		                                scaleData[6] = MIN[6];
		                            }
		                            if (scaleData[6] > MAX[6])
		                            {
		                                scaleData[6] = MAX[6];
		                            }
								}

								if(calibrated[7] == 0)
								{
									convertVal[7] = 4095 * (((double)t[7] - 2048) / 2047.0);
									scaleData[7] = MIN[7] + (MAX[7] - MIN[7]) * ((double)convertVal[7] / 4095.0);
								}

								else if(calibrated[7] == 1)
								{
									convertVal[7] = scaledADcountMAX[7] * (((double)t[7] - scaledADcountMIN[7]) / (scaledADcountMAX[7] - scaledADcountMIN[7]));
									scaleData[7] = MIN[7] + (MAX[7] - MIN[7]) * ((double)convertVal[7] / scaledADcountMAX[7]);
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
		                    else
		                    {
		                        // Under any other method the replayed value is passed on as
		                        // stored, without scaling or clamping.
		                        scaleData[0] = t[0];
		                        scaleData[1] = t[1];
		                        scaleData[2] = t[2];
		                        scaleData[3] = t[3];
		                        scaleData[4] = t[4];
		                        scaleData[5] = t[5];
		                        scaleData[6] = t[6];
		                        scaleData[7] = t[7];
		                    }
		                    // All eight process variables receive one replayed sample per
		                    // rotation.
		                    ChanDat[0].SetCurrentValue(scaleData[0]);
		                    ChanDat[1].SetCurrentValue(scaleData[1]);
		                    ChanDat[2].SetCurrentValue(scaleData[2]);
		                    ChanDat[3].SetCurrentValue(scaleData[3]);
		                    ChanDat[4].SetCurrentValue(scaleData[4]);
		                    ChanDat[5].SetCurrentValue(scaleData[5]);
		                    ChanDat[6].SetCurrentValue(scaleData[6]);
		                    ChanDat[7].SetCurrentValue(scaleData[7]);

						}
		             }
				}
			}
			// The redraw runs on every tick, including ticks where startStop blocked all data
			// handling.
			UpdateDraw();
		}

		private void start_stopButton_Click(object sender, System.EventArgs e)
		{
			
		}

		//Most of the functions of the menu items are self explanatory.  Look up the fine details
		//in the class that define the object.
		

		private void rawDataCotextMenu_Click(object sender, System.EventArgs e)
		{
			// Switches to live input and rebuilds the whole chart; with rawData 1 no start-time
			// text is added.
			rawData = 1;
			InitializeGraph();
		}

		/********************************************************************
		  Function Name: gridColorButton_Click
		  
		  Purpose: function to launch the color selection dialog for the grid color of the graph.
	   ********************************************************************/
		private void gridColorButton_Click(object sender, System.EventArgs e)
		{
			// A new dialog is created on each click, preset to the button's colour. Its result is
			// not checked, but a cancelled dialog still reports the preset colour, so the button
			// keeps it. The chosen colour reaches the chart only at the next build, and then for
			// every channel.
			scrollGraphColorDialog = new ColorDialog();
			scrollGraphColorDialog.AllowFullOpen = true;
			scrollGraphColorDialog.Color = gridColorButton.BackColor;
			scrollGraphColorDialog.ShowDialog();
			gridColorButton.BackColor = scrollGraphColorDialog.Color;

		}

		/********************************************************************
		  Function Name: attributesContextMenu_Click
		  
		  Purpose: button click to open the graph attribute panel so graph settings can be changed for a particular channel.
	   ********************************************************************/
		public void attributesContextMenu_Click(object sender, System.EventArgs e)
		{
			// In the combined layout the panel title is retitled and widened, since its settings
			// then concern the single chart. This handler never restores the split-layout title.
			if (combineGraph == 1)
			{
				this.attributePanelLabel.Text = "Graph Attributes for All Channels";
				this.attributePanelLabel.Location = new System.Drawing.Point(120, 8);
				this.attributePanelLabel.Size = new System.Drawing.Size(216, 23);
			}
			// Showing the panel does not load the selected channel's grid type or style into the
			// combos; they keep whatever text they last held.
			scrollGraphAttributePanel.Visible = true;
			scrollGraphAttributePanel.Enabled = true;

		}

		/********************************************************************
		  Function Name: scrollGraphAttributePanelCancelButton_Click
		  
		  Purpose: cancel button in the graph attributes panel to clost the panel.
	   ********************************************************************/
		private void scrollGraphAttributePanelCancelButton_Click(object sender, System.EventArgs e)
		{
			
			// Only hides the panel. Values picked in its controls remain there, but nothing
			// reaches the per-channel arrays, because only the OK handler copies them.
			scrollGraphAttributePanel.Visible = false;
			scrollGraphAttributePanel.Enabled = false;
		}

		/********************************************************************
		  Function Name: scrollGraphAttributePanelOKButton_Click
		  
		  Purpose: ok button in the graph attributes panel, to apply the new graph setup requirements to the graph
		  and to re-initialize the graph.
	   ********************************************************************/
		private void scrollGraphAttributePanelOKButton_Click(object sender, System.EventArgs e)
		{
			// The combo text picks which channel's entries are overwritten; if it matches no item,
			// no array changes but the chart is still rebuilt.
			if (this.channelNameComboBox.Text == this.channelNameComboBox.Items[0].ToString())
			{
				scrollGraphColor[0] = lineColorButton.BackColor;
				// IndexOf gives -1 for text not in the list, which the builders then handle as
				// described at the gridType field.
				gridType[0] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				gridStyle[0] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);

			}
			else if (this.channelNameComboBox.Text == this.channelNameComboBox.Items[1].ToString())
			{
				scrollGraphColor[1] = lineColorButton.BackColor;
				gridType[1] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				gridStyle[1] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);

			}

			else if (this.channelNameComboBox.Text == this.channelNameComboBox.Items[2].ToString())
			{
				scrollGraphColor[2] = lineColorButton.BackColor;
				gridType[2] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				gridStyle[2] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);

			}

			else if (this.channelNameComboBox.Text == this.channelNameComboBox.Items[3].ToString())
			{
				scrollGraphColor[3] = lineColorButton.BackColor;
				gridType[3] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				gridStyle[3] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);

			}

			else if (this.channelNameComboBox.Text == this.channelNameComboBox.Items[4].ToString())
			{
				scrollGraphColor[4] = lineColorButton.BackColor;
				gridType[4] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				gridStyle[4] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);

			}

			else if (this.channelNameComboBox.Text == this.channelNameComboBox.Items[5].ToString())
			{
				scrollGraphColor[5] = lineColorButton.BackColor;
				gridType[5] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				gridStyle[5] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);

			}

			else if (this.channelNameComboBox.Text == this.channelNameComboBox.Items[6].ToString())
			{
				scrollGraphColor[6] = lineColorButton.BackColor;
				gridType[6] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				gridStyle[6] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}

			else if (this.channelNameComboBox.Text == this.channelNameComboBox.Items[7].ToString())
			{
				scrollGraphColor[7] = lineColorButton.BackColor;
				gridType[7] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				gridStyle[7] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}

			// Rebuilding recreates every process variable and the board object, so each channel
			// starts again from currentDataValue. The panel stays open for further edits.
			InitializeGraph();
		}

		/********************************************************************
		 *	Function Name: ScrollGraph_MouseDown
		 *	Purpose: This function will take the mouse location and when the mouse location is clicked on a certain
		 *	portion of the eventpassed into the function, it will move to the next graph so to alter the attributes
		 *	of all the graphs.
		 *	Parameters: object sender, MouseEventArgs e
		 *
		 *	Function Type: void
		 ********************************************************************/
		private void ScrollGraph_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The hit boxes are fixed pixel rectangles matching the split layout at 984 by 632: x
			// 88 to 504 is the left column and 554 to 970 the right, in four 120-pixel bands
			// starting at y 0, 160, 320 and 480. A click at (300, 200) selects channel 2. Points
			// on borders or in gaps select nothing, and the combined layout ignores clicks.
			mouseLocation[0] = e.X;
			mouseLocation[1] = e.Y;
			if (combineGraph == 0)
			{
				if(mouseLocation[0] > 88 && mouseLocation[0] < 504 && mouseLocation[1] > 0 && mouseLocation[1] < 120)
				{
					// Setting the combo text raises TextChanged, which already loads this colour;
					// the assignment that follows sets the same value again.
					this.channelNameComboBox.Text = this.channelNameComboBox.Items[0].ToString();
					this.lineColorButton.BackColor = scrollGraphColor[0];
				}

				else if(mouseLocation[0] > 554 && mouseLocation[0] < 970 && mouseLocation[1] > 0 && mouseLocation[1] < 120)
				{
					this.channelNameComboBox.Text = this.channelNameComboBox.Items[1].ToString();
					this.lineColorButton.BackColor = scrollGraphColor[1];
											
				}

				else if(mouseLocation[0] > 88 && mouseLocation[0] < 504 && mouseLocation[1] > 160 && mouseLocation[1] < 280)
				{
					this.channelNameComboBox.Text = this.channelNameComboBox.Items[2].ToString();
					this.lineColorButton.BackColor = scrollGraphColor[2];
											
				}

				else if(mouseLocation[0] > 554 && mouseLocation[0] < 970 && mouseLocation[1] > 160 && mouseLocation[1] < 280)
				{
					this.channelNameComboBox.Text = this.channelNameComboBox.Items[3].ToString();
					this.lineColorButton.BackColor = scrollGraphColor[3];
											
				}

				else if(mouseLocation[0] > 88 && mouseLocation[0] < 504 && mouseLocation[1] > 320 && mouseLocation[1] < 440)
				{
					this.channelNameComboBox.Text = this.channelNameComboBox.Items[4].ToString();
					this.lineColorButton.BackColor = scrollGraphColor[4];
											
				}

				else if(mouseLocation[0] > 554 && mouseLocation[0] < 970 && mouseLocation[1] > 320 && mouseLocation[1] < 440)
				{
					this.channelNameComboBox.Text = this.channelNameComboBox.Items[5].ToString();
					this.lineColorButton.BackColor = scrollGraphColor[5];
											
				}

				else if(mouseLocation[0] > 88 && mouseLocation[0] < 504 && mouseLocation[1] > 480 && mouseLocation[1] < 600)
				{
					this.channelNameComboBox.Text = this.channelNameComboBox.Items[6].ToString();
					this.lineColorButton.BackColor = scrollGraphColor[6];
											
				}

				else if(mouseLocation[0] > 554 && mouseLocation[0] < 970 && mouseLocation[1] > 480 && mouseLocation[1] < 600)
				{
					this.channelNameComboBox.Text = this.channelNameComboBox.Items[7].ToString();
					this.lineColorButton.BackColor = scrollGraphColor[7];
											
				}
			}
		}

		/********************************************************************
		  Function Name: lineColorButton_Click
		  
		  Purpose: Function to launch the color selection dialog for the channel that
		  is having the graph setup changed to it.
	   ********************************************************************/
		private void lineColorButton_Click(object sender, System.EventArgs e)
		{
			// Works like the grid colour dialog, but only changes the button; the channel's
			// scrollGraphColor entry is written by the OK handler.
			scrollGraphColorDialog = new ColorDialog();
			scrollGraphColorDialog.AllowFullOpen = true;
			scrollGraphColorDialog.Color = lineColorButton.BackColor;
			scrollGraphColorDialog.ShowDialog();
			lineColorButton.BackColor = scrollGraphColorDialog.Color;

		}

		/********************************************************************
		  Function Name: scrollGraphAttributePanelDoneButton_Click
		  
		  Purpose: Done button to close the attribute panel 
	   ********************************************************************/
		private void scrollGraphAttributePanelDoneButton_Click(object sender, System.EventArgs e)
		{
			// Same effect as Cancel: hides and disables the panel without applying anything.
			scrollGraphAttributePanel.Enabled = false;
			scrollGraphAttributePanel.Visible = false;

		}

		/********************************************************************
		  Function Name: channelNameComboBox_TextChanged
		  
		  Purpose: Function to keep track of what channel is selected for graph attribute change.
	   ********************************************************************/
		private void channelNameComboBox_TextChanged(object sender, System.EventArgs e)
		{
			// IndexOf returns -1 for typed text that is not one of the items; the button then
			// keeps its current colour.
			int channelIndex = this.channelNameComboBox.Items.IndexOf(this.channelNameComboBox.Text);
			if (channelIndex >= 0)
			{
				this.lineColorButton.BackColor = scrollGraphColor[channelIndex];
			}
		}

		/********************************************************************
		  Function Name: upButton_Click
		  
		  Purpose: Up button to increment the graph view to go to next channel setup.
	   ********************************************************************/

		private void upButton_Click(object sender, System.EventArgs e)
		{
			// Steps to the next channel and wraps from 7 to 0. Example: at 6 the test passes and
			// the level becomes 7; at 7 it fails and the level becomes 0.
			if (channelLevel <= 6)
			{
				channelLevel++;
				this.channelNameComboBox.Text = this.channelNameComboBox.Items[channelLevel].ToString();
			}

			else
			{
				// The wrap also reaches this branch for any value above 7.
				channelLevel = 0;
				this.channelNameComboBox.Text = this.channelNameComboBox.Items[channelLevel].ToString();
			}




			// Builds only the chosen channel, ignoring able[] and tempChanSelected. In the
			// combined layout, where these buttons are visible, each builder clears the chart
			// first, so the view switches to that channel alone.
			switch(channelLevel)
			{
				case 0:
					InitializeScrollGraph0();
					break;

				case 1:
					InitializeScrollGraph1();
					break;

				case 2:
					InitializeScrollGraph2();
					break;

				case 3:
					InitializeScrollGraph3();
					break;

				case 4:
					InitializeScrollGraph4();
					break;

				case 5:
					InitializeScrollGraph5();
					break;

				case 6:
					InitializeScrollGraph6();
					break;

				case 7:
					InitializeScrollGraph7();
					break;
			}

			// The builder's clear also removed the start-time text, so replay mode adds it again
			// at the combined-layout position.
			if (rawData == 0)
			{
				startTimeStamp = new ChartText(pTransform1, font8, startTimeStampString, .005, 1, 3);
				chartVu.AddChartObject(startTimeStamp);
			}
		}
		/********************************************************************
		  Function Name: downButton_Click
		  
		  Purpose: Down button to decrement the graph view to go to next channel setup.
	   ********************************************************************/
		private void downButton_Click(object sender, System.EventArgs e)
		{
			

			// Steps to the previous channel and wraps from 0 to 7. Example: at 1 the level becomes
			// 0; at 0 the test fails and it becomes 7.
			if (channelLevel >= 1)
			{
				channelLevel--;
				this.channelNameComboBox.Text = this.channelNameComboBox.Items[channelLevel].ToString();
			}

			else
			{
				// Any value below 1, including negatives, wraps to channel 7.
				channelLevel = 7;
				this.channelNameComboBox.Text = this.channelNameComboBox.Items[channelLevel].ToString();
			}

			// Same dispatch as upButton_Click: only the chosen channel is built.
			switch(channelLevel)
			{
				case 0:
					InitializeScrollGraph0();
					break;

				case 1:
					InitializeScrollGraph1();
					break;

				case 2:
					InitializeScrollGraph2();
					break;

				case 3:
					InitializeScrollGraph3();
					break;

				case 4:
					InitializeScrollGraph4();
					break;

				case 5:
					InitializeScrollGraph5();
					break;

				case 6:
					InitializeScrollGraph6();
					break;

				case 7:
					InitializeScrollGraph7();
					break;
			}

			// Adds the start-time text again after the builder has cleared the list.
			if (rawData == 0)
			{
				startTimeStamp = new ChartText(pTransform1, font8, startTimeStampString, .005, 1, 3);
				chartVu.AddChartObject(startTimeStamp);
			}
		}
		/*********************************************************************
				  Function Name: PageSetup
				  Purpose: Invokes the page setup dialog box so the user
				  can modify settings for the currently selected printer.
				 Parameters: object sender, EventArgs e
				 Function Type: void
				*********************************************************************/
		public void PageSetup(System.Object sender, System.EventArgs e)
		{
			// Creates the print helper for this control on first use; later calls rebind it to
			// this control before showing page setup.
			if (printobj == null)
			{
				printobj = new ChartPrint(this);
			}
				else
				{
					printobj.PrintChartView = ((com.quinncurtis.chart2dnet.ChartView)(this));
				}

			printobj.PageSetupItem(sender, e);
		}

		/*********************************************************************
			Function Name: PrintPreview
			Purpose: Prints this instance using a PrintPreviewDialog.
			Parameters: object sender, EventArgs e
			Function Type: void
		*********************************************************************/
		public void PrintPreview(System.Object sender, System.EventArgs e)
		{
			// Same lazy creation or rebinding, then the print preview.
			if (printobj == null)
			{
				printobj = new ChartPrint(this);
			}
			else
			{
				printobj.PrintChartView = ((com.quinncurtis.chart2dnet.ChartView)(this));
			}

			printobj.PrintPreviewItem(sender, e);

		}
		
		/*********************************************************************
		  Function Name: PrinterSetup
		  Purpose: Prints this instance using a PrintDialog class.
		  Parameters: object sender, EventArgs e
		  Function Type: void
		 *********************************************************************/
		public void PrinterSetup(System.Object sender, System.EventArgs e)
		{
			// Same lazy creation or rebinding, then the print dialog.
			if (printobj == null)
			{
				printobj = new ChartPrint(this);
			}
			else
			{
				printobj.PrintChartView = ((com.quinncurtis.chart2dnet.ChartView)(this));
			}

			// The print dialog runs through the shared helper, so settings chosen here carry over
			// to later print calls.
			printobj.DoPrintDialog();

		}

		/*********************************************************************
		  Function Name: PrintPage
		  Purpose: Prints a single page from a PrintDocument.
		  Parameters: object sender, EventArgs e
		  Function Type: void
		 ********************************************************************/
		public void PrintPage(System.Object sender, System.EventArgs e)
		{
			// On first use the print dialog is shown before the page is printed; on later calls
			// the helper is only rebound.
			if (printobj == null)
			{
				printobj = new ChartPrint(this);
				printobj.DoPrintDialog();
			}
			else
			{
				printobj.PrintChartView = ((com.quinncurtis.chart2dnet.ChartView)(this));
			}

			printobj.DocPrintPage(sender, e);

		}

		public void checkResolution()
		{
			// Queries the working area of the screen containing the empty rectangle at the origin.
			// The branches test an exact width and a maximum height in order; for example, a 1280
			// by 984 area fails the 800 test and matches the 1024 one.
			rect.Width = System.Windows.Forms.Screen.GetWorkingArea(rect).Width;
			rect.Height = System.Windows.Forms.Screen.GetWorkingArea(rect).Height;

			// Every branch sets the same control size and layout fractions; only the positions of
			// the up and down buttons differ.
			if(rect.Width == 1024 && rect.Height <= 768)
			{
				this.Size = new System.Drawing.Size(984, 632);
				this.upButton.Location = new System.Drawing.Point(496, 584);
				this.downButton.Location = new System.Drawing.Point(496, 600);
				
				// Layout fractions: columns .135 to .50 and .59 to .95, and four rows spaced .25
				// apart (.01 to .15, .26 to .40, .51 to .65, .76 to .90). The builders read them
				// at every build.
				coorX1[0] = .135;
				coorX1[1] = .59;
				coorY1[0] = .01;
				coorY1[1] = .26;
				coorY1[2] = .51;
				coorY1[3] = .76;
				coorX2[0] = .50;
				coorX2[1] = .95;
				coorY2[0] = .15;
				coorY2[1] = .40;
				coorY2[2] = .65;
				coorY2[3] = .90;
				// Combined layout area: x from .135 to the builders' fixed .95, and y from their
				// fixed .02 to .85.
				coorX1Combine = .135;
				coorY2Combine = .85;
			}

			else if(rect.Width == 1280 && rect.Height <= 800)
			{
				this.Size = new System.Drawing.Size(984, 632);
				// Button positions for a 1280-wide area up to 800 high.
				this.upButton.Location = new System.Drawing.Point(650, 584);
				this.downButton.Location = new System.Drawing.Point(650, 600);
				
				coorX1[0] = .135;
				coorX1[1] = .59;
				coorY1[0] = .01;
				coorY1[1] = .26;
				coorY1[2] = .51;
				coorY1[3] = .76;
				coorX2[0] = .50;
				coorX2[1] = .95;
				coorY2[0] = .15;
				coorY2[1] = .40;
				coorY2[2] = .65;
				coorY2[3] = .90;
				coorX1Combine = .135;
				coorY2Combine = .85;
			}

			else if(rect.Width == 1280 && rect.Height <= 1024)
			{
				this.Size = new System.Drawing.Size(984, 632);
				this.upButton.Location = new System.Drawing.Point(650, 794);
				this.downButton.Location = new System.Drawing.Point(650, 810);
				
				coorX1[0] = .135;
				coorX1[1] = .59;
				coorY1[0] = .01;
				coorY1[1] = .26;
				coorY1[2] = .51;
				coorY1[3] = .76;
				coorX2[0] = .50;
				coorX2[1] = .95;
				coorY2[0] = .15;
				coorY2[1] = .40;
				coorY2[2] = .65;
				coorY2[3] = .90;
				coorX1Combine = .135;
				coorY2Combine = .85;
			}

			else if(rect.Width == 1400 && rect.Height <= 1050)
			{
				this.Size = new System.Drawing.Size(984, 632);
				this.upButton.Location = new System.Drawing.Point(700, 834);
				this.downButton.Location = new System.Drawing.Point(700, 850);
				
				coorX1[0] = .135;
				coorX1[1] = .59;
				coorY1[0] = .01;
				coorY1[1] = .26;
				coorY1[2] = .51;
				coorY1[3] = .76;
				coorX2[0] = .50;
				coorX2[1] = .95;
				coorY2[0] = .15;
				coorY2[1] = .40;
				coorY2[2] = .65;
				coorY2[3] = .90;
				coorX1Combine = .135;
				coorY2Combine = .85;
			}

			else
			{
				// Any working area not matched above falls back to the same values as the 1024
				// case.
				this.Size = new System.Drawing.Size(984, 632);
				this.upButton.Location = new System.Drawing.Point(496, 584);
				this.downButton.Location = new System.Drawing.Point(496, 600);

				coorX1[0] = .135;
				coorX1[1] = .59;
				coorY1[0] = .01;
				coorY1[1] = .26;
				coorY1[2] = .51;
				coorY1[3] = .76;
				coorX2[0] = .50;
				coorX2[1] = .95;
				coorY2[0] = .15;
				coorY2[1] = .40;
				coorY2[2] = .65;
				coorY2[3] = .90;
				coorX1Combine = .135;
				coorY2Combine = .85;
			}
		}

		public void setTimer()
		{
			// Applies timerInterval in milliseconds; changing the field alone does not affect the
			// running timer.
			timer1.Interval = timerInterval;
		}

		public void getTempDisplay()
		{
			// Live thermocouple reading. For each selected channel the two formula steps cancel:
			// convertVal = MAX × (T − MIN) / (MAX − MIN) and scaleData = MIN + (MAX − MIN) ×
			// convertVal / MAX = T, then clamped to MIN..MAX. Example with MIN 0, MAX 200 and T
			// 72.5: convertVal 72.5, scaleData 72.5. With the default limits any reading below
			// 2048 is shown as 2048.
			if(rawData == 1)
			{
				if(tempChanSelected[0] == true)
				{
					// Reads channel 0 in scaleType units with no filtering; the value arrives
					// through getTempValue.
					DaqBoard.TIn(0, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
					themalDataVal[0] = getTempValue;
					// MAX equal to 0 or to MIN makes these divisions produce infinity or NaN in
					// double arithmetic, and a NaN passes both clamps.
					convertVal[0] = MAX[0] * ((themalDataVal[0] - MIN[0])/(MAX[0] - MIN[0]));
							scaleData[0] = MIN[0] + (MAX[0] - MIN[0]) * (convertVal[0] / MAX[0]);
		
							if (scaleData[0] < MIN[0])
							{
								scaleData[0] = MIN[0];
							}
							if (scaleData[0] > MAX[0])
							{
								scaleData[0] = MAX[0];
							}
				}	
				if(tempChanSelected[1] == true)
				{
					DaqBoard.TIn(1, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
					themalDataVal[1] = getTempValue;
					convertVal[1] = MAX[1] * ((themalDataVal[1] - MIN[1])/(MAX[1] - MIN[1]));
					scaleData[1] = MIN[1] + (MAX[1] - MIN[1]) * (convertVal[1] / MAX[1]);
		
							if (scaleData[1] < MIN[1])
							{
								scaleData[1] = MIN[1];
							}
							if (scaleData[1] > MAX[1])
							{
								scaleData[1] = MAX[1];
							}
				}	
				if(tempChanSelected[2] == true)
				{
					DaqBoard.TIn(2, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
					themalDataVal[2] = getTempValue;
					convertVal[2] = MAX[2] * ((themalDataVal[2] - MIN[2])/(MAX[2] - MIN[2]));
					scaleData[2] = MIN[2] + (MAX[2] - MIN[2]) * (convertVal[2] / MAX[2]);
		
					if (scaleData[2] < MIN[2])
					{
						scaleData[2] = MIN[2];
					}
					if (scaleData[2] > MAX[2])
					{
						scaleData[2] = MAX[2];
					}
				}	
				if(tempChanSelected[3] == true)
				{
					DaqBoard.TIn(3, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
					themalDataVal[3] = getTempValue;
					convertVal[3] = MAX[3] * ((themalDataVal[3] - MIN[3])/(MAX[3] - MIN[3]));
					scaleData[3] = MIN[3] + (MAX[3] - MIN[3]) * (convertVal[3] / MAX[3]);
		
					if (scaleData[3] < MIN[3])
					{
						scaleData[3] = MIN[3];
					}
					if (scaleData[3] > MAX[3])
					{
						scaleData[3] = MAX[3];
					}
				}	
				if(tempChanSelected[4] == true)
				{
					DaqBoard.TIn(4, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
					themalDataVal[4] = getTempValue;
					convertVal[4] = MAX[4] * ((themalDataVal[4] - MIN[4])/(MAX[4] - MIN[4]));
					scaleData[4] = MIN[4] + (MAX[4] - MIN[4]) * (convertVal[4] / MAX[4]);
		
					if (scaleData[4] < MIN[4])
					{
						scaleData[4] = MIN[4];
					}
					if (scaleData[4] > MAX[4])
					{
						scaleData[4] = MAX[4];
					}
				}	
				if(tempChanSelected[5] == true)
				{
					DaqBoard.TIn(5, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
					themalDataVal[5] = getTempValue;
					convertVal[5] = MAX[5] * ((themalDataVal[5] - MIN[5])/(MAX[5] - MIN[5]));
					scaleData[5] = MIN[5] + (MAX[5] - MIN[5]) * (convertVal[5] / MAX[5]);
		
					if (scaleData[5] < MIN[5])
					{
						scaleData[5] = MIN[5];
					}
					if (scaleData[5] > MAX[5])
					{
						scaleData[5] = MAX[5];
					}
				}	
				if(tempChanSelected[6] == true)
				{
					DaqBoard.TIn(6, scaleType, out getTempValue, ThermocoupleOptions.NoFilter);
					themalDataVal[6] = getTempValue;
					convertVal[6] = MAX[6] * ((themalDataVal[6] - MIN[6])/(MAX[6] - MIN[6]));
					scaleData[6] = MIN[6] + (MAX[6] - MIN[6]) * (convertVal[6] / MAX[6]);
		
					if (scaleData[6] < MIN[6])
					{
						scaleData[6] = MIN[6];
					}
					if (scaleData[6] > MAX[6])
					{
						scaleData[6] = MAX[6];
					}
				}	
				if(tempChanSelected[7] == true)
				{
					DaqBoard.TIn(7, scaleType,out getTempValue, ThermocoupleOptions.NoFilter);
					themalDataVal[7] = getTempValue;
					convertVal[7] = MAX[7] * ((themalDataVal[7] - MIN[7])/(MAX[7] - MIN[7]));
					scaleData[7] = MIN[7] + (MAX[7] - MIN[7]) * (convertVal[7] / MAX[7]);
		
					if (scaleData[7] < MIN[7])
					{
						scaleData[7] = MIN[7];
					}
					if (scaleData[7] > MAX[7])
					{
						scaleData[7] = MAX[7];
					}
				}	
				// All eight process variables are set, so unselected channels are fed their last
				// scaleData, possibly a value left by another mode.
				ChanDat[0].SetCurrentValue(scaleData[0]);
				ChanDat[1].SetCurrentValue(scaleData[1]);
				ChanDat[2].SetCurrentValue(scaleData[2]);
				ChanDat[3].SetCurrentValue(scaleData[3]);
				ChanDat[4].SetCurrentValue(scaleData[4]);
				ChanDat[5].SetCurrentValue(scaleData[5]);
				ChanDat[6].SetCurrentValue(scaleData[6]);
				ChanDat[7].SetCurrentValue(scaleData[7]);			
				// Redraws here; timer1_Tick redraws once more after this returns.
				UpdateDraw();
			}
			// Thermocouple replay uses the same stop counter and queue rotation as timer1_Tick,
			// but shows the stored values unscaled and unclamped.
			if(rawData == 0)
			{
				// With saveDataStopper at its default -1 this never matches, so replay keeps
				// looping.
				if (stop == saveDataStopper)
				{
					timer1.Stop();
							
					stop = 0;
				}
	
				stop++;
				
       			 // Only queue 0 is checked before all eight are dequeued; the other queues need an
       			 // item whenever it has one.
       			 IEnumerator e = savedRawDat0.GetEnumerator();
                if(e.MoveNext())
                {
                    // Each value is moved from the head to the tail of its queue, so the buffer
                    // repeats.
                    themalDataVal[0] = (double)savedRawDat0.Dequeue();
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
                    // Replayed temperatures skip the MIN and MAX clamps applied to live readings.
                    scaleData[0] = themalDataVal[0];
                    scaleData[1] = themalDataVal[1];
                    scaleData[2] = themalDataVal[2];
                    scaleData[3] = themalDataVal[3];
                    scaleData[4] = themalDataVal[4];
                    scaleData[5] = themalDataVal[5];
                    scaleData[6] = themalDataVal[6];
                    scaleData[7] = themalDataVal[7];
                    ChanDat[0].SetCurrentValue(scaleData[0]);
                    ChanDat[1].SetCurrentValue(scaleData[1]);
                    ChanDat[2].SetCurrentValue(scaleData[2]);
                    ChanDat[3].SetCurrentValue(scaleData[3]);
                    ChanDat[4].SetCurrentValue(scaleData[4]);
                    ChanDat[5].SetCurrentValue(scaleData[5]);
                    ChanDat[6].SetCurrentValue(scaleData[6]);
					ChanDat[7].SetCurrentValue(scaleData[7]);
					// The redraw here only happens when a sample was replayed; with queue 0 empty
					// the chart waits for the redraw at the end of timer1_Tick.
					UpdateDraw();

                }
			}
		}
	}

}
