/*
 * Draws eight channels as coloured lines on one scrolling time chart, each channel with its own
 * y-axis. The values come from live analog or temperature readings, from values held in TormeTra,
 * or from saved data replayed out of queues. The constructor builds the controls and picks a
 * layout from the screen's working area. InitializeGraph then creates the board object and the
 * eight process variables and rebuilds every chart object, and it must run before timer1 acquires
 * anything. Each timer1 tick, once startStop is 0, fills scaleData through the path chosen by
 * thermo, rawData and TormeTra.AcquisitionMethod, pushes it into the process variables and
 * redraws. The attribute panel and the up/down buttons change per-channel colours and grid
 * settings, which show only after another InitializeGraph, and the print methods share one
 * ChartPrint created on first use.
 */
using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using com.quinncurtis.chart2dnet;
using com.quinncurtis.rtgraphnet;
using MccDaq;

namespace CaldeBex {
	/// <summary>
	/// Derives from the chart library's ChartView, so the control itself is the drawing surface:
	/// chartVu is set to this, and every axis, grid and plot is added to it.
	/// </summary>
	public class CombineScrollGraph : com.quinncurtis.chart2dnet.ChartView {

		/// <summary>
		/// When true, timer1_Tick hands every acquiring tick to getTempDisplay instead of the
		/// analog-input, TormeTra or replay paths below it.
		/// </summary>
		public bool thermo;
		/// <summary>
		/// Out buffer reused by each DaqBoard.TIn call; it is copied into themalDataVal straight
		/// away, so it only ever holds the last reading taken.
		/// </summary>
		float getTempValue;
		/// <summary>
		/// Per-channel temperatures: the last live reading, or in replay mode the value taken from
		/// the saved queues before it is copied into scaleData.
		/// </summary>
		double[] themalDataVal = new double[8];
		
		//==========================================================================
		//86195

		public string whatScale; 	//EnData or MetData
		
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Board number handed to the MccBoard constructor in InitializeGraph; a change takes
		/// effect only at the next rebuild.
		/// </summary>
		public int boardNum = 0;
		/// <summary>
		/// Index into gridType and gridStyle used when the grid is built; nothing in this class
		/// assigns it, so the grid always follows the settings stored for the first channel.
		/// </summary>
		int whatGraph = 0;						//scrollgraph#
		/// <summary>
		/// Created anew on every InitializeGraph call; the M1 and temperature paths read through
		/// it, so that call must have run before a tick takes either path.
		/// </summary>
		MccDaq.MccBoard DaqBoard;
		/// <summary>
		/// Temperature unit passed to every TIn call in getTempDisplay.
		/// </summary>
		public MccDaq.TempScale scaleType = MccDaq.TempScale.Fahrenheit;
		/// <summary>
		/// Input range passed to every AIn call in the M1 path; it holds the enum's default value
		/// unless a caller assigns it.
		/// </summary>
		public MccDaq.Range range;
		
		public SaveFileDialog saveData;
		public OpenFileDialog openData;
		public OpenFileDialog[] openOverlayData = new OpenFileDialog[3];
		public Stream stream;
		public Stream saveStream;
		public BinaryWriter saveWriter;
		public DialogResult dataButtonClick;
		public DialogResult parButtonClick;
		public OpenFileDialog openDlg;
		
		/// <summary>
		/// Channel index 0..7 stepped by upButton and downButton, wrapping at both ends, and used
		/// to pick the item shown in channelNameComboBox.
		/// </summary>
		int channelLevel = 0;
		/// <summary>
		/// Tick counter for replay, shared by the analog and temperature replay paths; it is
		/// compared with saveDataStopper to halt timer1.
		/// </summary>
		public int stop = 0;
		/// <summary>
		/// Per-channel flags checked by getTempDisplay; only channels set to true are read with
		/// TIn, and the rest keep their previous scaleData.
		/// </summary>
		public bool[] tempChanSelected = new bool[8];
		public bool[] able = new bool[]{true, true, true, true, true, true, true, true};	//able to be set off for scrollgraph field..85126
		
		int [] mouseLocation = new int [2] {0,0};	//used to get mouse location value on screen..85127

		/// <summary>
		/// Intermediate per-channel value between the raw reading and scaleData; it is rewritten on
		/// each conversion.
		/// </summary>
		double[] convertVal = new double[8];		//used for displaying raw data..85132
		/// <summary>
		/// Input endpoints of the calibrated mapping: when calibrated[i] is 1, a reading equal to
		/// scaledADcountMIN[i] maps to MIN[i] and one equal to scaledADcountMAX[i] maps to MAX[i].
		/// </summary>
		public ushort[] scaledADcountMIN = new ushort[]{2048, 2048, 2048, 2048, 2048, 2048, 2048, 2048};  	//used for displaying raw data..85132
		public ushort[] scaledADcountMAX = new ushort[]{4095, 4095, 4095, 4095, 4095, 4095, 4095, 4095};	//used for displaying raw data..85132
		/// <summary>
		/// Per-channel mapping choice for M1 and its replay: 0 uses the fixed 2048..4095 mapping, 1
		/// uses the scaledADcount endpoints, and any other value leaves scaleData unconverted.
		/// </summary>
		public int[] calibrated = new int[8];		//used for displaying raw data..85132
		
		TimeAxis xaxis;
		LinearAxis yaxis;
		
		Color[] gridColor = new Color[8];			//used for scroll graph attributes..85144
		/// <summary>
		/// Per-channel grid settings stored by the OK button. gridType is the item index in
		/// gridTypeComboBox (0 Major, 1 Minor, 2 Both, 3 None), and gridStyle the index in
		/// gridStyleComboBox (0 Dash up to 4 Solid).
		/// </summary>
		int[] gridType = new int[8];				//used for scroll graph attributes..85144
		int[] gridStyle = new int[8];				//used for scroll graph attributes..85144
		
		/// <summary>
		/// These are the values handed to the process variables on each tick; a channel that a path
		/// leaves untouched is plotted again at its old value.
		/// </summary>
		double[] scaleData = new double[8];					//used to scale all channel daq data..85148
		public Color[] scrollGraphColor = new Color[]		//used to user select colors in the scroll graph panel..85144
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
		
		/// <summary>
		/// Line attributes for the eight data lines, rebuilt from scrollGraphColor on every chart
		/// rebuild, so a colour change shows only after InitializeGraph runs.
		/// </summary>
		ChartAttribute[] attribArray;
		
		/// <summary>
		/// Per-channel output span of the M1 mappings, the process-variable limits set in
		/// InitializeGraph, and the clamp range for temperatures. With the defaults, the fixed
		/// mapping returns its input unchanged: a count of 3000 gives 2048 + 2047*952/2047 = 3000.
		/// </summary>
		public int[] MIN = new int[]{2048, 2048, 2048, 2048, 2048, 2048, 2048, 2048};
		public int[] MAX = new int[]{4095, 4095, 4095, 4095, 4095, 4095, 4095, 4095};

		/// <summary>
		/// Multi-line plot that holds all eight process variables; it is replaced on every rebuild.
		/// </summary>
		RTGroupMultiValuePlot rtlineplot;
		/// <summary>
		/// The designer sets Interval to 475 ms, and setTimer overwrites it with timerInterval.
		/// Neither this timer nor timer2 is started anywhere in this class, so a caller has to
		/// enable it.
		/// </summary>
		public Timer timer1;
		/// <summary>
		/// Only redraws; its Interval is left at the Windows Forms default of 100 ms.
		/// </summary>
		private Timer timer2;
		private System.Windows.Forms.Panel combinedScrollGraphAttributePanel;
		public System.Windows.Forms.Button scrollGraphAttributePanelDoneButton;
		private System.Windows.Forms.Label lineColorLabel;
		private System.Windows.Forms.Button lineColorButton;
		private System.Windows.Forms.Label attributePanelLabel;
		private System.Windows.Forms.Button gridColorButton;
		public System.Windows.Forms.Button scrollGraphAttributePanelCancelButton;
		public System.Windows.Forms.Button scrollGraphAttributePanelOKButton;
		public System.Windows.Forms.ComboBox gridStyleComboBox;
		public System.Windows.Forms.ComboBox gridTypeComboBox;
		private System.Windows.Forms.Label gridTypeLabel;
		private System.Windows.Forms.Label gridStyleLabel;
		public System.Windows.Forms.ComboBox channelNameComboBox;
		private System.Windows.Forms.ContextMenu scrollGraphContextMenu;
		private System.Windows.Forms.MenuItem setupContextMenu;
		private System.Windows.Forms.MenuItem rawDataCotextMenu;
		private System.Windows.Forms.MenuItem openSavedDataContextMenu;
		private System.Windows.Forms.MenuItem attributesContextMenu;
		private System.Windows.Forms.MenuItem printContextMenu;
		private System.Windows.Forms.ColorDialog combineScrollColorDialog;
		public System.Windows.Forms.Button downButton;
		public System.Windows.Forms.Button upButton;
		RTProcessVar[] ChanDat = new RTProcessVar[8];
		LinearAxis[] Yaxis = new LinearAxis[7]; 
		RTScrollFrame scrollFrame = new RTScrollFrame();
		/// <summary>
		/// Value each new process variable starts with, shown until the first tick sets a real
		/// reading.
		/// </summary>
		double currentDataValue = 2048;
		
		/// <summary>
		/// One process variable per channel, feeding the scroll frame and both plots;
		/// InitializeGraph replaces all eight, so each rebuild starts from fresh objects.
		/// </summary>
		RTProcessVar[] bigProcessVarArray = new RTProcessVar[8];
		
		/// <summary>
		/// Tick count at which replay stops timer1. At the default -1 it is never reached, because
		/// this class starts stop at 0 and only counts it up or resets it to 0.
		/// </summary>
		public int saveDataStopper = -1;		//77179

		/// <summary>
		/// At 0, timer1_Tick acquires or replays data; any other value, including the default 1,
		/// makes each tick only redraw.
		/// </summary>
		public int startStop = 1;					//70345
		/// <summary>
		/// Channel names loaded into channelNameComboBox. The OK button finds a channel by matching
		/// its text against these items, so if two names are the same, the lower index wins.
		/// </summary>
		public String[] name = new String[]{"Channel 0","Channel 1","Channel 2","Channel 3","Channel 4","Channel 5","Channel 6","Channel 7"};

		/// <summary>
		/// Raw counts written by AIn in the M1 path, one per channel.
		/// </summary>
		ushort[] DataVal = new ushort[8];
		
		/// <summary>
		/// In timer1_Tick and getTempDisplay, 1 takes live readings, 0 replays the savedRawDat
		/// queues, and any other value does neither.
		/// </summary>
		public int rawData = 1;					//0-show scaled data, 1-show raw data
		/// <summary>
		/// Replay buffers, one per channel. Each tick dequeues the head and enqueues it again, so a
		/// queue loops through its contents without draining. The casts need every item to be a
		/// boxed double. All eight queues must hold items whenever savedRawDat0 does, because only
		/// that queue is checked before dequeuing, and Dequeue on an empty Queue throws.
		/// </summary>
		public Queue savedRawDat0 = new Queue();		//77186
		public Queue savedRawDat1 = new Queue();
		public Queue savedRawDat2 = new Queue();
		public Queue savedRawDat3 = new Queue();
		public Queue savedRawDat4 = new Queue();
		public Queue savedRawDat5 = new Queue();
		public Queue savedRawDat6 = new Queue();
		public Queue savedRawDat7 = new Queue();
		
