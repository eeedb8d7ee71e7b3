/*
 * Holds the state behind a chart view from the Quinn-Curtis charting library. The state covers
 * per-channel names, colors, value ranges and flags for eight channels, series arrays and plot
 * slots, overlay queues, cursor call-out text, and the form controls for channel selection, grid
 * attributes, overlays, printing and quick-pick files. The constructor switches to a wait cursor,
 * fills a three-color palette and points chartVu at the view itself. It then calls
 * checkResolution, InitializeComponent and designerCreatedComponents in that order, and only after
 * that allocates per-slot queues, dialogs and strings. redue copies the header and footer text
 * into their name fields, then calls GetData and then InitializeChart.
 */
namespace CaldeBex
{
    using com.quinncurtis.chart2dnet;
    using com.quinncurtis.rtgraphnet;
    using MccDaq;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Graph : ChartView
    {
        /// <summary>
        /// Eight slots each: isMath starts with every entry zero and ableMath with every entry
        /// false. The channel-side able array, by contrast, starts all true.
        /// </summary>
        public int[] isMath = new int[8];
        public bool[] ableMath = new bool[8];
        private int isTemp;
        public bool thermo;
        public MccDaq.TempScale scaleType;
        public string whatScale;
        private IContainer components;
        /// <summary>
        /// Set to this Graph in the constructor, so chartVu and this refer to the same ChartView
        /// object.
        /// </summary>
        public ChartView chartVu;
        public int haveData;
        public int sensor;
        private int changeDataSet;
        public int dataOpened;
        private int gridType;
        /// <summary>
        /// Twenty-four separate series arrays, the same count as the mathChanneCKBX0 to
        /// mathChanneCKBX23 checkboxes and the mathQueueEquation slots; none is allocated here, so
        /// each is null until assigned.
        /// </summary>
        public double[] m0;
        public double[] m1;
        public double[] m2;
        public double[] m3;
        public double[] m4;
        public double[] m5;
        public double[] m6;
        public double[] m7;
        public double[] m8;
        public double[] m9;
        public double[] m10;
        public double[] m11;
        public double[] m12;
        public double[] m13;
        public double[] m14;
        public double[] m15;
        public double[] m16;
        public double[] m17;
        public double[] m18;
        public double[] m19;
        public double[] m20;
        public double[] m21;
        public double[] m22;
        public double[] m23;
        public bool[] tempChanSelected = new bool[8];
        /// <summary>
        /// Eight channel strings looked up from StringTable at field initialisation, indexed 0 to 7
        /// like the other per-channel arrays.
        /// </summary>
        public string[] channelSelected = new string[]{
            StringTable.Get(59598), StringTable.Get(59620), StringTable.Get(59642), StringTable.Get(59664), StringTable.Get(59686), StringTable.Get(59708), StringTable.Get(59730), StringTable.Get(59752)
        };
        public Color[] mathGraphColor = new Color[]{
            Color.Red, Color.Blue, Color.Black, Color.Green, Color.Yellow, Color.Purple, Color.Brown, Color.Pink
        };
        public string[] mathName = new string[]{
            StringTable.Get(59774), StringTable.Get(59806), StringTable.Get(59838), StringTable.Get(59870), StringTable.Get(59902), StringTable.Get(59934), StringTable.Get(59966), StringTable.Get(59998)
        };
        /// <summary>
        /// mathMIN and mathMAX start with the same values as MIN and MAX: every one of the eight
        /// entries is 0x800 for the minimum and 0xfff for the maximum.
        /// </summary>
        public int[] mathMIN = new int[]{
            0x800, 0x800, 0x800, 0x800, 0x800, 0x800, 0x800, 0x800
        };
        public int[] mathMAX = new int[]{
            0xfff, 0xfff, 0xfff, 0xfff, 0xfff, 0xfff, 0xfff, 0xfff
        };
        /// <summary>
        /// Has 24 slots, but the constructor creates a Queue only in slots 0 to 7; slots 8 to 23
        /// are still null when the constructor returns.
        /// </summary>
        public Queue[] mathQueueEquation = new Queue[0x18];
        /// <summary>
        /// math and mathPlot each have 32 slots, the same count as thePlot and as the series arrays
        /// y0 to y31.
        /// </summary>
        public mathClass[] math = new mathClass[0x20];
        private SimpleLinePlot[] mathPlot = new SimpleLinePlot[0x20];
        /// <summary>
        /// The call-out arrays all have 51 slots; the constructor sets every mathCursorCallStrings
        /// entry to the empty string, while cursorCallStrings entries start null.
        /// </summary>
        public string[] mathCursorCallStrings = new string[0x33];
        public ChartText[] mathCursorCallOuts = new ChartText[0x33];
        private RTTextFrame[] mathTextFrame = new RTTextFrame[0x33];
        private double[] convertVal = new double[8];
        private double[] scaleData = new double[8];
        /// <summary>
        /// Starts with all eight entries zero.
        /// </summary>
        public int[] calibrated = new int[8];
        public bool[] able = new bool[]{
            true, true, true, true, true, true, true, true
        };
        public Color[] graphColor = new Color[]{
            Color.Red, Color.Tan, Color.Magenta, Color.Green, Color.GreenYellow, Color.PowderBlue, Color.Blue, Color.Peru
        };
        /// <summary>
        /// MIN and MAX hold ints while scaledADcountMIN and scaledADcountMAX hold ushorts with the
        /// same starting values; 0xfff is 4095, well inside the ushort range of 0 to 65535.
        /// </summary>
        public int[] MIN = new int[]{
            0x800, 0x800, 0x800, 0x800, 0x800, 0x800, 0x800, 0x800
        };
        public int[] MAX = new int[]{
            0xfff, 0xfff, 0xfff, 0xfff, 0xfff, 0xfff, 0xfff, 0xfff
        };
        public ushort[] scaledADcountMIN = new ushort[]{
            0x800, 0x800, 0x800, 0x800, 0x800, 0x800, 0x800, 0x800
        };
        public ushort[] scaledADcountMAX = new ushort[]{
            0xfff, 0xfff, 0xfff, 0xfff, 0xfff, 0xfff, 0xfff, 0xfff
        };
        public string[] name = new string[]{
            StringTable.Get(60030), StringTable.Get(60052), StringTable.Get(60074), StringTable.Get(60096), StringTable.Get(60118), StringTable.Get(60140), StringTable.Get(60162), StringTable.Get(60184)
        };
        /// <summary>
        /// channelTexBox has 54 slots and channelRealTimeBox 48. The constructor writes slot 0x1b
        /// (27) of channelTexBox, so that label must exist by then. The location and size arrays at
        /// the end of the class also have 54 entries.
        /// </summary>
        public Label[] channelTexBox = new Label[0x36];
        public Label[] channelRealTimeBox = new Label[0x30];
        public ChartText[] cursorCallOuts = new ChartText[0x33];
        public string[] cursorCallStrings = new string[0x33];
        private RTTextFrame[] textFrame = new RTTextFrame[0x33];
        private ChartAttribute[] cursorCallAttribure = new ChartAttribute[0x33];
        private Color[] wordColor = new Color[0x33];
        /// <summary>
        /// Defaults to false per C#, but the constructor sets all 48 entries to true.
        /// </summary>
        public bool[] lineIsUsed = new bool[0x30];
        /// <summary>
        /// redue copies header into headerName and footer into footerName before rebuilding, so the
        /// name fields follow these strings after each call.
        /// </summary>
        public string header = StringTable.Get(59446);
        public string footer = StringTable.Get(59476);
        public string graphNotes = StringTable.Get(59504);
        /// <summary>
        /// Starts with all eight entries set to 1.
        /// </summary>
        private int[] isSelected = new int[]{
            1, 1, 1, 1, 1, 1, 1, 1
        };
        public string[] stringHolder = new string[9];
        /// <summary>
        /// The eight raw-data queues are created at field initialisation, so they are never null.
        /// The overlay arrays below hold Queue references that start null.
        /// </summary>
        public Queue savedRawDat0 = new Queue();
        public Queue savedRawDat1 = new Queue();
        public Queue savedRawDat2 = new Queue();
        public Queue savedRawDat3 = new Queue();
        public Queue savedRawDat4 = new Queue();
        public Queue savedRawDat5 = new Queue();
        public Queue savedRawDat6 = new Queue();
        public Queue savedRawDat7 = new Queue();
        public Queue HolderOfSavedData = new Queue();
        /// <summary>
        /// Each of the three overlay arrays has eight Queue slots, all null here. They pair with
        /// the three overlaysEnabled flags, the three openOverlayData dialogs the constructor
        /// creates, and the three overlay checkbox, button and combo box sets.
        /// </summary>
        public Queue[] overlayData0 = new Queue[8];
        public Queue[] overlayData1 = new Queue[8];
        public Queue[] overlayData2 = new Queue[8];
        /// <summary>
        /// Four entries, the same count as the x0 to x3 arrays.
        /// </summary>
        private int[] numPoints = new int[4];
        public bool[] overlaysEnabled = new bool[3];
        public OpenFileDialog[] openOverlayData = new OpenFileDialog[3];
        private ChartCalendar dataTimeStampStart = new ChartCalendar();
        public ChartText startTimeStamp = new ChartText();
        public ChartText dataSet2stamp = new ChartText();
        public ChartText dataSet3stamp = new ChartText();
        public string dataSet2StampString = "";
        public string dataSet3StampString = "";
        public string headerName = StringTable.Get(59540);
        public string footerName = StringTable.Get(59570);
        /// <summary>
        /// Both fonts are built during field initialisation from family names in StringTable, so
        /// they exist before the constructor body runs.
        /// </summary>
        private Font font8 = new Font(StringTable.Get(60206), 8f, FontStyle.Regular);
        private Font timeStampFont = new Font(StringTable.Get(60250), 12f, FontStyle.Regular);
        private CartesianCoordinates pTransform1 = new CartesianCoordinates();
        private CartesianCoordinates pTransform = new CartesianCoordinates();
        private CartesianCoordinates pTransform2 = new CartesianCoordinates();
        private CartesianCoordinates pTransform3 = new CartesianCoordinates();
        private CartesianCoordinates pTransform0 = new CartesianCoordinates();
        /// <summary>
        /// Filled in the constructor with Black, LightGray and Green, in that order.
        /// </summary>
        private Color[] color = new Color[3];
        private Rectangle rect = new Rectangle(0, 0, 0, 0);
        private SimpleLinePlot[] thePlot = new SimpleLinePlot[0x20];
        /// <summary>
        /// These eight transforms stay null until assigned. pTransform, pTransform0 to pTransform3
        /// and pTransform1 to pTransform3 above are created at field initialisation.
        /// </summary>
        private CartesianCoordinates pTransform00;
        private CartesianCoordinates pTransform01;
        private CartesianCoordinates pTransform02;
        private CartesianCoordinates pTransform03;
        private CartesianCoordinates pTransform04;
        private CartesianCoordinates pTransform05;
        private CartesianCoordinates pTransform06;
        private CartesianCoordinates pTransform07;
        public int par;
        private mousehandler test;
        private ZoomWithStack test2;
        public int zoom;
        public int IsOverlay;
        public int haveOverlay;
        public int inOverlay;
        private IEnumerator en;
        private int lineNum;
        /// <summary>
        /// gridStyle starts at 4 and whichOverlay at -1, while the other int fields start at 0.
        /// </summary>
        private int gridStyle = 4;
        public int whichOverlay = -1;
        /// <summary>
        /// The series arrays are declared in four groups of eight, each group following one of x0
        /// to x3: y0 to y7, y8 to y15, y16 to y23 and y24 to y31. That makes 32, matching thePlot.
        /// </summary>
        public double[] rawdata0;
        private double[] x0;
        public double[] y0;
        public double[] y1;
        public double[] y2;
        public double[] y3;
        public double[] y4;
        public double[] y5;
        public double[] y6;
        public double[] y7;
        private double[] x1;
        public double[] y8;
        public double[] y9;
        public double[] y10;
        public double[] y11;
        public double[] y12;
        public double[] y13;
        public double[] y14;
        public double[] y15;
        private double[] x2;
        public double[] y16;
        public double[] y17;
        public double[] y18;
        public double[] y19;
        public double[] y20;
        public double[] y21;
        public double[] y22;
        public double[] y23;
        private double[] x3;
        public double[] y24;
        public double[] y25;
        public double[] y26;
        public double[] y27;
        public double[] y28;
        public double[] y29;
        public double[] y30;
        public double[] y31;
        /// <summary>
        /// Eight entries, one per channel index.
        /// </summary>
        private double[] themalDataVal = new double[8];
        private Font theFont;
        private ChartPrint printobj;
        public string startTimeStampString;
        private string SelectedChannelName;
        private Color SelectedChannelColor;
        public double coorX1;
        public double coorY1;
        public double coorX2;
        public double coorY2;
        public double coorA0;
        public double coorA1;
        public double footerY;
        public double timeStampY;
        public int panelSizeX;
        public int panelLocationX;
        public int panelLocationY;
        public string fileString0;
        public string fileString1;
        public string fileString2;
        public int fileStringIndex;
        /// <summary>
        /// The quick-pick dialogs, streams, readers and writers start null and are not opened here.
        /// </summary>
        public SaveFileDialog quickPickSaver;
        public int creatingQuickPick1;
        public int creatingQuickPick2;
        public int creatingQuickPick3;
        public int creatingQuickPick4;
        public Stream quickStreamWriter;
        public Stream quickStreamReader;
        public OpenFileDialog quickPickOpener;
        public BinaryWriter quickPickWriter;
        public BinaryReader quickPickReader;
        private Panel panel1;
        public CheckBox mathChanneCKBX4;
        public CheckBox mathChanneCKBX3;
        public CheckBox mathChanneCKBX2;
        public CheckBox mathChanneCKBX1;
        public CheckBox mathChanneCKBX0;
        public Label mathCHLabel6;
        public Label mathCHLabel5;
        public Label mathCHLabel4;
        public Label mathCHLabel3;
        public Label mathCHLabel2;
        public Label mathCHLabel7;
        public Label mathCHLabel1;
        public Label mathCHLabel0;
        public CheckBox mathChanneCKBX6;
        public CheckBox mathChanneCKBX5;
        public CheckBox mathChanneCKBX7;
        public TabControl channelSelectPanelTab;
        private TabPage datasetChannelTab;
        private TabPage mathChannelTab;
        private System.Windows.Forms.ImageList imageList1;
        public SaveFileDialog saveData;
        public OpenFileDialog openData0;
        public OpenFileDialog openData1;
        public Stream stream;
        public BinaryWriter saveWriter;
        public DialogResult buttonClick0;
        public DialogResult buttonClick1;
        private Label label3;
        private Label label2;
        private Label label1;
        public Label dataset2Ch6Label;
        public Label dataset2Ch5Label;
        public Label dataset2Ch4Label;
        public Label dataset2Ch3Label;
        public Label dataset2Ch2Label;
        public Label dataset2Ch7Label;
        public Label dataset2Ch1Label;
        public Label dataset2Ch0Label;
        public CheckBox dataset2Ch6ChkBox;
        public CheckBox dataset2Ch5ChkBox;
        public CheckBox dataset2Ch4ChkBox;
        public CheckBox dataset2Ch7ChkBox;
        public CheckBox dataset2Ch3ChkBox;
        public CheckBox dataset2Ch2ChkBox;
        public CheckBox dataset2Ch1ChkBox;
        public CheckBox dataset2Ch0ChkBox;
        public Label dataset1Ch6Label;
        public Label dataset1Ch5Label;
        public Label dataset1Ch4Label;
        public Label dataset1Ch3Label;
        public Label dataset1Ch2Label;
        public Label dataset1Ch7Label;
        public Label dataset1Ch1Label;
        public Label dataset1Ch0Label;
        public CheckBox dataset1Ch6ChkBox;
        public CheckBox dataset1Ch5ChkBox;
        public CheckBox dataset1Ch4ChkBox;
        public CheckBox dataset1Ch7ChkBox;
        public CheckBox dataset1Ch3ChkBox;
        public CheckBox dataset1Ch2ChkBox;
        public CheckBox dataset1Ch1ChkBox;
        public CheckBox dataset1Ch0ChkBox;
        public Panel graphAttributePanel;
        private Label cursorTypeLabel;
        private Label gridStyleLabel;
        private Label gridTypeLabel;
        protected System.Windows.Forms.ComboBox cursorTypeComboBox;
        public System.Windows.Forms.ComboBox gridTypeComboBox;
        public System.Windows.Forms.ComboBox gridStyleComboBox;
        public System.Windows.Forms.Button graphAttributePanelOKButton;
        public System.Windows.Forms.Button graphAttributePanelCancelButton;
        private NumericUpDown cursorSizeNumberbox;
        private Label cursorSizeLabel;
        private System.Windows.Forms.Button gridColorButton;
        private System.Windows.Forms.Button cursorColorButton;
        private ColorDialog gridColorDialog;
        public CheckBox overlayEnableBox0;
        public CheckBox overlayEnableBox1;
        public CheckBox overlayEnableBox2;
        public System.Windows.Forms.Button overlay0FileButton;
        public System.Windows.Forms.Button overlay1FileButton;
        public System.Windows.Forms.Button overlay2FileButton;
        public System.Windows.Forms.ComboBox overlay0FileComboBox;
        public System.Windows.Forms.ComboBox overlay1FileComboBox;
        public System.Windows.Forms.ComboBox overlay2FileComboBox;
        public System.Windows.Forms.Button overlay0ColorButton;
        public System.Windows.Forms.Button overlay2ColorButton;
        public System.Windows.Forms.Button overlay1ColorButton;
        public System.Windows.Forms.Button overlayPanelOkButton;
        public System.Windows.Forms.Button overlayPanelCancelButton;
        public Panel overlayPanel;
        private Panel channelSelectPanel;
        public System.Windows.Forms.Button channelSelectOKButton;
        private System.Windows.Forms.Button channelSelectCancelButton;
        private Label cursorThicknessLabel;
        private NumericUpDown cursorThicknessNumberbox;
        public Label mathCHLabel14;
        public Label mathCHLabel13;
        public Label mathCHLabel12;
        public Label mathCHLabel11;
        public Label mathCHLabel10;
        public Label mathCHLabel15;
        public Label mathCHLabel9;
        public Label mathCHLabel8;
        public CheckBox mathChanneCKBX14;
        public CheckBox mathChanneCKBX13;
        public CheckBox mathChanneCKBX12;
        public CheckBox mathChanneCKBX15;
        public CheckBox mathChanneCKBX11;
        public CheckBox mathChanneCKBX10;
        public CheckBox mathChanneCKBX9;
        public CheckBox mathChanneCKBX8;
        private Label mathDataSetLabel0;
        private Label mathDataSetLabel1;
        private Label mathDataSetLabel3;
        public Label mathCHLabel20;
        public Label mathCHLabel19;
        public Label mathCHLabel18;
        public Label mathCHLabel17;
        public Label mathCHLabel16;
        public CheckBox mathChanneCKBX22;
        public CheckBox mathChanneCKBX21;
        public CheckBox mathChanneCKBX20;
        public CheckBox mathChanneCKBX23;
        public CheckBox mathChanneCKBX19;
        public CheckBox mathChanneCKBX18;
        public CheckBox mathChanneCKBX17;
        public CheckBox mathChanneCKBX16;
        public Label mathCHLabel22;
        public Label mathCHLabel21;
        public Label mathCHLabel23;
        public Label dataset0Ch6Label;
        public Label dataset0Ch5Label;
        public Label dataset0Ch4Label;
        public Label dataset0Ch3Label;
        public Label dataset0Ch2Label;
        public Label dataset0Ch7Label;
        public Label dataset0Ch1Label;
        public Label dataset0Ch0Label;
        public CheckBox dataset0Ch6ChkBox;
        public CheckBox dataset0Ch5ChkBox;
        public CheckBox dataset0Ch4ChkBox;
        public CheckBox dataset0Ch7ChkBox;
        public CheckBox dataset0Ch3ChkBox;
        public CheckBox dataset0Ch2ChkBox;
        public CheckBox dataset0Ch1ChkBox;
        public CheckBox dataset0Ch0ChkBox;
        private PageSetupDialog pageSetupDialog1;
        private PrintDocument printDocument1;
        private PrintDialog printDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        public ContextMenu ContextMenuHolder;
        private System.Windows.Forms.Button ButtonDataset1UncheckAll;
        public System.Windows.Forms.Button ButtonDataset1CheckAll;
        private System.Windows.Forms.Button ButtonDataset3UncheckAll;
        public System.Windows.Forms.Button ButtonDataset3CheckAll;
        private System.Windows.Forms.Button ButtonDataset2UncheckAll;
        public System.Windows.Forms.Button ButtonDataset2CheckAll;
        private System.Windows.Forms.Button ButtonMath3UncheckAll;
        private System.Windows.Forms.Button ButtonMath3CheckAll;
        private System.Windows.Forms.Button ButtonMath2UncheckAll;
        private System.Windows.Forms.Button ButtonMath2CheckAll;
        private System.Windows.Forms.Button ButtonMath1UncheckAll;
        private System.Windows.Forms.Button ButtonMath1CheckAll;
        /// <summary>
        /// Three entries each, the same count as the three time-stamp texts (startTimeStamp,
        /// dataSet2stamp and dataSet3stamp).
        /// </summary>
        public double[] timeStampX = new double[3];
        public int[] panelSizeY = new int[3];
        public Point[] channelNameLocVal = new Point[0x36];
        public Point[] channelLocVal = new Point[0x36];
        public Size[] channelNameSizeVal = new Size[0x36];
        public Size[] channelSizeVal = new Size[0x36];

        /// <summary>
        /// The order of steps matters: fields that the constructor indexes into, such as
        /// channelTexBox, must be populated by InitializeComponent or designerCreatedComponents
        /// before the body touches them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Graph()
        {
            // The wait cursor stays up for the whole setup and is switched back to Default only as
            // the last step.
            this.Cursor = Cursors.WaitCursor;
            this.color[0] = Color.Black;
            this.color[1] = Color.LightGray;
            this.color[2] = Color.Green;
            // Self-reference, so code that goes through chartVu acts on this same view.
            this.chartVu = this;
            this.checkResolution();
            this.InitializeComponent();
            this.designerCreatedComponents();
            // Only eight of the 24 mathQueueEquation slots are filled here, e.g. i runs 0 to 7 and
            // slots 8 to 23 keep null.
            for (int i = 0; i < 8; i++)
            {
                this.mathQueueEquation[i] = new Queue();
            }
            // Marks every one of the 48 lineIsUsed entries as true, 0x30 being 48.
            for (int j = 0; j < 0x30; j++)
            {
                this.lineIsUsed[j] = true;
            }
            // Creates one dialog for each of the three overlays, so openOverlayData entries are
            // non-null after construction.
            for (int k = 0; k < 3; k++)
            {
                this.openOverlayData[k] = new OpenFileDialog();
            }
            // Gives all 51 math call-out strings an empty value, so later string use does not meet
            // null in this array.
            for (int m = 0; m < 0x33; m++)
            {
                this.mathCursorCallStrings[m] = "";
            }
            // Slot 0x1b is 27. This line throws a NullReferenceException if neither
            // InitializeComponent nor designerCreatedComponents has put a Label there.
            this.channelTexBox[0x1b].Text = StringTable.Get(60294);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the chart from the current header and footer. The names are copied first, so
        /// they already match when GetData runs, and InitializeChart runs only after GetData
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void redue()
        {
            this.headerName = this.header;
            this.footerName = this.footer;
            this.GetData();
            this.InitializeChart();
        }
    }
}