		Font font14Numeric = new Font("Arial Unicode MS", 14, FontStyle.Regular);
		Font font12 = new Font("MS Sans Serif", 12, FontStyle.Regular);
		Font font14 = new Font("Arial Unicode MS", 14, FontStyle.Regular);
		Font font8 = new Font("Arial Unicode MS", 8, FontStyle.Regular);
		
		/// <summary>
		/// Start-time label, added only when a rebuild runs with rawData at 0; startTimeStampString
		/// must be set before that rebuild.
		/// </summary>
		public ChartText startTimeStamp = new ChartText();
		public string startTimeStampString;
		
		/// <summary>
		/// Coordinate systems rebuilt in InitializeScrollGraph0. pTransform1 carries the data, the
		/// x-axis and the grid, while pTransform0, pTransform and pTransform2..7 only position the
		/// per-channel y-axes and their titles.
		/// </summary>
		TimeCoordinates pTransform1 = new TimeCoordinates();
		TimeCoordinates pTransform0 = new TimeCoordinates();
		TimeCoordinates pTransform = new TimeCoordinates();

		TimeCoordinates pTransform2 = new TimeCoordinates();
		TimeCoordinates pTransform3 = new TimeCoordinates();
		TimeCoordinates pTransform4 = new TimeCoordinates();
		TimeCoordinates pTransform5 = new TimeCoordinates();
		TimeCoordinates pTransform6 = new TimeCoordinates();
		TimeCoordinates pTransform7 = new TimeCoordinates();
		/// <summary>
		/// Set to this in the constructor and again at each rebuild, so every chart object is added
		/// to this control.
		/// </summary>
		ChartView chartVu = new ChartView();
		
		/// <summary>
		/// Zero-size rectangle at the origin passed to Screen.GetWorkingArea, so the layout follows
		/// the working area of the screen at the origin.
		/// </summary>
		Rectangle rect = new Rectangle(0, 0, 0, 0);				//gets actual size of the monitor screen..85364
		
		/// <summary>
		/// Left edge, right edge and bottom of the shared plot area in the view's normalized
		/// coordinates. checkResolution sets them and InitializeScrollGraph0 reads them; the top is
		/// fixed at 0.05 there.
		/// </summary>
		public double coorX1 = 0;									//85364
		public double coorX2 = 0;									//85364
		public double coorY2 = 0;									//85364

		/// <summary>
		/// Distance left of coorX1 for the axes of channels 0, 1 and 2; the axis of channel 3 stays
		/// at coorX1.
		/// </summary>
		double yAxis0Offset = 0.14;								//85364
		double yAxis1Offset = 0.095;								//85364
		double yAxis2Offset = 0.05;								//85364
		
		/// <summary>
		/// Pixel positions of the titles of right-hand axes 4..7; yAxisLabely is shared by all
		/// four.
		/// </summary>
		int yAxisLabely = 0; 									//85364
		int yAxis4Labelx = 0; 									//85364
		int yAxis5Labelx = 0; 									//85364
		int yAxis6Labelx = 0; 									//85364
		int yAxis7Labelx = 0; 									//85364
		
		/// <summary>
		/// Distance right of coorX2 for the axes of channels 5, 6 and 7; the axis of channel 4
		/// stays at coorX2.
		/// </summary>
		double yAxis5Offset = 0.05;								//85364
		double yAxis6Offset = 0.1;								//85364
		double yAxis7Offset = 0.15;								//85364
		
		/// <summary>
		/// Interval in milliseconds, copied into timer1 only by setTimer.
		/// </summary>
		public int timerInterval = 500;

		//timer properties... 77114
		
		public double timerMult = 0.100;
		double[] data = new double[8];
		
		/// <summary>
		/// Builds the controls, picks a screen layout and loads the channel names; the chart itself
		/// is not built until InitializeGraph is called.
		/// </summary>
		public CombineScrollGraph() {
			for(int i=0; i<8; i++) {
				gridColor[i] = Color.LightGray;			//used to initialize grid colors..85144
				gridType[i] = 0;						//used to initialize gridtype is major ..85144
				gridStyle[i] = 4;						//used to initialize gridstyle at 4 for solid line..85144
			}
			InitializeComponent();
			// Must come after InitializeComponent, because it moves upButton and downButton, which
			// do not exist until then.
			checkResolution();
			// The combobox starts with the default names; InitializeGraph clears it and refills it
			// from name, so a renamed channel appears at the next rebuild.
			for(int i=0; i<8; i++)
			   channelNameComboBox.Items.Add(name[i]);

			chartVu = this;
		}
		
		//=====================================================================================================
		//CHECK RESOLUTION..85364
		
		public void checkResolution() {
			// Only width and height are taken. A 1024 by 768 screen whose taskbar trims the
			// working height to 738 still lands in the first branch, because heights are compared
			// with <=.
			rect.Width = Screen.GetWorkingArea(rect).Width;
			rect.Height = Screen.GetWorkingArea(rect).Height;
			
			// Example: a working area of 1024 by 738 lands here. A working area of 1024 by 800
			// matches no branch and takes the fallback, which sets the same values.
			if(rect.Width == 1024 && rect.Height <= 768) {
				this.Size = new Size( 1016, 624);
				upButton.Location = new Point(520, 584);
				downButton.Location = new Point(520, 600);
				
				coorX1 = 0.240;
				coorX2 = 0.74;
				coorY2 = 0.85;
				
				yAxis0Offset = 0.18;
				yAxis1Offset = 0.12;
				yAxis2Offset = 0.06;
				
				yAxis5Offset = 0.06;
				yAxis6Offset = 0.12;
				yAxis7Offset = 0.18;
				
				yAxis4Labelx = 795;
				yAxis5Labelx = 859;
				yAxis6Labelx = 923;
				yAxis7Labelx = 978;
				yAxisLabely = 285;
			}
			
			else if(rect.Width == 1152 && rect.Height <= 864) {
				// The six axis offsets are not set here, so this layout uses whatever they already
				// hold.
				this.Size = new Size( 1016, 624);
				upButton.Location = new Point(590, 684);
				downButton.Location = new Point(590, 700);
				
				coorX1 = 0.135;
				coorX2 = 0.77;
				coorY2 = 0.85;
				
				// RealTimeWin keeps this control at 1016 by 624 on such a screen, as in the 1024
				// layout; each title stands about 45 pixels right of its axis.
				yAxis4Labelx = 827;
				yAxis5Labelx = 878;
				yAxis6Labelx = 929;
				yAxis7Labelx = 980;
				yAxisLabely = 285;
			}
			
			else if(rect.Width == 1280 && rect.Height <= 768) {
				// This test comes before the 1280 by 1024 one, so a 1280-wide working area up to
				// 768 high lands here, and one from 769 to 1024 high falls to the next branch.
				this.Size = new Size( 1016, 624);
				upButton.Location = new Point(650, 584);
				downButton.Location = new Point(650, 600);
				
				coorX1 = 0.195;
				coorX2 = 0.78;
				coorY2 = 0.85;
				
				yAxis0Offset = 0.15;
				yAxis1Offset = 0.1;
				yAxis2Offset = 0.05;
				
				yAxis5Offset = 0.06;
				yAxis6Offset = 0.11;
				yAxis7Offset = 0.16;
				
				yAxis4Labelx = 1045;
				yAxis5Labelx = 1106;
				yAxis6Labelx = 1171;
				yAxis7Labelx = 1236;
				yAxisLabely = 285;
			}
			
			else if(rect.Width == 1280 && rect.Height <= 1024) {
				// yAxisLabely is 395 here rather than 285, which places the right-hand titles
				// further down the control.
				this.Size = new Size( 1016, 624);
				upButton.Location = new Point(650, 794);
				downButton.Location = new Point(650, 810);
				
				coorX1 = 0.195;
				coorX2 = 0.79;
				coorY2 = 0.85;
				
				yAxis0Offset = 0.145;
				yAxis1Offset = 0.1;
				yAxis2Offset = 0.05;
				
				yAxis5Offset = 0.05;
				yAxis6Offset = 0.1;
				yAxis7Offset = 0.15;
				
				yAxis4Labelx = 1045;
				yAxis5Labelx = 1105;
				yAxis6Labelx = 1170;
				yAxis7Labelx = 1235;
				yAxisLabely = 395;
			}
			
			else if(rect.Width == 1400 && rect.Height <= 1050) {
				// Like the 1152 branch, this leaves the axis offsets unchanged.
				this.Size = new Size( 1016, 624);
				upButton.Location = new Point(700, 834);
				downButton.Location = new Point(700, 850);
				
				coorX1 = 0.187;
				coorX2 = 0.80;
				coorY2 = 0.85;
				
				yAxis4Labelx = 1130;
				yAxis5Labelx = 1195;
				yAxis6Labelx = 1265;
				yAxis7Labelx = 1330;
				yAxisLabely = 412;
			}
			else {
				// Fallback for any other working area, with values identical to the 1024 layout.
				this.Size = new Size( 1016, 624);
				upButton.Location = new Point(520, 584);
				downButton.Location = new Point(520, 600);
				
				coorX1 = 0.240;
				coorX2 = 0.74;
				coorY2 = 0.85;

				yAxis0Offset = 0.18;
				yAxis1Offset = 0.12;
				yAxis2Offset = 0.06;
				
				yAxis5Offset = 0.06;
				yAxis6Offset = 0.12;
				yAxis7Offset = 0.18;
				
				yAxis4Labelx = 795;
				yAxis5Labelx = 859;
				yAxis6Labelx = 923;
				yAxis7Labelx = 978;
				yAxisLabely = 285;
			}
		}
		
		//=====================================================================================================
		//To have the lane/axis approach....
		
		private void InitializeScrollGraph0() {
			// Define the physical coordinate system...
			double x1 = coorX1;
			// Assembles the chart from scratch: one minute-wide data coordinate system, eight
			// axis-only coordinate systems with shifted borders, the grid, the scroll frame and
			// the plots. It reads coorX1, coorX2, coorY2 and the offsets from checkResolution, and
			// it needs bigProcessVarArray already filled.
			double y1 = 0.05;
			double x2 = coorX2;
			double y2 = coorY2;
			
			Font f = font8;
			chartVu = this;
			// Clearing first stops a repeated rebuild from stacking a second copy of every axis,
			// grid and plot on top of the old ones.
			chartVu.ResetChartObjectList();
			ChartCalendar cstart = new ChartCalendar();
			ChartCalendar cend = new ChartCalendar();
			// The end calendar lies 60 seconds after the start, so every coordinate system below
			// spans one minute of time.
			cend.Add(ChartCalendar.SECOND, 60);
			// pTransform1 maps that minute against 0..100. It carries the background, the x-axis,
			// the grid, the scroll frame and all data plots, so every plotted value is placed on
			// this scale.
			pTransform1 = new TimeCoordinates(cstart, 0, cend, 100.0);
			// The per-channel systems take TormeTra.ChannelMin..ChannelMax as their y range. They
			// only give each channel's axis its own numbering and have no effect on where the data
			// lines fall.
			pTransform0 = new TimeCoordinates(cstart, TormeTra.ChannelMin[0], cend, TormeTra.ChannelMax[0]);
			pTransform = new TimeCoordinates(cstart, TormeTra.ChannelMin[1], cend, TormeTra.ChannelMax[1]);
			pTransform2 = new TimeCoordinates(cstart, TormeTra.ChannelMin[2], cend, TormeTra.ChannelMax[2]);
			
			pTransform3 = new TimeCoordinates(cstart, TormeTra.ChannelMin[3], cend, TormeTra.ChannelMax[3]);
			pTransform4 = new TimeCoordinates(cstart, TormeTra.ChannelMin[4], cend, TormeTra.ChannelMax[4]);
			pTransform5 = new TimeCoordinates(cstart, TormeTra.ChannelMin[5], cend, TormeTra.ChannelMax[5]);
			pTransform6 = new TimeCoordinates(cstart, TormeTra.ChannelMin[6], cend, TormeTra.ChannelMax[6]);
			pTransform7 = new TimeCoordinates(cstart, TormeTra.ChannelMin[7], cend, TormeTra.ChannelMax[7]);
			
			((WorkingCoordinates)pTransform1).SetGraphBorderDiagonal(x1, y1, x2, y2); 
			
			((WorkingCoordinates)pTransform0).SetGraphBorderDiagonal(x1 - yAxis0Offset, y1, x2, y2);
			((WorkingCoordinates)pTransform).SetGraphBorderDiagonal(x1 - yAxis1Offset, y1, x2, y2); 
			((WorkingCoordinates)pTransform2).SetGraphBorderDiagonal(x1 - yAxis2Offset, y1, x2, y2);
			((WorkingCoordinates)pTransform3).SetGraphBorderDiagonal(x1, y1, x2, y2);
			
			((WorkingCoordinates)pTransform4).SetGraphBorderDiagonal(x2, y1, x2 + 1, y2);
			((WorkingCoordinates)pTransform5).SetGraphBorderDiagonal(x2 + yAxis5Offset, y1, x2+1, y2); 
			((WorkingCoordinates)pTransform6).SetGraphBorderDiagonal(x2 + yAxis6Offset, y1, x2+1+1, y2);
			((WorkingCoordinates)pTransform7).SetGraphBorderDiagonal(x2 + yAxis7Offset, y1, x2+1+1, y2);

			// The borders set above differ only in their left edge, and each y-axis is drawn at
			// the left edge of its own border. In the 1024 layout, the axes of channels 0..3
			// therefore sit at 0.06, 0.12, 0.18 and 0.24 of the width, and those of channels 4..7
			// at 0.74, 0.80, 0.86 and 0.92.
			Background background = new Background(pTransform1, 0, Color.White);
			chartVu.AddChartObject(background);	
			
			// the X-axis...
			xaxis = new TimeAxis(pTransform1, 0); // x-axis at y = 0
			xaxis.LineColor = Color.Black;
			chartVu.AddChartObject(xaxis);
			
			Font font10 = new Font("Arial Unicode MS", 8, FontStyle.Bold);

			// the Y-axis ...
			yaxis = new LinearAxis(pTransform1, 1);  // y-axis at x = 0
			// This y-axis of pTransform1 is drawn white on the white background; the grid and the
			// alarm indicator still hang off it.
			yaxis.LineColor = Color.White;
			chartVu.AddChartObject(yaxis);

			// Each channel axis takes TormeTra.color[i] for its line, numbers and title, while the
			// data line uses scrollGraphColor[i], so an axis and its line can show different
			// colours.
			LinearAxis Yaxis0 = new LinearAxis(pTransform0, 1);
			Yaxis0.LineColor = TormeTra.color[0];
			chartVu.AddChartObject(Yaxis0);
			NumericAxisLabels yaxis0labels = new NumericAxisLabels(Yaxis0);
			yaxis0labels.LineColor = Yaxis0.LineColor;
			yaxis0labels.SetTextFont(font10);
			chartVu.AddChartObject(yaxis0labels);
			AxisTitle yaxist0label = new AxisTitle(Yaxis0, font10, TormeTra.ChannelNames[0]);
			yaxist0label.LineColor = Yaxis0.LineColor;
			chartVu.AddChartObject(yaxist0label);
			
			LinearAxis Yaxis1 = new LinearAxis(pTransform, 1);
			Yaxis1.LineColor = TormeTra.color[1];
			chartVu.AddChartObject(Yaxis1);
			NumericAxisLabels yaxis1labels = new NumericAxisLabels(Yaxis1);
			yaxis1labels.LineColor = Yaxis1.LineColor;
			yaxis1labels.SetTextFont(font10);
			chartVu.AddChartObject(yaxis1labels);
			AxisTitle yaxist1label = new AxisTitle(Yaxis1, font10, TormeTra.ChannelNames[1]);
			yaxist1label.LineColor = Yaxis1.LineColor;
			chartVu.AddChartObject(yaxist1label);
			
			LinearAxis Yaxis2 = new LinearAxis(pTransform2, 1);
			Yaxis2.LineColor = TormeTra.color[2];
			chartVu.AddChartObject(Yaxis2);
			NumericAxisLabels yaxis2labels = new NumericAxisLabels(Yaxis2);
			yaxis2labels.LineColor = Yaxis2.LineColor;
			yaxis2labels.SetTextFont(font10);
			chartVu.AddChartObject(yaxis2labels);
			AxisTitle yaxist2label = new AxisTitle(Yaxis2, font10, TormeTra.ChannelNames[2]);
			yaxist2label.LineColor = Yaxis2.LineColor;
			chartVu.AddChartObject(yaxist2label);

			LinearAxis Yaxis3 = new LinearAxis(pTransform3, 1);
			Yaxis3.LineColor = TormeTra.color[3];
			chartVu.AddChartObject(Yaxis3);
			NumericAxisLabels yaxis3labels = new NumericAxisLabels(Yaxis3);
			yaxis3labels.LineColor = Yaxis3.LineColor;
			yaxis3labels.SetTextFont(font10);
			chartVu.AddChartObject(yaxis3labels);
			AxisTitle yaxist3label = new AxisTitle(Yaxis3, font10, TormeTra.ChannelNames[3]);
			yaxist3label.LineColor = Yaxis3.LineColor;
			chartVu.AddChartObject(yaxist3label);
			
			LinearAxis Yaxis4 = new LinearAxis(pTransform4, 1);
			// Right-hand axes use a tick direction of 2. Their titles are free-standing ChartText
			// objects at the pixel positions chosen by checkResolution, not AxisTitle objects.
			Yaxis4.SetAxisTickDir(2);
			Yaxis4.LineColor = TormeTra.color[4];
			chartVu.AddChartObject(Yaxis4);
			NumericAxisLabels yaxis4labels = new NumericAxisLabels(Yaxis4);
			yaxis4labels.LineColor = Yaxis4.LineColor;
			yaxis4labels.SetTextFont(font10);
			chartVu.AddChartObject(yaxis4labels);
			ChartText yaxist4label = new ChartText(pTransform4, font10, TormeTra.ChannelNames[4], yAxis4Labelx, yAxisLabely, 0, 1, 1, -90);
			yaxist4label.LineColor = Yaxis4.LineColor;
			chartVu.AddChartObject(yaxist4label);
			
			LinearAxis Yaxis5 = new LinearAxis(pTransform5, 1);
			Yaxis5.SetAxisTickDir(2);
			Yaxis5.LineColor = TormeTra.color[5];
			chartVu.AddChartObject(Yaxis5);
			NumericAxisLabels yaxis5labels = new NumericAxisLabels(Yaxis5);
			yaxis5labels.LineColor = Yaxis5.LineColor;
			yaxis5labels.SetTextFont(font10);
			chartVu.AddChartObject(yaxis5labels);
			ChartText yaxist5label = new ChartText(pTransform5, font10,  TormeTra.ChannelNames[5], yAxis5Labelx, yAxisLabely, 0, 1, 1, -90);
			yaxist5label.LineColor = Yaxis5.LineColor;
			chartVu.AddChartObject(yaxist5label);
			
			LinearAxis Yaxis6 = new LinearAxis(pTransform6, 1);
			Yaxis6.SetAxisTickDir(2);
			Yaxis6.LineColor = TormeTra.color[6];
			chartVu.AddChartObject(Yaxis6);
			NumericAxisLabels yaxis6labels = new NumericAxisLabels(Yaxis6);
			yaxis6labels.LineColor = Yaxis6.LineColor;
			yaxis6labels.SetTextFont(font10);
			chartVu.AddChartObject(yaxis6labels);
			ChartText yaxist6label = new ChartText(pTransform6, font10, TormeTra.ChannelNames[6], yAxis6Labelx, yAxisLabely, 0, 1, 1, -90);
			yaxist6label.LineColor = Yaxis6.LineColor;
			chartVu.AddChartObject(yaxist6label);
			
			LinearAxis Yaxis7 = new LinearAxis(pTransform7, 1);
			Yaxis7.SetAxisTickDir(2);
			Yaxis7.LineColor = TormeTra.color[7];
			chartVu.AddChartObject(Yaxis7);
			NumericAxisLabels yaxis7labels = new NumericAxisLabels(Yaxis7);
			yaxis7labels.LineColor = Yaxis7.LineColor;
			yaxis7labels.SetTextFont(font10);
			chartVu.AddChartObject(yaxis7labels);
			ChartText yaxist7label = new ChartText(pTransform7, font10, TormeTra.ChannelNames[7], yAxis7Labelx, yAxisLabely, 0, 1, 1, -90);
			yaxist7label.LineColor = Yaxis7.LineColor;
			chartVu.AddChartObject(yaxist7label);

			// Add an x-axis grid to the chart...
			if (gridType [whatGraph] < 3) {
				
				// Type 3 ("None") skips both grids, and the stored index is passed on to Grid
				// unchanged. The colour comes straight from gridColorButton, not from the
				// gridColor array.
				Grid grid1 = new Grid(xaxis, yaxis, 1, gridType [whatGraph]);
				grid1.SetColor (gridColorButton.BackColor);
				grid1.SetLineWidth (1);
				// Style indexes follow the item order of gridStyleComboBox; any other value leaves
				// the Grid's own default line style.
				switch (gridStyle [whatGraph]) {
				case 0:
					grid1.SetLineStyle (DashStyle.Dash);
					break;
				case 1:
					grid1.SetLineStyle (DashStyle.DashDot);
					break;
				case 2:
					grid1.SetLineStyle (DashStyle.DashDotDot);
					break;
				case 3:
					grid1.SetLineStyle (DashStyle.Dot);
					break;
				case 4:
					grid1.SetLineStyle (DashStyle.Solid);
					break;
				}
				chartVu.AddChartObject (grid1);
				
				// Add an y-axis grid to the chart...
				Grid grid2 = new Grid(xaxis, yaxis, 0, gridType [whatGraph]);
				grid2.SetColor (gridColorButton.BackColor);
				grid2.SetLineWidth (1);
				switch (gridStyle [whatGraph]) {
				case 0:
					grid2.SetLineStyle (DashStyle.Dash);
					break;
				case 1:
					grid2.SetLineStyle (DashStyle.DashDot);
					break;
				case 2:
					grid2.SetLineStyle (DashStyle.DashDotDot);
					break;
				case 3:
					grid2.SetLineStyle (DashStyle.Dot);
					break;
				case 4:
					grid2.SetLineStyle (DashStyle.Solid);
					break;
				}
				chartVu.AddChartObject (grid2);
			}

			TimeAxisLabels xaxislabels = new TimeAxisLabels(xaxis);
			xaxislabels.TextFont = f;           // smaller label font used.
			chartVu.AddChartObject(xaxislabels);

			// define the following object to do some autoscaling of the data as it is drawn on the graph..

			scrollFrame = new RTScrollFrame(this, pTransform1, 12.0);    // units in seconds.
			scrollFrame.AddProcessVar(bigProcessVarArray[0]);
			scrollFrame.AddProcessVar(bigProcessVarArray[1]);
			scrollFrame.AddProcessVar(bigProcessVarArray[2]);
			scrollFrame.AddProcessVar(bigProcessVarArray[3]);
			scrollFrame.AddProcessVar(bigProcessVarArray[4]);
			scrollFrame.AddProcessVar(bigProcessVarArray[5]);
			scrollFrame.AddProcessVar(bigProcessVarArray[6]);
			scrollFrame.AddProcessVar(bigProcessVarArray[7]);
			scrollFrame.MinSamplesForAutoScale = 10;
			scrollFrame.ScrollRescaleMargin = 0.05;    // 5 percent margin
			chartVu.AddChartObject(scrollFrame);
			
			ChartAttribute spList0 = new ChartAttribute(scrollGraphColor[0], 1.0, DashStyle.Solid);
			ChartAttribute spList1 = new ChartAttribute(scrollGraphColor[1], 1.0, DashStyle.Solid);
			ChartAttribute spList2 = new ChartAttribute(scrollGraphColor[2], 1.0, DashStyle.Solid);
			ChartAttribute spList3 = new ChartAttribute(scrollGraphColor[3], 1.0, DashStyle.Solid);
			ChartAttribute spList4 = new ChartAttribute(scrollGraphColor[4], 1.0, DashStyle.Solid);
			ChartAttribute spList5 = new ChartAttribute(scrollGraphColor[5], 1.0, DashStyle.Solid);
			ChartAttribute spList6 = new ChartAttribute(scrollGraphColor[6], 1.0, DashStyle.Solid);
			ChartAttribute spList7 = new ChartAttribute(scrollGraphColor[7], 1.0, DashStyle.Solid);

			// single value plot of channel 0 with an alarm indicator on the y-axis..
			SimpleLinePlot simpleLinePlot = new SimpleLinePlot(pTransform1, (SimpleDataset)null, spList0);
			simpleLinePlot.SetFastClipMode(0);
			// Channel 0 also gets a single-value plot, which the alarm indicator on the white
			// pTransform1 axis follows, so channel 0 is drawn both by this plot and by the
			// multi-line plot below.
			RTSimpleSingleValuePlot singleValuePlot = new RTSimpleSingleValuePlot(pTransform1, simpleLinePlot, bigProcessVarArray[0]);
			chartVu.AddChartObject(singleValuePlot);
			RTAlarmIndicator alarmIndicator = new RTAlarmIndicator(yaxis, singleValuePlot);
			alarmIndicator.AlarmIndicatorMode = 2;
			alarmIndicator.ChartObjClipping = 2;
			chartVu.AddChartObject(alarmIndicator);

			attribArray = new ChartAttribute[]{spList0, spList1, spList2, spList3, spList4, spList5, spList6, spList7};		//user select color for scroll graph..85144
			MultiLinePlot linePlot = new MultiLinePlot(pTransform1, null, attribArray);
			linePlot.FastClipMode = 0;
			// The group plot draws one line for each entry of bigProcessVarArray and styles it
			// with the attribArray entry at the same position.
			rtlineplot = new RTGroupMultiValuePlot(pTransform1, linePlot, bigProcessVarArray);
			chartVu.AddChartObject(rtlineplot); 
		}
		
		//=====================================================================================================
		
		public void InitializeGraph() {
			// Rebuilds everything from the current settings, in this order: the board object, the
			// combobox items, the process variables, then the chart objects. The process variables
			// must exist before InitializeScrollGraph0 hands them to the scroll frame and the
			// plots. Each call creates a new MccBoard from boardNum.
			DaqBoard = new MccBoard(boardNum);
			channelNameComboBox.Items.Clear();							//always clear combobox before putting in channels.. 85144
			for(int i=0; i<8; i++)
				channelNameComboBox.Items.Add(name[i]);
			
			for(int i=0; i<=7; i++) {
				
				// All eight process variables get the same label and green attribute, while the
				// drawn lines take their colours from attribArray. MIN and MAX become both the
				// value limits and the default display span, and each channel starts at
				// currentDataValue until the first tick.
				bigProcessVarArray[i] = new RTProcessVar("PLOT TEST", new ChartAttribute(Color.Green, 1.0, DashStyle.Solid, Color.Green));
				bigProcessVarArray[i].MinimumValue = MIN[i];
				bigProcessVarArray[i].MaximumValue = MAX[i];
				bigProcessVarArray[i].DefaultMinimumDisplayValue = MIN[i];
				bigProcessVarArray[i].DefaultMaximumDisplayValue = MAX[i];
				bigProcessVarArray[i].SetCurrentValue(currentDataValue);
				bigProcessVarArray[i].DatasetEnableUpdate = true;	
			}
			
			InitializeScrollGraph0();
			
			// The start-time label is added only for replay.
			if(rawData == 0) {
				startTimeStamp = new ChartText(pTransform1, font8, startTimeStampString, 0.005, 0.999, 3);
				chartVu.AddChartObject(startTimeStamp);
			}

		}
		
		/// <summary>
		/// Disposing components also disposes timer1 and timer2, which were created with it as
		/// their container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.combinedScrollGraphAttributePanel = new System.Windows.Forms.Panel();
			this.scrollGraphAttributePanelDoneButton = new System.Windows.Forms.Button();
			this.lineColorLabel = new System.Windows.Forms.Label();
			this.lineColorButton = new System.Windows.Forms.Button();
			this.attributePanelLabel = new System.Windows.Forms.Label();
			this.gridColorButton = new System.Windows.Forms.Button();
			this.scrollGraphAttributePanelCancelButton = new System.Windows.Forms.Button();
			this.scrollGraphAttributePanelOKButton = new System.Windows.Forms.Button();
			this.gridStyleComboBox = new System.Windows.Forms.ComboBox();
			this.gridTypeComboBox = new System.Windows.Forms.ComboBox();
			this.gridTypeLabel = new System.Windows.Forms.Label();
			this.gridStyleLabel = new System.Windows.Forms.Label();
			this.channelNameComboBox = new System.Windows.Forms.ComboBox();
			this.scrollGraphContextMenu = new System.Windows.Forms.ContextMenu();
			this.setupContextMenu = new System.Windows.Forms.MenuItem();
			this.rawDataCotextMenu = new System.Windows.Forms.MenuItem();
			this.openSavedDataContextMenu = new System.Windows.Forms.MenuItem();
			this.attributesContextMenu = new System.Windows.Forms.MenuItem();
			this.printContextMenu = new System.Windows.Forms.MenuItem();
			this.combineScrollColorDialog = new System.Windows.Forms.ColorDialog();
			this.downButton = new System.Windows.Forms.Button();
			this.upButton = new System.Windows.Forms.Button();
			this.combinedScrollGraphAttributePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer2
			// 
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// timer1
			// 
			this.timer1.Interval = 475;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// combinedScrollGraphAttributePanel
			// 
			this.combinedScrollGraphAttributePanel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.combinedScrollGraphAttributePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.combinedScrollGraphAttributePanel.Controls.Add(this.scrollGraphAttributePanelDoneButton);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.lineColorLabel);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.lineColorButton);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.attributePanelLabel);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.gridColorButton);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.scrollGraphAttributePanelCancelButton);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.scrollGraphAttributePanelOKButton);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.gridStyleComboBox);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.gridTypeComboBox);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.gridTypeLabel);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.gridStyleLabel);
			this.combinedScrollGraphAttributePanel.Controls.Add(this.channelNameComboBox);
			this.combinedScrollGraphAttributePanel.Enabled = false;
			this.combinedScrollGraphAttributePanel.Location = new System.Drawing.Point(285, 324);
			this.combinedScrollGraphAttributePanel.Name = "combinedScrollGraphAttributePanel";
			this.combinedScrollGraphAttributePanel.Size = new System.Drawing.Size(447, 168);
			this.combinedScrollGraphAttributePanel.TabIndex = 8;
			this.combinedScrollGraphAttributePanel.Visible = false;
			// 
			// scrollGraphAttributePanelDoneButton
			// 
			this.scrollGraphAttributePanelDoneButton.BackColor = System.Drawing.Color.Gainsboro;
			this.scrollGraphAttributePanelDoneButton.Location = new System.Drawing.Point(154, 128);
			this.scrollGraphAttributePanelDoneButton.Name = "scrollGraphAttributePanelDoneButton";
			this.scrollGraphAttributePanelDoneButton.Size = new System.Drawing.Size(134, 28);
			this.scrollGraphAttributePanelDoneButton.TabIndex = 21;
			this.scrollGraphAttributePanelDoneButton.Text = "Done";
			this.scrollGraphAttributePanelDoneButton.UseVisualStyleBackColor = false;
			this.scrollGraphAttributePanelDoneButton.Click += new System.EventHandler(this.scrollGraphAttributePanelDoneButton_Click);
			// 
			// lineColorLabel
			// 
			this.lineColorLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lineColorLabel.Location = new System.Drawing.Point(192, 40);
			this.lineColorLabel.Name = "lineColorLabel";
			this.lineColorLabel.Size = new System.Drawing.Size(72, 32);
			this.lineColorLabel.TabIndex = 20;
			this.lineColorLabel.Text = "Line Color";
			this.lineColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lineColorButton
			// 
			this.lineColorButton.BackColor = System.Drawing.Color.Gainsboro;
			this.lineColorButton.Location = new System.Drawing.Point(272, 32);
			this.lineColorButton.Name = "lineColorButton";
			this.lineColorButton.Size = new System.Drawing.Size(72, 48);
			this.lineColorButton.TabIndex = 19;
			this.lineColorButton.UseVisualStyleBackColor = false;
			this.lineColorButton.Click += new System.EventHandler(this.lineColorButton_Click);
			// 
			// attributePanelLabel
			// 
			this.attributePanelLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.attributePanelLabel.Location = new System.Drawing.Point(176, 8);
			this.attributePanelLabel.Name = "attributePanelLabel";
			this.attributePanelLabel.Size = new System.Drawing.Size(120, 23);
			this.attributePanelLabel.TabIndex = 18;
			this.attributePanelLabel.Text = "Attributes";
			// 
			// gridColorButton
			// 
			this.gridColorButton.BackColor = System.Drawing.Color.LightGray;
			this.gridColorButton.Location = new System.Drawing.Point(8, 92);
			this.gridColorButton.Name = "gridColorButton";
			this.gridColorButton.Size = new System.Drawing.Size(24, 23);
			this.gridColorButton.TabIndex = 17;
			this.gridColorButton.UseVisualStyleBackColor = false;
			this.gridColorButton.Click += new System.EventHandler(this.gridColorButton_Click);
			// 
			// scrollGraphAttributePanelCancelButton
			// 
			this.scrollGraphAttributePanelCancelButton.BackColor = System.Drawing.Color.Gainsboro;
			this.scrollGraphAttributePanelCancelButton.Location = new System.Drawing.Point(298, 128);
			this.scrollGraphAttributePanelCancelButton.Name = "scrollGraphAttributePanelCancelButton";
			this.scrollGraphAttributePanelCancelButton.Size = new System.Drawing.Size(134, 28);
			this.scrollGraphAttributePanelCancelButton.TabIndex = 16;
			this.scrollGraphAttributePanelCancelButton.Text = "Cancel";
			this.scrollGraphAttributePanelCancelButton.UseVisualStyleBackColor = false;
			this.scrollGraphAttributePanelCancelButton.Click += new System.EventHandler(this.scrollGraphAttributePanelCancelButton_Click);
			// 
			// scrollGraphAttributePanelOKButton
			// 
			this.scrollGraphAttributePanelOKButton.BackColor = System.Drawing.Color.Gainsboro;
			this.scrollGraphAttributePanelOKButton.Location = new System.Drawing.Point(10, 128);
			this.scrollGraphAttributePanelOKButton.Name = "scrollGraphAttributePanelOKButton";
			this.scrollGraphAttributePanelOKButton.Size = new System.Drawing.Size(134, 28);
			this.scrollGraphAttributePanelOKButton.TabIndex = 15;
			this.scrollGraphAttributePanelOKButton.Text = "OK";
			this.scrollGraphAttributePanelOKButton.UseVisualStyleBackColor = false;
			this.scrollGraphAttributePanelOKButton.Click += new System.EventHandler(this.scrollGraphAttributePanelOKButton_Click);
			// 
			// gridStyleComboBox
			// 
			this.gridStyleComboBox.Items.AddRange(new object[] {
																														"Dash",
																														"DashDot",
																														"DashDotDot",
																														"Dot",
																														"Solid"});
			this.gridStyleComboBox.Location = new System.Drawing.Point(336, 92);
			this.gridStyleComboBox.Name = "gridStyleComboBox";
			this.gridStyleComboBox.Size = new System.Drawing.Size(104, 21);
			this.gridStyleComboBox.TabIndex = 14;
			this.gridStyleComboBox.Text = "Solid";
			// 
			// gridTypeComboBox
			// 
			this.gridTypeComboBox.Items.AddRange(new object[] {
																														 "Major",
																														 "Minor",
																														 "Both",
																														 "None"});
			this.gridTypeComboBox.Location = new System.Drawing.Point(120, 92);
			this.gridTypeComboBox.Name = "gridTypeComboBox";
			this.gridTypeComboBox.Size = new System.Drawing.Size(121, 21);
			this.gridTypeComboBox.TabIndex = 13;
			this.gridTypeComboBox.Text = "Major";
			// 
			// gridTypeLabel
			// 
			this.gridTypeLabel.Location = new System.Drawing.Point(40, 92);
			this.gridTypeLabel.Name = "gridTypeLabel";
			this.gridTypeLabel.Size = new System.Drawing.Size(72, 21);
			this.gridTypeLabel.TabIndex = 12;
			this.gridTypeLabel.Text = "Grid Type";
			this.gridTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gridStyleLabel
			// 
			this.gridStyleLabel.Location = new System.Drawing.Point(256, 92);
			this.gridStyleLabel.Name = "gridStyleLabel";
			this.gridStyleLabel.Size = new System.Drawing.Size(72, 21);
			this.gridStyleLabel.TabIndex = 11;
			this.gridStyleLabel.Text = "Grid Style";
			this.gridStyleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// channelNameComboBox
			// 
			this.channelNameComboBox.Location = new System.Drawing.Point(8, 48);
			this.channelNameComboBox.Name = "channelNameComboBox";
			this.channelNameComboBox.Size = new System.Drawing.Size(176, 21);
			this.channelNameComboBox.TabIndex = 0;
			this.channelNameComboBox.Text = "Channel 0";
			this.channelNameComboBox.TextChanged += new System.EventHandler(this.channelNameComboBox_TextChanged);
			// 
			// scrollGraphContextMenu
			// 
			this.scrollGraphContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																																														this.setupContextMenu,
																																														this.printContextMenu});
			// 
			// setupContextMenu
			// 
			this.setupContextMenu.Index = 0;
			this.setupContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																																											 this.rawDataCotextMenu,
																																											 this.openSavedDataContextMenu,
																																											 this.attributesContextMenu});
			this.setupContextMenu.Text = "Setup";
			// 
			// rawDataCotextMenu
			// 
			this.rawDataCotextMenu.Index = 0;
			this.rawDataCotextMenu.Text = "Raw Data";
			this.rawDataCotextMenu.Click += new System.EventHandler(this.rawDataCotextMenu_Click);
			// 
			// openSavedDataContextMenu
			// 
			this.openSavedDataContextMenu.Index = 1;
			this.openSavedDataContextMenu.Text = "Open Saved Data";
			// 
			// attributesContextMenu
			// 
			this.attributesContextMenu.Index = 2;
			this.attributesContextMenu.Text = "Attributes...";
			this.attributesContextMenu.Click += new System.EventHandler(this.attributesContextMenu_Click);
			// 
			// printContextMenu
			// 
			this.printContextMenu.Index = 1;
			this.printContextMenu.Text = "Print...";
			// 
			// downButton
			// 
			this.downButton.BackColor = System.Drawing.Color.LightSteelBlue;
			this.downButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.downButton.Location = new System.Drawing.Point(520, 600);
			this.downButton.Name = "downButton";
			this.downButton.Size = new System.Drawing.Size(64, 16);
			this.downButton.TabIndex = 10;
			this.downButton.Text = "CHANNELS";
			this.downButton.UseVisualStyleBackColor = false;
			this.downButton.Visible = false;
			this.downButton.Click += new System.EventHandler(this.downButton_Click);
			// 
			// upButton
			// 
			this.upButton.BackColor = System.Drawing.Color.LightSteelBlue;
			this.upButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.upButton.Location = new System.Drawing.Point(520, 584);
			this.upButton.Name = "upButton";
			this.upButton.Size = new System.Drawing.Size(64, 16);
			this.upButton.TabIndex = 9;
			this.upButton.Text = "X-AXIS";
			this.upButton.UseVisualStyleBackColor = false;
			this.upButton.Visible = false;
			this.upButton.Click += new System.EventHandler(this.upButton_Click);
			// 
			// CombineScrollGraph
			// 
			this.BackColor = System.Drawing.Color.LightGray;
			this.Controls.Add(this.downButton);
			this.Controls.Add(this.upButton);
			this.Controls.Add(this.combinedScrollGraphAttributePanel);
			this.Location = new System.Drawing.Point(0, 8);
			this.Name = "CombineScrollGraph";
			this.Size = new System.Drawing.Size(1016, 619);
			this.combinedScrollGraphAttributePanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		//Used for Daq measurements..
		#region Daq measurements and attribute panel handlers
		private void timer1_Tick(object sender, System.EventArgs e) {
			// When startStop is 0, each tick fills scaleData from one source and pushes it into
			// the process variables. The source is the temperature path, live input chosen by
			// TormeTra.AcquisitionMethod, or replay from the saved queues. The chart is redrawn at
			// the end of every tick, even when startStop blocks acquisition. getTempDisplay
			// redraws as well, so ticks on the temperature path draw twice.
			if(startStop == 0) {						//was 1 prev??..85128
				if(thermo) {
					getTempDisplay();		
				}
				else if (!thermo) {
					// Live acquisition; the rawData 0 block further down is the replay path.
					if(rawData == 1) {							//70345
						ChartCalendar cal = new ChartCalendar();					
											
						//data will be in ADCOUNTS....each channel getting different channel data..
						switch(TormeTra.AcquisitionMethod) {
							
							// M1 makes one AIn call per channel into DataVal; the conversion to
							// scaleData follows after the switch.
							case(0):
								//M1..76545
								DaqBoard.AIn(0, range, out DataVal[0]);
								DaqBoard.AIn(1, range, out DataVal[1]);
								DaqBoard.AIn(2, range, out DataVal[2]);
								DaqBoard.AIn(3, range, out DataVal[3]);
								DaqBoard.AIn(4, range, out DataVal[4]);
								DaqBoard.AIn(5, range, out DataVal[5]);
								DaqBoard.AIn(6, range, out DataVal[6]);
								DaqBoard.AIn(7, range, out DataVal[7]);

								break;
							
							case(1):						//M2..76545
															//need to account for "" in some of the ChannelIDString..86195
																			
								for(int d=0; d<8; d++) {		
									
									if(TormeTra.ChannelIDString[d] != "") {
										// M2 values come from TormeTra.DataVal, which
										// this code only reads. They are mapped to 0..100 percent
										// of the channel's ChannelMin..ChannelMax span; with Min 0
										// and Max 200, a value of 50 gives 25. If ChannelMax
										// equals ChannelMin, the double division gives infinity or
										// NaN.
										scaleData[d] = (TormeTra.DataVal[d]-TormeTra.ChannelMin[d]) * 100.0 / (TormeTra.ChannelMax[d]-TormeTra.ChannelMin[d]);
									}
									else
										data[d] = 0;
								}
								break;
								
							case(2):							//M3..76545
																	
								// A ChannelID of 0 marks a channel that is skipped without
								// polling.
								for(int c=0; c<8; c++) {
										
									if(TormeTra.ChannelID[c] != 0) {
										// M3 polls each configured channel one by one. The result
										// is written back through ref into
										// TormeTra.DataVal[c], then scaled to percent
										// in the same way as M2.
										TormeTra.SendPID(TormeTra.ChanID, TormeTra.ProtocolID, 1, (byte)TormeTra.ChannelID[c], TormeTra.DataValue, ref TormeTra.DataVal[c], TormeTra.EnglishNumeric);
										scaleData[c] = (TormeTra.DataVal[c]-TormeTra.ChannelMin[c]) * 100.0 / (TormeTra.ChannelMax[c]-TormeTra.ChannelMin[c]);
									}
									else
										data[c] = 0;
								}
								break;									
									
							// M3USB scales TormeTra.DataVal in the same way as M2 and reads the
							// values as they stand, with no poll in this method.
							case(3):						//M3USB
									for(int c=0; c<8; c++) {
										if(TormeTra.ChannelIDString[c] != "") {
											scaleData[c] = (TormeTra.DataVal[c]-TormeTra.ChannelMin[c]) * 100.0 / (TormeTra.ChannelMax[c]-TormeTra.ChannelMin[c]);
											
										}
										else
											data[c] = 0;
									}
									break;
								}
						
						//solely for showing raw data on edges...85132
						if(TormeTra.AcquisitionMethod == 0) {		//M1 daq hardware...
														//data transposed into AD counts..
														
							if(calibrated[0] == 0) {
								// Fixed mapping: count 2048 gives MIN and 4095 gives MAX, linear
								// in between. With MIN 0 and MAX 100, a count of 3071.5 gives
								// convertVal 2047.5 and scaleData 50. Counts below 2048 give
								// values below MIN, since nothing clamps them on this path.
								convertVal[0] = 4095*((DataVal[0] - 2048.0) / 2047.0);	
								scaleData[0] = MIN[0] + (MAX[0] - MIN[0])*(convertVal[0]/4095);
							}
							else if(calibrated[0] == 1) {
								// Calibrated mapping: the casts make the numerator a double, and
								// the ushort difference in the denominator becomes an int. The
								// division is done in double, so equal endpoints give infinity or
								// NaN. Example: endpoints 1000..3000, MIN 0, MAX 100 and a count
								// of 2000 give convertVal 1500 and scaleData 50.
								convertVal[0] = scaledADcountMAX[0]*(((double)DataVal[0] - (double)scaledADcountMIN[0])/(scaledADcountMAX[0] - scaledADcountMIN[0]));
								scaleData[0] = MIN[0] + (MAX[0] - MIN[0])*(convertVal[0]/scaledADcountMAX[0]);
							}
							
							if(calibrated[1] == 0) {
								convertVal[1] = 4095*((DataVal[1] - 2048.0) / 2047.0);	
								scaleData[1] = MIN[1] + (MAX[1] - MIN[1])*(convertVal[1]/4095);
							}
							else if(calibrated[1] == 1) {
								convertVal[1] = scaledADcountMAX[1]*(((double)DataVal[1] - (double)scaledADcountMIN[1])/(scaledADcountMAX[1] - scaledADcountMIN[1]));
								scaleData[1] = MIN[1] + (MAX[1] - MIN[1])*(convertVal[1]/scaledADcountMAX[1]);
							}
							
							if(calibrated[2] == 0) {
								convertVal[2] = 4095*((DataVal[2] - 2048.0) / 2047.0);	
								scaleData[2] = MIN[2] + (MAX[2] - MIN[2])*(convertVal[2]/4095);
							}
							else if(calibrated[2] == 1) {
								convertVal[2] = scaledADcountMAX[2]*(((double)DataVal[2] - (double)scaledADcountMIN[2])/(scaledADcountMAX[2] - scaledADcountMIN[2]));
								scaleData[2] = MIN[2] + (MAX[2] - MIN[2])*(convertVal[2]/scaledADcountMAX[2]);
							}			

							if(calibrated[3] == 0) {
								convertVal[3] = 4095*((DataVal[3] - 2048.0) / 2047.0);	
								scaleData[3] = MIN[3] + (MAX[3] - MIN[3])*(convertVal[3]/4095);
							}
							else if(calibrated[3] == 1) {
								convertVal[3] = scaledADcountMAX[3]*(((double)DataVal[3] - (double)scaledADcountMIN[3])/(scaledADcountMAX[3] - scaledADcountMIN[3]));
								scaleData[3] = MIN[3] + (MAX[3] - MIN[3])*(convertVal[3]/scaledADcountMAX[3]);
							}		
							
							if(calibrated[4] == 0) {
								convertVal[4] = 4095*((DataVal[4] - 2048.0) / 2047.0);	
								scaleData[4] = MIN[4] + (MAX[4] - MIN[4])*(convertVal[4]/4095);
							}
							else if(calibrated[4] == 1) {
								convertVal[4] = scaledADcountMAX[4]*(((double)DataVal[4] - (double)scaledADcountMIN[4])/(scaledADcountMAX[4] - scaledADcountMIN[4]));
								scaleData[4] = MIN[4] + (MAX[4] - MIN[4])*(convertVal[4]/scaledADcountMAX[4]);
							}
							
							if(calibrated[5] == 0) {
								convertVal[5] = 4095*((DataVal[5] - 2048.0) / 2047.0);	
								scaleData[5] = MIN[5] + (MAX[5] - MIN[5])*(convertVal[5]/4095);
							}
							else if(calibrated[5] == 1) {
								convertVal[5] = scaledADcountMAX[5]*(((double)DataVal[5] - (double)scaledADcountMIN[5])/(scaledADcountMAX[5] - scaledADcountMIN[5]));
								scaleData[5] = MIN[5] + (MAX[5] - MIN[5])*(convertVal[5]/scaledADcountMAX[5]);
							}
	
							if(calibrated[6] == 0) {
								convertVal[6] = 4095*((DataVal[6] - 2048.0) / 2047.0);	
								scaleData[6] = MIN[6] + (MAX[6] - MIN[6])*(convertVal[6]/4095);
							}
							else if(calibrated[6] == 1) {
								convertVal[6] = scaledADcountMAX[6]*(((double)DataVal[6] - (double)scaledADcountMIN[6])/(scaledADcountMAX[6] - scaledADcountMIN[6]));
								scaleData[6] = MIN[6] + (MAX[6] - MIN[6])*(convertVal[6]/scaledADcountMAX[6]);
							}
							
							if(calibrated[7] == 0) {
								convertVal[7] = 4095*((DataVal[7] - 2048.0) / 2047.0);	
								scaleData[7] = MIN[7] + (MAX[7] - MIN[7])*(convertVal[7]/4095);
							}
							else if(calibrated[7] == 1) {
								convertVal[7] = scaledADcountMAX[7]*(((double)DataVal[7] - (double)scaledADcountMIN[7])/(scaledADcountMAX[7] - scaledADcountMIN[7]));
								scaleData[7] = MIN[7] + (MAX[7] - MIN[7])*(convertVal[7]/scaledADcountMAX[7]);
							}
						}																				
						// These calls hand the tick's values to the process variables that the
						// scroll frame and both plots read.
						bigProcessVarArray[0].SetCurrentValue(scaleData[0]);
						bigProcessVarArray[1].SetCurrentValue(scaleData[1]);
						bigProcessVarArray[2].SetCurrentValue(scaleData[2]);
						bigProcessVarArray[3].SetCurrentValue(scaleData[3]);
						bigProcessVarArray[4].SetCurrentValue(scaleData[4]);
						bigProcessVarArray[5].SetCurrentValue(scaleData[5]);
						bigProcessVarArray[6].SetCurrentValue(scaleData[6]);
						bigProcessVarArray[7].SetCurrentValue(scaleData[7]);
					}						// if rawdata == 1
					
					if(rawData == 0) {
						// Replay stop check. With saveDataStopper 3, the first three ticks see
						// stop at 0, 1 and 2. The fourth tick finds 3, stops timer1 and resets
						// stop, and it still replays one sample, which leaves stop at 1.
						if(stop == saveDataStopper) {
							timer1.Stop();
							stop=0;							//70345
						}
						stop++;
						
						// Only savedRawDat0 is tested for content; while it is empty, the tick
						// replays nothing and only the closing redraw happens.
						IEnumerator en = savedRawDat0.GetEnumerator();			//Get all the channels 0-7...77324
						if (en.MoveNext() == true) {
							// Dequeue followed by Enqueue rotates each queue, so replay repeats
							// the saved run in a loop instead of running out.
							scaleData[0] = (double) savedRawDat0.Dequeue();
							savedRawDat0.Enqueue (scaleData[0]);
							scaleData[1] = (double) savedRawDat1.Dequeue();
							savedRawDat1.Enqueue (scaleData[1]);
							scaleData[2] = (double) savedRawDat2.Dequeue();
							savedRawDat2.Enqueue (scaleData[2]);
							scaleData[3] = (double) savedRawDat3.Dequeue();
							savedRawDat3.Enqueue (scaleData[3]);
							scaleData[4] = (double) savedRawDat4.Dequeue();
							savedRawDat4.Enqueue (scaleData[4]);
							scaleData[5] = (double) savedRawDat5.Dequeue();
							savedRawDat5.Enqueue (scaleData[5]);
							scaleData[6] = (double) savedRawDat6.Dequeue();
							savedRawDat6.Enqueue (scaleData[6]);
							scaleData[7] = (double) savedRawDat7.Dequeue();
							savedRawDat7.Enqueue (scaleData[7]);
							
								// Saved M1 values go through the same two mappings as live counts.
								// Here, though, the calibrated branch also clamps to MIN..MAX, and
								// the fixed branch does not.
								if(TormeTra.AcquisitionMethod == 0) {	//M1 daq hardware...
														//data transposed into AD counts..
													
									if(calibrated[0] == 0) {
										// scaleData is a double, so this arithmetic is floating
										// point despite the integer literals; a saved 4095 gives
										// convertVal 4095 and scaleData MAX.
										convertVal[0] = 4095*((scaleData[0] - 2048) / 2047);	
										scaleData[0] = MIN[0] + (MAX[0] - MIN[0])*(convertVal[0]/4095);
									}
									else if(calibrated[0] == 1) {
										convertVal[0] = scaledADcountMAX[0]*((scaleData[0] - scaledADcountMIN[0])/(scaledADcountMAX[0] - scaledADcountMIN[0]));
										scaleData[0] = MIN[0] + (MAX[0] - MIN[0])*(convertVal[0]/scaledADcountMAX[0]);
										// Clamp: with MIN 0 and MAX 100, a saved value beyond the
										// calibrated maximum that would map to 104 is held at 100.
										if(scaleData[0] < MIN[0])
											   scaleData[0] = MIN[0];
										if(scaleData[0] > MAX[0])
											   scaleData[0] = MAX[0];
									}
									
									if(calibrated[1] == 0) {
										convertVal[1] = 4095*((scaleData[1] - 2048) / 2047);	
										scaleData[1] = MIN[1] + (MAX[1] - MIN[1])*(convertVal[1]/4095);
									}
									else if(calibrated[1] == 1) {
										convertVal[1] = scaledADcountMAX[1]*((scaleData[1] - scaledADcountMIN[1])/(scaledADcountMAX[1] - scaledADcountMIN[1]));
										scaleData[1] = MIN[1] + (MAX[1] - MIN[1])*(convertVal[1]/scaledADcountMAX[1]);
										if(scaleData[1] < MIN[1])
											   scaleData[1] = MIN[1];
										if(scaleData[1] > MAX[1])
											   scaleData[1] = MAX[1];
									}
											
									if(calibrated[2] == 0) {
										convertVal[2] = 4095*((scaleData[2] - 2048) / 2047);	
										scaleData[2] = MIN[2] + (MAX[2] - MIN[2])*(convertVal[2]/4095);
									}
									else if(calibrated[2] == 1) {
										convertVal[2] = scaledADcountMAX[2]*((scaleData[2] - scaledADcountMIN[2])/(scaledADcountMAX[2] - scaledADcountMIN[2]));
										scaleData[2] = MIN[2] + (MAX[2] - MIN[2])*(convertVal[2]/scaledADcountMAX[2]);
										if(scaleData[2] < MIN[2])
											   scaleData[2] = MIN[2];
										if(scaleData[2] > MAX[2])
											   scaleData[2] = MAX[2];
									}			

									if(calibrated[3] == 0) {
										convertVal[3] = 4095*((scaleData[3] - 2048) / 2047);	
										scaleData[3] = MIN[3] + (MAX[3] - MIN[3])*(convertVal[3]/4095);
									}
									else if(calibrated[3] == 1) {
										convertVal[3] = scaledADcountMAX[3]*((scaleData[3] - scaledADcountMIN[3])/(scaledADcountMAX[3] - scaledADcountMIN[3]));
										scaleData[3] = MIN[3] + (MAX[3] - MIN[3])*(convertVal[3]/scaledADcountMAX[3]);
										if(scaleData[3] < MIN[3])
											   scaleData[3] = MIN[3];
										if(scaleData[3] > MAX[3])
											   scaleData[3] = MAX[3];
									}
											
									if(calibrated[4] == 0) {
										convertVal[4] = 4095*((scaleData[4] - 2048) / 2047);	
										scaleData[4] = MIN[4] + (MAX[4] - MIN[4])*(convertVal[4]/4095);
									}
									else if(calibrated[4] == 1) {
										convertVal[4] = scaledADcountMAX[4]*((scaleData[4] - scaledADcountMIN[4])/(scaledADcountMAX[4] - scaledADcountMIN[4]));
										scaleData[4] = MIN[4] + (MAX[4] - MIN[4])*(convertVal[4]/scaledADcountMAX[4]);
										if(scaleData[4] < MIN[4])
											   scaleData[4] = MIN[4];
										if(scaleData[4] > MAX[4])
											   scaleData[4] = MAX[4];
									}
											
									if(calibrated[5] == 0) {
										convertVal[5] = 4095*((scaleData[5] - 2048) / 2047);	
										scaleData[5] = MIN[5] + (MAX[5] - MIN[5])*(convertVal[5]/4095);
									}
									else if(calibrated[5] == 1) {
										convertVal[5] = scaledADcountMAX[5]*((scaleData[5] - scaledADcountMIN[5])/(scaledADcountMAX[5] - scaledADcountMIN[5]));
										scaleData[5] = MIN[5] + (MAX[5] - MIN[5])*(convertVal[5]/scaledADcountMAX[5]);
										if(scaleData[5] < MIN[5])
											   scaleData[5] = MIN[5];
										if(scaleData[5] > MAX[5])
											   scaleData[5] = MAX[5];
									}
		
									if(calibrated[6] == 0) {
										convertVal[6] = 4095*((scaleData[6] - 2048) / 2047);	
										scaleData[6] = MIN[6] + (MAX[6] - MIN[6])*(convertVal[6]/4095);
									}
									else if(calibrated[6] == 1) {
										convertVal[6] = scaledADcountMAX[6]*((scaleData[6] - scaledADcountMIN[6])/(scaledADcountMAX[6] - scaledADcountMIN[6]));
										scaleData[6] = MIN[6] + (MAX[6] - MIN[6])*(convertVal[6]/scaledADcountMAX[6]);
										if(scaleData[6] < MIN[6])
											   scaleData[6] = MIN[6];
										if(scaleData[6] > MAX[6])
											   scaleData[6] = MAX[6];
									}
									
									if(calibrated[7] == 0) {
										convertVal[7] = 4095*((scaleData[7] - 2048) / 2047);	
										scaleData[7] = MIN[7] + (MAX[7] - MIN[7])*(convertVal[7]/4095);
									}
									else if(calibrated[7] == 1) {
										convertVal[7] = scaledADcountMAX[7]*((scaleData[7] - scaledADcountMIN[7])/(scaledADcountMAX[7] - scaledADcountMIN[7]));
										scaleData[7] = MIN[7] + (MAX[7] - MIN[7])*(convertVal[7]/scaledADcountMAX[7]);
										if(scaleData[7] < MIN[7])
											   scaleData[7] = MIN[7];
										if(scaleData[7] > MAX[7])
											   scaleData[7] = MAX[7];
									}
								}		//if M1 daq hardware...
		
								else {
									// For the other methods, saved values are mapped here to
									// percent of ChannelMin..ChannelMax, as live M2 and M3
									// readings are. With 0..200, a saved 150 plots as 75.
									scaleData[0] = (scaleData[0]-TormeTra.ChannelMin[0]) * 100.0 / (TormeTra.ChannelMax[0]-TormeTra.ChannelMin[0]);
									scaleData[1] = (scaleData[1]-TormeTra.ChannelMin[1]) * 100.0 / (TormeTra.ChannelMax[1]-TormeTra.ChannelMin[1]);
									scaleData[2] = (scaleData[2]-TormeTra.ChannelMin[2]) * 100.0 / (TormeTra.ChannelMax[2]-TormeTra.ChannelMin[2]);
									scaleData[3] = (scaleData[3]-TormeTra.ChannelMin[3]) * 100.0 / (TormeTra.ChannelMax[3]-TormeTra.ChannelMin[3]);
									scaleData[4] = (scaleData[4]-TormeTra.ChannelMin[4]) * 100.0 / (TormeTra.ChannelMax[4]-TormeTra.ChannelMin[4]);
									scaleData[5] = (scaleData[5]-TormeTra.ChannelMin[5]) * 100.0 / (TormeTra.ChannelMax[5]-TormeTra.ChannelMin[5]);
									scaleData[6] = (scaleData[6]-TormeTra.ChannelMin[6]) * 100.0 / (TormeTra.ChannelMax[6]-TormeTra.ChannelMin[6]);
									scaleData[7] = (scaleData[7]-TormeTra.ChannelMin[7]) * 100.0 / (TormeTra.ChannelMax[7]-TormeTra.ChannelMin[7]);
								}

								bigProcessVarArray[0].SetCurrentValue(scaleData[0]);
								bigProcessVarArray[1].SetCurrentValue(scaleData[1]);
								bigProcessVarArray[2].SetCurrentValue(scaleData[2]);
								bigProcessVarArray[3].SetCurrentValue(scaleData[3]);
								bigProcessVarArray[4].SetCurrentValue(scaleData[4]);
								bigProcessVarArray[5].SetCurrentValue(scaleData[5]);
								bigProcessVarArray[6].SetCurrentValue(scaleData[6]);
								bigProcessVarArray[7].SetCurrentValue(scaleData[7]);
								
							}		//if(en...)			
						}					// if rawdata == 0
				}											//if thermo...
		}											//if startStop == 0
		
			// The redraw runs on every tick, including ticks where startStop blocks acquisition.
			UpdateDraw();
		}

		private void timer2_Tick(object sender, System.EventArgs e) {
			// Just redraw the chart. New data was inserted on the Timer1 routine...

			UpdateDraw();
		}

		/// <summary>
		/// Any text change triggers a full rebuild through InitializeGraph.
		/// </summary>
		private void combineScrollNumbers_TextChanged(object sender, System.EventArgs e) {
			InitializeGraph();
		}

		/// <summary>
		/// Switches to live readings and rebuilds. The start-time label disappears, because the
		/// rebuild adds it only when rawData is 0.
		/// </summary>
		private void rawDataCotextMenu_Click(object sender, System.EventArgs e) {
			rawData = 1;										//rawDatas = 0 shows scaled values, 1 shows raw data values..70345					
			InitializeGraph();
		}

		/// <summary>
		/// Setting the combobox text fires channelNameComboBox_TextChanged, which loads channel 0's
		/// colour into lineColorButton before the panel appears.
		/// </summary>
		public void attributesContextMenu_Click(object sender, System.EventArgs e) {
			channelNameComboBox.Text = name[0];
			combinedScrollGraphAttributePanel.Visible = true;
			combinedScrollGraphAttributePanel.Enabled = true;
		}

		/// <summary>
		/// A new dialog opens on the button's current colour. If the dialog is cancelled, its Color
		/// still holds that colour, so the button stays as it was. The colour is stored for a
		/// channel only when OK is pressed.
		/// </summary>
		private void lineColorButton_Click(object sender, System.EventArgs e) {
			combineScrollColorDialog = new System.Windows.Forms.ColorDialog();
			combineScrollColorDialog.AllowFullOpen = true;
			combineScrollColorDialog.Color = lineColorButton.BackColor;
			combineScrollColorDialog.ShowDialog();
			lineColorButton.BackColor = combineScrollColorDialog.Color;
		}

		/// <summary>
		/// The grid colour is read from this button's BackColor at every rebuild, so it applies to
		/// the whole grid at the next rebuild, whether or not OK is pressed.
		/// </summary>
		private void gridColorButton_Click(object sender, System.EventArgs e) {
			combineScrollColorDialog = new System.Windows.Forms.ColorDialog();
			combineScrollColorDialog.AllowFullOpen = true;
			combineScrollColorDialog.Color = gridColorButton.BackColor;
			combineScrollColorDialog.ShowDialog();
			gridColorButton.BackColor = combineScrollColorDialog.Color;
		}

		/// <summary>
		/// Cancel and Done both only hide and disable the panel; neither stores anything or
		/// rebuilds the chart.
		/// </summary>
		private void scrollGraphAttributePanelCancelButton_Click(object sender, System.EventArgs e) {
			combinedScrollGraphAttributePanel.Enabled = false;
			combinedScrollGraphAttributePanel.Visible = false;
		}

		private void scrollGraphAttributePanelDoneButton_Click(object sender, System.EventArgs e) {
			combinedScrollGraphAttributePanel.Visible = false;
			combinedScrollGraphAttributePanel.Enabled = false;
		}

		private void scrollGraphAttributePanelOKButton_Click(object sender, System.EventArgs e) {
			// Finds the first item whose text matches the combobox text. If none matches, nothing
			// is stored, but the chart is still rebuilt below. Grid type and style are stored as
			// item indexes, so "Both" becomes 2 and "Solid" becomes 4.
			if(this.channelNameComboBox.Text == this.channelNameComboBox.Items[0].ToString()) {			//55743
				this.scrollGraphColor[0] = this.lineColorButton.BackColor;
				this.gridType[0] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				this.gridStyle[0] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}
			else if(this.channelNameComboBox.Text == this.channelNameComboBox.Items[1].ToString()) {
				this.scrollGraphColor[1] = this.lineColorButton.BackColor;
				this.gridType[1] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				this.gridStyle[1] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}
			else if(this.channelNameComboBox.Text == this.channelNameComboBox.Items[2].ToString()) {
				this.scrollGraphColor[2] = this.lineColorButton.BackColor;
				this.gridType[2] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				this.gridStyle[2] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}
			else if(this.channelNameComboBox.Text == this.channelNameComboBox.Items[3].ToString()) {
				this.scrollGraphColor[3] = this.lineColorButton.BackColor;
				this.gridType[3] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				this.gridStyle[3] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}
			else if(this.channelNameComboBox.Text == this.channelNameComboBox.Items[4].ToString()) {
				this.scrollGraphColor[4] = this.lineColorButton.BackColor;
				this.gridType[4] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				this.gridStyle[4] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}
			else if(this.channelNameComboBox.Text == this.channelNameComboBox.Items[5].ToString()) {
				this.scrollGraphColor[5] = this.lineColorButton.BackColor;
				this.gridType[5] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				this.gridStyle[5] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}
			else if(this.channelNameComboBox.Text == this.channelNameComboBox.Items[6].ToString()) {
				this.scrollGraphColor[6] = this.lineColorButton.BackColor;
				this.gridType[6] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				this.gridStyle[6] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}
			else if(this.channelNameComboBox.Text == this.channelNameComboBox.Items[7].ToString()) {
				this.scrollGraphColor[7] = this.lineColorButton.BackColor;
				this.gridType[7] = this.gridTypeComboBox.Items.IndexOf(this.gridTypeComboBox.Text);
				this.gridStyle[7] = this.gridStyleComboBox.Items.IndexOf(this.gridStyleComboBox.Text);
			}
			
			// The rebuild makes the stored colour and grid settings visible.
			InitializeGraph();
		}

		private void channelNameComboBox_TextChanged(object sender, System.EventArgs e) {
			// IndexOf gives -1 for text that is not in the list, and the range check turns that
			// into no change.
			int channelIndex = this.channelNameComboBox.Items.IndexOf(this.channelNameComboBox.Text);
			if(channelIndex >= 0 && channelIndex < this.scrollGraphColor.Length)
				this.lineColorButton.BackColor = this.scrollGraphColor[channelIndex];
		}

		private void upButton_Click(object sender, System.EventArgs e) {
			// Steps 0..6 up by one and wraps 7 back to 0. Changing the text fires the colour
			// update. The rebuild that follows uses stored settings only, not unsaved choices in
			// the panel.
			if(this.channelLevel <= 6) {
				this.channelLevel = this.channelLevel + 1;
				this.channelNameComboBox.Text = this.channelNameComboBox.Items[this.channelLevel].ToString();
			}
			else {
				this.channelLevel = 0;
				this.channelNameComboBox.Text = this.channelNameComboBox.Items[this.channelLevel].ToString();
			}
			
			InitializeGraph();
		}

		private void downButton_Click(object sender, System.EventArgs e) {
			// Mirror of upButton: steps down by one, and 0 wraps to 7.
			if(this.channelLevel >= 1) {
				this.channelLevel = this.channelLevel - 1;
				this.channelNameComboBox.Text = this.channelNameComboBox.Items[this.channelLevel].ToString();
			}
			else {
				this.channelLevel = 7;
				this.channelNameComboBox.Text = this.channelNameComboBox.Items[this.channelLevel].ToString();
			}
			
			InitializeGraph();
		}
		#endregion

		//====== printing options....
		
		com.quinncurtis.chart2dnet.ChartPrint printobj = null;

		/// <summary>
		/// All four print helpers share one ChartPrint, created on first use; later calls only
		/// point it at this view again.
		/// </summary>
		public void PageSetup(System.Object sender, System.EventArgs e) {
			if (printobj == null)
				printobj = new ChartPrint(this);
			else
				printobj.PrintChartView = this;

			printobj.PageSetupItem(sender, e);

		}

		public void PrintPreview(System.Object sender, System.EventArgs e) {
			if (printobj == null)
				printobj = new ChartPrint(this);
			else
				printobj.PrintChartView = this;

			printobj.PrintPreviewItem(sender, e);
		}

		public void PrinterSetup(System.Object sender, System.EventArgs e) {
			if (printobj == null)
				printobj = new ChartPrint(this);
			else
				printobj.PrintChartView = this;

			printobj.DoPrintDialog();		//this only calls printer dialog box...
		}

		/// <summary>
		/// Only the first call shows the printer dialog before printing; later calls print straight
		/// away with whatever was chosen before.
		/// </summary>
		public void PrintPage(System.Object sender, System.EventArgs e) {
			if (printobj == null) {
				printobj = new ChartPrint(this);
				printobj.DoPrintDialog();		//this only calls printer dialog box... not the print preview dialog...
			}
			else
				printobj.PrintChartView = this;

			printobj.DocPrintPage(sender, e);
		}
		
		/// <summary>
		/// Takes effect from the next tick; until this is called, timer1 keeps the designer's 475
		/// ms.
		/// </summary>
		public void setTimer() {
			timer1.Interval = timerInterval;  // timer event every few milliseconds..
		}
		
		//=============================================================================
		//Get temperature display..
		
		public void getTempDisplay() {
			// Temperature counterpart of the analog path, called from timer1_Tick when thermo is
			// set. With rawData 1 it reads the selected channels with TIn; with rawData 0 it
			// replays the saved queues. In both cases it pushes scaleData into the process
			// variables and redraws.
			if(rawData == 1) {										//Temp..77083..don't have raw data if two bits wanted..00011
																	//see if two bits are selected
				
				if(tempChanSelected[0] == true) {
									// A channel whose flag is false is not read, so its scaleData,
									// and with it its plotted line, keeps the last value.
									DaqBoard.TIn(0, scaleType,  out getTempValue, ThermocoupleOptions.NoFilter);
									themalDataVal[0] = (double)getTempValue;
									
									// The two steps cancel out, so scaleData equals the
									// temperature before clamping. With MIN 0 and MAX 200, a
									// reading of 75 gives convertVal 75 and scaleData 75. With the
									// default 2048..4095 span, a reading of 75 is clamped up to
									// 2048.
									convertVal[0] = MAX[0]*((themalDataVal[0] - MIN[0]) / (MAX[0] - MIN[0]));
									scaleData[0] = MIN[0] + (MAX[0] - MIN[0])*(convertVal[0]/MAX[0]);
									if(scaleData[0] < MIN[0])
										 scaleData[0] = MIN[0];
									if(scaleData[0] > MAX[0])
										 scaleData[0] = MAX[0];
				}
				if(tempChanSelected[1] == true) {
					 				DaqBoard.TIn(1, scaleType,  out getTempValue, ThermocoupleOptions.NoFilter);
									themalDataVal[1] = (double)getTempValue;
									
									convertVal[1] = MAX[1]*((themalDataVal[1] - MIN[1]) / (MAX[1] - MIN[1]));
									scaleData[1] = MIN[1] + (MAX[1] - MIN[1])*(convertVal[1]/MAX[1]);
									if(scaleData[1] < MIN[1])
										 scaleData[1] = MIN[1];
									if(scaleData[1] > MAX[1])
										 scaleData[1] = MAX[1];
								}
				if (tempChanSelected [2] == true) {
									DaqBoard.TIn(2, scaleType,  out getTempValue, ThermocoupleOptions.NoFilter);
									themalDataVal[2] = (double)getTempValue;
									
									convertVal[2] = MAX[2]*((themalDataVal[2] - MIN[2]) / (MAX[2] - MIN[2]));
									scaleData[2] = MIN[2] + (MAX[2] - MIN[2])*(convertVal[2]/MAX[2]);
									if(scaleData[2] < MIN[2])
										 scaleData[2] = MIN[2];
									if(scaleData[2] > MAX[2])
										 scaleData[2] = MAX[2];
								}
				if (tempChanSelected [3] == true) {
									DaqBoard.TIn(3, scaleType,  out getTempValue, ThermocoupleOptions.NoFilter);
									themalDataVal[3] = (double)getTempValue;
									
									convertVal[3] = MAX[3]*((themalDataVal[3] - MIN[3]) / (MAX[3] - MIN[3]));
									scaleData[3] = MIN[3] + (MAX[3] - MIN[3])*(convertVal[3]/MAX[3]);
									if(scaleData[3] < MIN[3])
										 scaleData[3] = MIN[3];
									if(scaleData[3] > MAX[3])
										 scaleData[3] = MAX[3];
								}
				if (tempChanSelected [4] == true) {
									DaqBoard.TIn(4, scaleType,  out getTempValue, ThermocoupleOptions.NoFilter);
									themalDataVal[4] = (double)getTempValue;
									
									convertVal[4] = MAX[4]*((themalDataVal[4] - MIN[4]) / (MAX[4] - MIN[4]));
									scaleData[4] = MIN[4] + (MAX[4] - MIN[4])*(convertVal[4]/MAX[4]);
									if(scaleData[4] < MIN[4])
										 scaleData[4] = MIN[4];
									if(scaleData[4] > MAX[4])
										 scaleData[4] = MAX[4];
								}
				if (tempChanSelected [5] == true) {
									DaqBoard.TIn(5, scaleType,  out getTempValue, ThermocoupleOptions.NoFilter);
									themalDataVal[5] = (double)getTempValue;
									
									convertVal[5] = MAX[5]*((themalDataVal[5] - MIN[5]) / (MAX[5] - MIN[5]));
									scaleData[5] = MIN[5] + (MAX[5] - MIN[5])*(convertVal[5]/MAX[5]);
									if(scaleData[5] < MIN[5])
										 scaleData[5] = MIN[5];
									if(scaleData[5] > MAX[5])
										 scaleData[5] = MAX[5];
								}
				if (tempChanSelected [6] == true) {
									DaqBoard.TIn(6, scaleType,  out getTempValue, ThermocoupleOptions.NoFilter);
									themalDataVal[6] = (double)getTempValue;
									
									convertVal[6] = MAX[6]*((themalDataVal[6] - MIN[6]) / (MAX[6] - MIN[6]));
									scaleData[6] = MIN[6] + (MAX[6] - MIN[6])*(convertVal[6]/MAX[6]);
									if(scaleData[6] < MIN[6])
										 scaleData[6] = MIN[6];
									if(scaleData[6] > MAX[6])
										 scaleData[6] = MAX[6];
								}
				if (tempChanSelected [7] == true) {
									DaqBoard.TIn(7, scaleType,  out getTempValue, ThermocoupleOptions.NoFilter);
									themalDataVal[7] = (double)getTempValue;


									convertVal[7] = MAX[7]*((themalDataVal[7] - MIN[7]) / (MAX[7] - MIN[7]));
									scaleData[7] = MIN[7] + (MAX[7] - MIN[7])*(convertVal[7]/MAX[7]);
									if(scaleData[7] < MIN[7])
										 scaleData[7] = MIN[7];
									if(scaleData[7] > MAX[7])
										 scaleData[7] = MAX[7];
								}
   				bigProcessVarArray[0].SetCurrentValue(scaleData[0]);
				bigProcessVarArray[1].SetCurrentValue(scaleData[1]);
				bigProcessVarArray[2].SetCurrentValue(scaleData[2]);
				bigProcessVarArray[3].SetCurrentValue(scaleData[3]);
				bigProcessVarArray[4].SetCurrentValue(scaleData[4]);
				bigProcessVarArray[5].SetCurrentValue(scaleData[5]);
				bigProcessVarArray[6].SetCurrentValue(scaleData[6]);
				bigProcessVarArray[7].SetCurrentValue(scaleData[7]);
				
				// This redraw comes on top of the one timer1_Tick makes after this method returns.
				UpdateDraw();
			}
			
			//-------------------------------------------------------------
			//ThermoCouple graph when rawdata button not clicked...
			
			if(rawData == 0) {
				// Shares stop and saveDataStopper with the analog replay, with the same counting
				// rules.
				if(stop == saveDataStopper) {
					timer1.Stop();
					stop=0;							//70345
				}
				stop++;
				IEnumerator en = savedRawDat0.GetEnumerator();			//Get all the channels 0-7...77324
				if (en.MoveNext() == true) {
					// Replayed temperatures reach the plot exactly as stored, with no scaling or
					// clamping.
					themalDataVal[0] = (double) savedRawDat0.Dequeue();
					savedRawDat0.Enqueue (themalDataVal[0]);
					themalDataVal[1] = (double) savedRawDat1.Dequeue();
					savedRawDat1.Enqueue (themalDataVal[1]);
					themalDataVal[2] = (double) savedRawDat2.Dequeue();
					savedRawDat2.Enqueue (themalDataVal[2]);
					themalDataVal[3] = (double) savedRawDat3.Dequeue();
					savedRawDat3.Enqueue (themalDataVal[3]);
					themalDataVal[4] = (double) savedRawDat4.Dequeue();
					savedRawDat4.Enqueue (themalDataVal[4]);
					themalDataVal[5] = (double) savedRawDat5.Dequeue();
					savedRawDat5.Enqueue (themalDataVal[5]);
					themalDataVal[6] = (double) savedRawDat6.Dequeue();
					savedRawDat6.Enqueue (themalDataVal[6]);
					themalDataVal[7] = (double) savedRawDat7.Dequeue();
					savedRawDat7.Enqueue (themalDataVal[7]);
					
					scaleData[0] = themalDataVal[0];
					scaleData[1] = themalDataVal[1];
					scaleData[2] = themalDataVal[2];
					scaleData[3] = themalDataVal[3];
					scaleData[4] = themalDataVal[4];
					scaleData[5] = themalDataVal[5];
					scaleData[6] = themalDataVal[6];
					scaleData[7] = themalDataVal[7];
				
					bigProcessVarArray[0].SetCurrentValue(scaleData[0]);
					bigProcessVarArray[1].SetCurrentValue(scaleData[1]);
					bigProcessVarArray[2].SetCurrentValue(scaleData[2]);
					bigProcessVarArray[3].SetCurrentValue(scaleData[3]);
					bigProcessVarArray[4].SetCurrentValue(scaleData[4]);
					bigProcessVarArray[5].SetCurrentValue(scaleData[5]);
					bigProcessVarArray[6].SetCurrentValue(scaleData[6]);
					bigProcessVarArray[7].SetCurrentValue(scaleData[7]);
					
					UpdateDraw();
				}
			}
		}
	}
}
