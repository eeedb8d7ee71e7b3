/*
 * Declares the fields and constructor of a Windows Forms window that holds per-channel state
 * alongside its designer-built controls. Many fields are controls in sets of eight, one per
 * channel index 0 to 7, next to plain eight-entry arrays (adMax, adMin, mark_Cal, isMath and
 * others), and many are public so other classes can read and write them directly. The constructor
 * works in a fixed order: it sets the chart library's license path, creates the chart view, fills
 * the two queue arrays with empty queues, calls InitializeComponent and checkResolution, and last
 * scans the command line for the /voicesoff switch. Field initializers, including the
 * sixteen-entry colour array and the MTS1 object, run before any of those steps.
 */
namespace CaldeBex
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Collections;
	using System.Threading;
	using System.IO;
	using System.IO.Ports;
	using System.Security.Policy;
	
	using com.quinncurtis.chart2dnet;
	using System.ComponentModel;
	
	using Microsoft.Win32;
	
	public partial class ParaWin : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public and declared without an initializer, so it holds null until some code assigns an
		/// instance, and any call through it before then throws NullReferenceException.
		/// </summary>
		public mathClass math;
		
		/// <summary>
		/// parOpenFile and paraSaveFile are public, so code outside the form can show them and read
		/// the chosen path; their prefixes differ (par and para), which matters when searching for
		/// their uses.
		/// </summary>
		public System.Windows.Forms.OpenFileDialog parOpenFile;
		
		public System.Windows.Forms.SaveFileDialog paraSaveFile;
		
		private System.Windows.Forms.ColorDialog colorDialog;
		/// <summary>
		/// timer1 and mathErrorTimer are Windows Forms timers, whose Tick handlers run on the UI
		/// thread, so those handlers can touch the form's controls directly without marshalling.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Declared without an initializer, so it is null until assigned, and any board call made
		/// through it before then throws NullReferenceException.
		/// </summary>
		private MccDaq.MccBoard DaqBoard;
		
		private System.Windows.Forms.Label UI_ad_resetLab;
		
		/// <summary>
		/// Two sets of reset buttons exist side by side, UI_chan0Reset to UI_chan7Reset here and
		/// chan0Reset to chan7Reset further down; they are separate fields, so wiring or changes
		/// made to one set do not reach the other.
		/// </summary>
		private System.Windows.Forms.Button UI_chan3Reset;
		private System.Windows.Forms.Button UI_chan4Reset;
		private System.Windows.Forms.Button UI_chan5Reset;
		private System.Windows.Forms.Button UI_chan6Reset;
		private System.Windows.Forms.Button UI_chan7Reset;
		private System.Windows.Forms.Button UI_chan2Reset;
		private System.Windows.Forms.Button UI_chan1Reset;
		private System.Windows.Forms.Button UI_chan0Reset;
		/// <summary>
		/// Controls for channels 1 to 7 are listed out of index order (1, 2, 3, 7, 6, 5, 4), and
		/// the channel-0 member of each set (ad_MinSet0, ad_Min0, ad_Max0, cal_Max0, ad_MaxSet0,
		/// cal_Min0) is declared separately further down, so find controls by name rather than by
		/// position.
		/// </summary>
		public System.Windows.Forms.NumericUpDown ad_Max1;
		public System.Windows.Forms.NumericUpDown ad_Max2;
		public System.Windows.Forms.NumericUpDown ad_Max3;
		public System.Windows.Forms.NumericUpDown ad_Max7;
		public System.Windows.Forms.NumericUpDown ad_Max6;
		public System.Windows.Forms.NumericUpDown ad_Max5;
		public System.Windows.Forms.NumericUpDown ad_Max4;
		
		public System.Windows.Forms.NumericUpDown ad_MinSet1;
		public System.Windows.Forms.NumericUpDown ad_MinSet2;
		public System.Windows.Forms.NumericUpDown ad_MinSet3;
		public System.Windows.Forms.NumericUpDown ad_MinSet4;
		public System.Windows.Forms.NumericUpDown ad_MinSet7;
		public System.Windows.Forms.NumericUpDown ad_MinSet5;
		public System.Windows.Forms.NumericUpDown ad_MinSet6;
		
		public System.Windows.Forms.NumericUpDown cal_Max1;
		public System.Windows.Forms.NumericUpDown cal_Max2;
		public System.Windows.Forms.NumericUpDown cal_Max3;
		public System.Windows.Forms.NumericUpDown cal_Max4;
		public System.Windows.Forms.NumericUpDown cal_Max5;
		public System.Windows.Forms.NumericUpDown cal_Max6;
		public System.Windows.Forms.NumericUpDown cal_Max7;
		public System.Windows.Forms.NumericUpDown ad_MaxSet1;
		public System.Windows.Forms.NumericUpDown ad_MaxSet2;
		public System.Windows.Forms.NumericUpDown ad_MaxSet3;
		public System.Windows.Forms.NumericUpDown ad_MaxSet4;
		public System.Windows.Forms.NumericUpDown ad_MaxSet5;
		public System.Windows.Forms.NumericUpDown ad_MaxSet6;
		public System.Windows.Forms.NumericUpDown ad_MaxSet7;
		/// <summary>
		/// setMaxButton and setMinButton come in eight each, 0 to 7; in the max set 5 is declared
		/// after 6 and 7, and both 0 buttons are declared further down, next to the chan reset
		/// buttons.
		/// </summary>
		private System.Windows.Forms.Button setMaxButton1;
		private System.Windows.Forms.Button setMaxButton2;
		private System.Windows.Forms.Button setMaxButton3;
		private System.Windows.Forms.Button setMaxButton4;
		private System.Windows.Forms.Button setMaxButton6;
		private System.Windows.Forms.Button setMaxButton7;
		private System.Windows.Forms.Button setMaxButton5;
		private System.Windows.Forms.Button setMinButton1;
		private System.Windows.Forms.Button setMinButton2;
		private System.Windows.Forms.Button setMinButton3;
		private System.Windows.Forms.Button setMinButton4;
		private System.Windows.Forms.Button setMinButton5;
		private System.Windows.Forms.Button setMinButton6;
		private System.Windows.Forms.Button setMinButton7;
		public System.Windows.Forms.NumericUpDown cal_Min1;
		public System.Windows.Forms.NumericUpDown cal_Min2;
		public System.Windows.Forms.NumericUpDown cal_Min3;
		public System.Windows.Forms.NumericUpDown cal_Min4;
		public System.Windows.Forms.NumericUpDown cal_Min5;
		public System.Windows.Forms.NumericUpDown cal_Min6;
		public System.Windows.Forms.NumericUpDown cal_Min7;
		public System.Windows.Forms.NumericUpDown ad_Min1;
		public System.Windows.Forms.NumericUpDown ad_Min2;
		public System.Windows.Forms.NumericUpDown ad_Min3;
		public System.Windows.Forms.NumericUpDown ad_Min4;
		public System.Windows.Forms.NumericUpDown ad_Min5;
		public System.Windows.Forms.NumericUpDown ad_Min6;
		public System.Windows.Forms.NumericUpDown ad_Min7;
		private System.Windows.Forms.Button chan3Reset;
		private System.Windows.Forms.Button chan4Reset;
		private System.Windows.Forms.Button chan5Reset;
		private System.Windows.Forms.Button chan6Reset;
		private System.Windows.Forms.Button chan7Reset;
		private System.Windows.Forms.Button chan2Reset;
		private System.Windows.Forms.Button chan1Reset;
		private System.Windows.Forms.Button chan0Reset;
		private System.Windows.Forms.Button setMaxButton0;
		private System.Windows.Forms.Button setMinButton0;
		private System.Windows.Forms.Label Cal_MaxLab;
		private System.Windows.Forms.Label adCalMaxLab;
		private System.Windows.Forms.Label Cal_MinLab;
		private System.Windows.Forms.Label adCalMinLab;
		private System.Windows.Forms.Label RT_ad_resetLab;
		public System.Windows.Forms.NumericUpDown ad_MinSet0;
		public System.Windows.Forms.NumericUpDown ad_Min0;
		public System.Windows.Forms.NumericUpDown ad_Max0;
		public System.Windows.Forms.NumericUpDown cal_Max0;
		public System.Windows.Forms.NumericUpDown ad_MaxSet0;
		public System.Windows.Forms.NumericUpDown cal_Min0;
		private System.Windows.Forms.TabPage calTab;
		
		/// <summary>
		/// Public and null at construction; nothing in the constructor gives it a default name.
		/// </summary>
		public string file_Name;
		/// <summary>
		/// Starts at 0, the int default, until some code assigns a board number.
		/// </summary>
		public int boardNum;
		private int Chan;
		
		/// <summary>
		/// This holds sixteen colour slots for eight channels. All entries start White, which the
		/// parameter save takes as no colour picked, until assigned.
		/// </summary>
		private System.Drawing.Color[] color = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Repeat(System.Drawing.Color.White, 16));
		/// <summary>
		/// adMax and adMin hold one unsigned 16-bit value per channel, so each entry lies in 0 to
		/// 65535 and all start at 0; valid indexes are 0 to 7, and index 8 or above throws
		/// IndexOutOfRangeException.
		/// </summary>
		public ushort[] adMax = new ushort[8];
		public ushort[] adMin = new ushort[8];
		/// <summary>
		/// One int per channel, all zero when the form is constructed.
		/// </summary>
		public int[] mark_Cal = new int[8];
		
		/// <summary>
		/// voltscheckBox and ADCheckBox come in eight each, 0 to 7, declared in pairs from 7
		/// downward, with voltscheckBox0 first and ADCheckBox0 last.
		/// </summary>
		private System.Windows.Forms.CheckBox voltscheckBox0;
		private System.Windows.Forms.CheckBox ADCheckBox7;
		private System.Windows.Forms.CheckBox voltscheckBox7;
		private System.Windows.Forms.CheckBox ADCheckBox6;
		private System.Windows.Forms.CheckBox voltscheckBox6;
		private System.Windows.Forms.CheckBox ADCheckBox5;
		private System.Windows.Forms.CheckBox voltscheckBox5;
		private System.Windows.Forms.CheckBox ADCheckBox4;
		private System.Windows.Forms.CheckBox voltscheckBox4;
		private System.Windows.Forms.CheckBox ADCheckBox3;
		private System.Windows.Forms.CheckBox voltscheckBox3;
		private System.Windows.Forms.CheckBox ADCheckBox2;
		private System.Windows.Forms.CheckBox voltscheckBox2;
		private System.Windows.Forms.CheckBox ADCheckBox1;
		private System.Windows.Forms.CheckBox voltscheckBox1;
		private System.Windows.Forms.CheckBox ADCheckBox0;
		private System.Windows.Forms.Label voltLabel;
		private System.Windows.Forms.Label ADLabel;
		/// <summary>
		/// DataVal and scaled_DataVal are private eight-entry ushort arrays, both zero at start, so
		/// values outside 0 to 65535 cannot be stored in them without an explicit cast.
		/// </summary>
		private ushort[] DataVal = new ushort[8];
		private ushort[] scaled_DataVal = new ushort[8];
		/// <summary>
		/// An enum field with no initializer, so it holds the enum's zero value until assigned.
		/// </summary>
		public MccDaq.Range range;
		/// <summary>
		/// One int per channel, all zero at start.
		/// </summary>
		private int[] scalChange = new int[8];
		/// <summary>
		/// Assigned in the constructor right after the license path is set, not at declaration.
		/// </summary>
		private com.quinncurtis.chart2dnet.ChartView chartVu;
		
		/// <summary>
		/// These public ints start at 0 and EQ starts null; any code that tests them sees those
		/// values until something writes them.
		/// </summary>
		public int parWindowActive;
		public int colorErrorEQ;
		public int errorCounter;
		public string EQ;
		public int negValue;
		
		/// <summary>
		/// Public enumerator fields with no initializer, so they are null until code assigns an
		/// enumerator obtained from some collection.
		/// </summary>
		public System.Collections.IEnumerator mathMakerEN;
		public System.Collections.IEnumerator mathEquationEN;
		
		/// <summary>
		/// mathQueueMaker and mathQueueEquation are arrays of eight Queue references whose slots
		/// start as null; the constructor fills every slot with an empty queue before
		/// InitializeComponent runs, so a slot read before that loop is null.
		/// </summary>
		public System.Collections.Queue[] mathQueueMaker = new System.Collections.Queue[8];
		/// <summary>
		/// theEquation0 to theEquation7 are separate queues created at declaration; at construction
		/// they are different objects from the queues the constructor places in mathQueueEquation,
		/// so items added to one are not seen through the other unless a reference is copied
		/// across.
		/// </summary>
		public System.Collections.Queue theEquation0 = new System.Collections.Queue();
		public System.Collections.Queue theEquation1 = new System.Collections.Queue();
		public System.Collections.Queue theEquation2 = new System.Collections.Queue();
		public System.Collections.Queue theEquation3 = new System.Collections.Queue();
		public System.Collections.Queue theEquation4 = new System.Collections.Queue();
		public System.Collections.Queue theEquation5 = new System.Collections.Queue();
		public System.Collections.Queue theEquation6 = new System.Collections.Queue();
		public System.Collections.Queue theEquation7 = new System.Collections.Queue();
		public System.Collections.Queue[] mathQueueEquation = new System.Collections.Queue[8];
		/// <summary>
		/// One int per channel, zero at start.
		/// </summary>
		public int[] isMath = new int[8];
		
		/// <summary>
		/// Set to 0 explicitly, the same as the int default.
		/// </summary>
		private int chanEquationNumber = 0;
		public int isPoint = 0;
		public int isAVAR = 0;
		public int isPIE = 0;
		/// <summary>
		/// neg starts at 1, unlike the zero-valued flags declared beside it.
		/// </summary>
		private int neg = 1;
		
		/// <summary>
		/// addUSED to modUSED and stringOrDouble are public ints that all start at 0.
		/// </summary>
		public int addUSED;
		public int subUSED;
		public int mulUSED;
		public int divUSED;
		public int modUSED;
		public int stringOrDouble;
		/// <summary>
		/// Two entries, indexes 0 and 1, both 0 at start.
		/// </summary>
		public int[] mathEquationCount = new int[2];
		
		/// <summary>
		/// A fresh object per form instance; it has no fields of its own, so it is useful only by
		/// its reference.
		/// </summary>
		public object objectHolder = new object();
		
		private System.Windows.Forms.Timer mathErrorTimer;
		private System.Windows.Forms.MainMenu parMenu;
		private System.Windows.Forms.MenuItem parFileMenu;
		private System.Windows.Forms.MenuItem parCloseMenu;
		private System.Windows.Forms.RichTextBox noteRichText;
		public System.Windows.Forms.Label parNoteLabel;
		private System.Windows.Forms.Button mathSetup1;
		private System.Windows.Forms.Button mathSetup2;
		private System.Windows.Forms.Button mathSetup3;
		private System.Windows.Forms.Button mathSetup4;
		private System.Windows.Forms.Button mathSetup5;
		private System.Windows.Forms.Button mathSetup6;
		private System.Windows.Forms.Button mathSetup7;
		private System.Windows.Forms.Button mathSetup0;
		public System.Windows.Forms.Label realChannelLabel;
		public System.Windows.Forms.Label minLab;
		public System.Windows.Forms.Label maxLab;
		public System.Windows.Forms.Label nameTab;
		public System.Windows.Forms.Label colorLab;
		public System.Windows.Forms.Label chanLab;
		/// <summary>
		/// The chan0 to chan7 controls (Math, MIN, MAX, Name, Color, CkBx) and channelZero to
		/// channelSeven are public, so other classes can read or change per-channel settings
		/// directly; each set is declared mostly from 7 downward.
		/// </summary>
		public System.Windows.Forms.ComboBox chan7Math;
		public System.Windows.Forms.ComboBox chan6Math;
		public System.Windows.Forms.ComboBox chan5Math;
		public System.Windows.Forms.ComboBox chan4Math;
		public System.Windows.Forms.ComboBox chan3Math;
		public System.Windows.Forms.ComboBox chan2Math;
		public System.Windows.Forms.ComboBox chan1Math;
		public System.Windows.Forms.ComboBox chan0Math;
		public System.Windows.Forms.NumericUpDown chan6MIN;
		public System.Windows.Forms.NumericUpDown chan7MAX;
		public System.Windows.Forms.NumericUpDown chan5MAX;
		public System.Windows.Forms.NumericUpDown chan6MAX;
		public System.Windows.Forms.NumericUpDown chan4MAX;
		public System.Windows.Forms.NumericUpDown chan1MAX;
		public System.Windows.Forms.NumericUpDown chan4MIN;
		public System.Windows.Forms.NumericUpDown chan5MIN;
		public System.Windows.Forms.NumericUpDown chan7MIN;
		public System.Windows.Forms.NumericUpDown chan0MAX;
		public System.Windows.Forms.NumericUpDown chan1MIN;
		public System.Windows.Forms.NumericUpDown chan3MAX;
		public System.Windows.Forms.NumericUpDown chan2MAX;
		public System.Windows.Forms.NumericUpDown chan3MIN;
		public System.Windows.Forms.NumericUpDown chan2MIN;
		public System.Windows.Forms.NumericUpDown chan0MIN;
		public System.Windows.Forms.ComboBox chan7Name;
		public System.Windows.Forms.ComboBox chan6Name;
		public System.Windows.Forms.ComboBox chan5Name;
		public System.Windows.Forms.ComboBox chan4Name;
		public System.Windows.Forms.ComboBox chan3Name;
		public System.Windows.Forms.ComboBox chan2Name;
		public System.Windows.Forms.ComboBox chan1Name;
		public System.Windows.Forms.ComboBox chan0Name;
		public System.Windows.Forms.Button chan7Color;
		public System.Windows.Forms.Button chan6Color;
		public System.Windows.Forms.Button chan5Color;
		public System.Windows.Forms.Button chan4Color;
		public System.Windows.Forms.Button chan3Color;
		public System.Windows.Forms.Button chan2Color;
		public System.Windows.Forms.Button chan1Color;
		public System.Windows.Forms.Button chan0Color;
		public System.Windows.Forms.NumericUpDown channelSeven;
		public System.Windows.Forms.NumericUpDown channelSix;
		public System.Windows.Forms.NumericUpDown channelFive;
		public System.Windows.Forms.NumericUpDown channelFour;
		public System.Windows.Forms.NumericUpDown channelThree;
		public System.Windows.Forms.NumericUpDown channelTwo;
		public System.Windows.Forms.NumericUpDown channelOne;
		public System.Windows.Forms.NumericUpDown channelZero;
		public System.Windows.Forms.CheckBox chan7CkBx;
		public System.Windows.Forms.CheckBox chan6CkBx;
		public System.Windows.Forms.CheckBox chan5CkBx;
		public System.Windows.Forms.CheckBox chan4CkBx;
		public System.Windows.Forms.CheckBox chan3CkBx;
		public System.Windows.Forms.CheckBox chan2CkBx;
		public System.Windows.Forms.CheckBox chan1CkBx;
		public System.Windows.Forms.CheckBox chan0CkBx;
		private System.Windows.Forms.TabPage paraTab;
		private System.Windows.Forms.Panel mathPanel;
		private System.Windows.Forms.Button MultButton;
		private System.Windows.Forms.Button divisionButton;
		private System.Windows.Forms.Button zeroButton;
		private System.Windows.Forms.Button eightButton;
		private System.Windows.Forms.Button nineButton;
		private System.Windows.Forms.Button fourButton;
		private System.Windows.Forms.Button fiveButton;
		private System.Windows.Forms.Button sixButton;
		private System.Windows.Forms.Button oneButton;
		private System.Windows.Forms.Button twoButton;
		private System.Windows.Forms.Button threeButton;
		private System.Windows.Forms.Button sevenButton;
		private System.Windows.Forms.Label equationLabel;
		private System.Windows.Forms.Button subButton;
		private System.Windows.Forms.Button posNegButton;
		private System.Windows.Forms.Button pointButton;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.Button leftPerButton;
		private System.Windows.Forms.Button rightPerButton;
		private System.Windows.Forms.Button pieButton;
		private System.Windows.Forms.Button modeButton;
		private System.Windows.Forms.Button enterButton;
		private System.Windows.Forms.Button clearButton;
		private System.Windows.Forms.Button aVarButton;
		public System.Windows.Forms.Label mathMinLabel;
		public System.Windows.Forms.Label mathMaxLabel;
		public System.Windows.Forms.Label mathChannelNameLabel;
		public System.Windows.Forms.Label mathColorLabel;
		public System.Windows.Forms.Label mathChannelLabel;
		/// <summary>
		/// The math0 to math7 controls follow the same eight-per-set layout as the chan sets;
		/// math1Name to math3Name are declared here, while math0Name and math4Name to math7Name
		/// come further down.
		/// </summary>
		public System.Windows.Forms.CheckBox math7CkBx;
		public System.Windows.Forms.CheckBox math6CkBx;
		public System.Windows.Forms.CheckBox math5CkBx;
		public System.Windows.Forms.CheckBox math4CkBx;
		public System.Windows.Forms.CheckBox math3CkBx;
		public System.Windows.Forms.CheckBox math2CkBx;
		public System.Windows.Forms.CheckBox math1CkBx;
		public System.Windows.Forms.CheckBox math0CkBx;
		private System.Windows.Forms.Label mathChannelTitleLabel;
		public System.Windows.Forms.ComboBox math3Name;
		public System.Windows.Forms.ComboBox math2Name;
		public System.Windows.Forms.ComboBox math1Name;
		public System.Windows.Forms.Button math7Color;
		public System.Windows.Forms.Button math6Color;
		public System.Windows.Forms.Button math5Color;
		public System.Windows.Forms.Button math4Color;
		public System.Windows.Forms.Button math3Color;
		public System.Windows.Forms.Button math2Color;
		public System.Windows.Forms.Button math1Color;
		public System.Windows.Forms.Button math0Color;
		public System.Windows.Forms.TabControl parTabControl;
		public System.Windows.Forms.NumericUpDown math6Min;
		public System.Windows.Forms.NumericUpDown math7Max;
		public System.Windows.Forms.NumericUpDown math5Max;
		public System.Windows.Forms.NumericUpDown math6Max;
		public System.Windows.Forms.NumericUpDown math4Max;
		public System.Windows.Forms.NumericUpDown math1Max;
		public System.Windows.Forms.NumericUpDown math4Min;
		public System.Windows.Forms.NumericUpDown math5Min;
		public System.Windows.Forms.NumericUpDown math7Min;
		public System.Windows.Forms.NumericUpDown math0Max;
		public System.Windows.Forms.NumericUpDown math1Min;
		public System.Windows.Forms.NumericUpDown math3Max;
		public System.Windows.Forms.NumericUpDown math2Max;
		public System.Windows.Forms.NumericUpDown math3Min;
		public System.Windows.Forms.NumericUpDown math2Min;
		public System.Windows.Forms.NumericUpDown math0Min;
		public System.Windows.Forms.ComboBox math7Name;
		public System.Windows.Forms.ComboBox math6Name;
		public System.Windows.Forms.ComboBox math5Name;
		public System.Windows.Forms.ComboBox math4Name;
		public System.Windows.Forms.ComboBox math0Name;
		private System.Windows.Forms.Button cancelButton;
		/// <summary>
		/// Public double, 0.0 at start.
		/// </summary>
		public double pointHolderValue;
		public System.Windows.Forms.RichTextBox parNoteTextBox;
		/// <summary>
		/// One public ComboBox per channel, declared from 7 down to 0.
		/// </summary>
		public System.Windows.Forms.ComboBox chSelect7;
		public System.Windows.Forms.ComboBox chSelect6;
		public System.Windows.Forms.ComboBox chSelect5;
		public System.Windows.Forms.ComboBox chSelect4;
		public System.Windows.Forms.ComboBox chSelect3;
		public System.Windows.Forms.ComboBox chSelect2;
		public System.Windows.Forms.ComboBox chSelect1;
		public System.Windows.Forms.ComboBox chSelect0;
		private System.Windows.Forms.TabPage tabPageOBDII;
		private System.Windows.Forms.Panel panelComboBoxes;
		private System.Windows.Forms.Label labelVehiclePIDs;
		private System.Windows.Forms.Button buttonGetParameters;
		private System.Windows.Forms.Label labelChannelInformation;
		private PictureBox pictureBox1;
		
		/// <summary>
		/// whichMathButton starts at 0 and ParametersAlreadyRetrieved at false, while the Selected
		/// strings start null until assigned.
		/// </summary>
		public int whichMathButton = 0;
		public bool ParametersAlreadyRetrieved = false;
		public string SelectedYear;
		public string SelectedMake;
		public string SelectedModel;
		public string SelectedType;
		private Button buttonDisconnectAllChannels;
		private Button buttonValidate;
		public string SelectedSubtype;
		/// <summary>
		/// The quick-pick stream, reader and writer fields are declared without values, so they are
		/// null until code opens a stream and wraps it; calls through them before that throw
		/// NullReferenceException.
		/// </summary>
		public Stream quickStreamWriter;
		public Stream quickStreamReader;
		public System.Windows.Forms.OpenFileDialog quickPickOpener;
		public BinaryWriter quickPickWriter;
		private MenuItem menuItemOBDII;
		public MenuItem menuItemConnectDisconnect;
		private MenuItem menuItemConnect;
		private MenuItem menuItemDisconnect;
		public MenuItem menuItemLoadConfiguration;
		public MenuItem menuItemSaveConfiguration;
		public ListView listViewPIDs;
		private ColumnHeader columnHeaderMode;
		private ColumnHeader columnHeaderPID;
		private ColumnHeader columnHeaderBytes;
		private ColumnHeader columnHeaderDesc;
		private ColumnHeader columnHeaderMetricMin;
		private ColumnHeader columnHeaderMetricMax;
		private ColumnHeader columnHeaderMetricUnit;
		private ColumnHeader columnHeaderEnglishUnit;
		private ColumnHeader columnHeaderBlank;
		public BinaryReader quickPickReader;
		private ColumnHeader columnHeaderEnglishMin;
		private ColumnHeader columnHeaderEnglishMax;
		private ColumnHeader columnHeaderAcronym;
		public ComboBox comboBox1;
		private Label label1;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Label label2;
		private ComboBox comboBox2;
		private TabPage tabPageDTC;
		/// <summary>
		/// Public int, 0 at start.
		/// </summary>
		public int colorScheme;
		
		/// <summary>
		/// Private per-channel counters, eight entries, all 0 at start.
		/// </summary>
		private int[] count = new int[8];
		
		/// <summary>
		/// One EventArgs instance made per form, which can be passed wherever an EventArgs argument
		/// is needed without allocating a new one each time.
		/// </summary>
		private EventArgs evt = new System.EventArgs();
		// create array of PIDInformation structs, one slot for each PID byte
		private PIDInformation[] PIDlist = new PIDInformation[256];
		
		/// <summary>
		/// default(Color) is Color.Empty, not any named colour, so it compares unequal to the White
		/// entries in the colour array.
		/// </summary>
		private System.Drawing.Color x = default(System.Drawing.Color);
		/// <summary>
		/// Zero-size rectangle at the origin.
		/// </summary>
		private System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, 0, 0);
		/// <summary>
		/// Thirty-eight bytes, all zero at construction.
		/// </summary>
		private byte[] OT1Config = new byte[38];
		/// <summary>
		/// Created by a field initializer, so it exists before the constructor body runs and is
		/// created for every form instance; if creating it throws, the form cannot be constructed
		/// at all.
		/// </summary>
		private MTSSDKLib.MTS MTS1 = new MTSSDKLib.MTSClass();
		
		private GroupBox groupBoxMILstatus;
		private PictureBox pictureBoxMILoff;
		private Label labelMIL;
		private PictureBox pictureBoxMILon;
		protected ListView listViewDTC;
		private ColumnHeader columnHeaderCode;
		private ColumnHeader columnHeaderDescription;
		private Button buttonPendingDTCreport;
		private Button buttonAutoTest;
		private Button buttonOxygenTest;
		public TextBox textBoxVIN;
		private Label labelVIN;
		private Button buttonDTCReport;
		private Button buttonFreezeFrame;
		private Button buttonGetVIN;
		private Button buttonVehicleStatus;
		private TextBox textBoxDTC;
		private Button buttonClearTroubleCodes;
		private Button buttonReadCodes;
		private Button buttonDisplayDTCTable;
		private Button buttonDTCLookup;
		private Button buttonPendingCodes;
		protected ListView listViewPendingDTC;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private GroupBox groupBoxStoredDTC;
		private GroupBox groupBoxPendingDTC;
		private GroupBox groupBoxCodeLookup;
		private GroupBox groupBoxVehicleTests;
		/// <summary>
		/// The constructor checks this box when any command-line argument equals /voicesoff in any
		/// letter case.
		/// </summary>
		private CheckBox checkBoxSoundOff;
		
		private MenuItem menuItemAutomatedTestConfiguration;

		/// <summary>
		/// Public, so code outside the form can open, close, configure or read the port through
		/// this field.
		/// </summary>
		public System.IO.Ports.SerialPort serialPort1;
		private Panel panelChannels;
		private Button buttonSub00;
		private Button buttonAdd00;
		private Button buttonCalibrate00;
		private Label labelMaxValue;
		/// <summary>
		/// The min and max text boxes are numbered 00 to 07 and declared from 07 downward.
		/// </summary>
		private TextBox textBoxMaxValueChannel07;
		private TextBox textBoxMaxValueChannel06;
		private TextBox textBoxMaxValueChannel05;
		private TextBox textBoxMaxValueChannel04;
		private TextBox textBoxMaxValueChannel03;
		private TextBox textBoxMaxValueChannel02;
		private TextBox textBoxMaxValueChannel01;
		private TextBox textBoxMaxValueChannel00;
		private Button buttonSub07;
		private Button buttonAdd07;
		private Button buttonSub06;
		private Button buttonAdd06;
		private Button buttonSub05;
		private Button buttonAdd05;
		private Button buttonSub04;
		private Button buttonAdd04;
		private Button buttonSub03;
		private Button buttonAdd03;
		private Button buttonSub02;
		private Button buttonAdd02;
		private Button buttonSub01;
		private Button buttonAdd01;
		private Label labelParameter;
		private Label labelMinValue;
		private Label labelChannelID;
		private Label labelParameter0;
		private Label labelParameter7;
		private Label labelParameter6;
		private Label labelParameter5;
		private Label labelParameter4;
		private Label labelParameter3;
		private Label labelParameter2;
		private Label labelParameter1;
		private Label labelChannel7;
		private Label labelChannel6;
		private Label labelChannel5;
		private Label labelChannel4;
		private Label labelChannel3;
		private Label labelChannel2;
		private Label labelChannel1;
		private Label labelChannel0;
		private TextBox textBoxMinValueChannel07;
		private TextBox textBoxMinValueChannel06;
		private TextBox textBoxMinValueChannel05;
		private TextBox textBoxMinValueChannel04;
		private TextBox textBoxMinValueChannel03;
		private TextBox textBoxMinValueChannel02;
		private TextBox textBoxMinValueChannel01;
		private TextBox textBoxMinValueChannel00;
		private Button buttonCalibrate01;
		private Button buttonCalibrate02;
		private Button buttonCalibrate03;
		private Button buttonCalibrate04;
		private Button buttonCalibrate05;
		private Button buttonCalibrate06;
		private Button buttonCalibrate07;
		private Button buttonCalculatedPIDs;
		private GroupBox groupBoxComPort;
		public ComboBox comboBoxBaudRate;
		private Label labelBaudRate;
		public ComboBox comboBoxPortNumber;
		private Label labelComPort;
		private GroupBox groupBoxDeviceSelection;
		public ComboBox comboBoxProtocolSelection;
		private Label labelProtocolSelect;
		public RadioButton radioButtonELMLowSpeed;
		public RadioButton radioButtonELMHighspeed;
		private Label labelDevice;
		public ComboBox comboBoxDeviceType;

		private GroupBox groupBoxConnection;
		private Button buttonWriteConfiguration;
		private Label labelConnectionButtons;
		private Button buttonConnect;
		private Label labelConfiguration;
		private Button buttonReadConfiguration;
		private Label labelCheckConnection;
		private Button buttonCheckELMConnection;
		private TabPage tabPageInformation;
		private TextBox textBoxFirstName;
		private Label labelFirstName;
		private Label labelLastName;
		private TextBox textBoxLastName;
		private Label labelState;
		private TextBox textBoxState;
		private Label labelCity;
		private TextBox textBoxCity;
		private Label labelAddress2;
		private TextBox textBoxAddress2;
		private Label labelAddress1;
		private TextBox textBoxAddress1;
		private Label labelInfoNotes;
		private RichTextBox richTextBoxInfoNotes;
		private GroupBox groupBoxOwnerInfo;
		private Label labelPhoneNumber;
		private TextBox textBoxPhone;
		private Label labelPostalCode;
		private TextBox textBoxPostalCode;
		private GroupBox groupBoxVehicleInformation;
		private Label labelTireCodes;
		private TextBox textBoxWidth;
		private TextBox textBoxMake;
		private Label labelMake;
		private TextBox textBoxModel;
		private Label labelModel;
		private TextBox textBoxYear;
		private Label labelWeight;
		private Label labelYear;
		private TextBox textBoxWeight;
		private TextBox textBoxInfoVIN;
		private Label labelEngine;
		private Label labelInfoVIN;
		private TextBox textBoxEngine;
		private Label labelConstruction;
		private TextBox textBoxDiameter;
		private Label labelDivider;
		private TextBox textBoxAspectRatio;
		private Label labelLetterCode;
		private Label labelTireExplination;
		private Label labelOther;
		private TextBox textBoxOther;
		private Button buttonReset;
		private Button buttonSaveAs;
		private Button buttonSave;
		private Button buttonLoadInfo;
		public OpenFileDialog openFileDialogCustomer;
		public SaveFileDialog saveFileDialogCustomer;

		/// <summary>
		/// Order matters here: the queues are built before InitializeComponent, the controls exist
		/// only after it, and checkResolution and the command-line scan run last, so anything they
		/// touch on the form is already built.
		/// </summary>
		public ParaWin()
		{
			// The path is relative and is set before the ChartView below is created, so the
			// setting is already in place when that object is built.
			com.quinncurtis.chart2dnet.ChartView.SetLicensePath(@"..\License\");

			// Assigned here rather than at declaration so it comes after SetLicensePath; as a
			// field initializer it would run before the constructor body and therefore before that
			// call.
			chartVu = new com.quinncurtis.chart2dnet.ChartView();

			//
			// Required for Windows Form Designer support
			//
			for (int z = 0; z < 8; z++)
			{
				// Each slot starts null in the arrays created at declaration; filling all eight
				// gives every channel index an empty queue. Example: with z = 3,
				// mathQueueEquation[3] and mathQueueMaker[3] each become a new empty Queue.
				mathQueueEquation[z] = new Queue();
				mathQueueMaker[z] = new Queue();
			}

			// Builds the form's controls; the control fields declared above have no initializers,
			// so they are null before this call and code that uses them must come after it.
			InitializeComponent();
			// Runs after InitializeComponent, so the controls already exist when it executes.
			checkResolution();

			// allow user to suppress voice from starting up. Specify /voicesoff when launching
			string[] commandArgs;
			// The first element is the program's own path, followed by each argument; the loop
			// checks every element, so the switch is found in any position.
			commandArgs = System.Environment.GetCommandLineArgs();
			for (int i = 0; i < commandArgs.Length; i++)
			{
				commandArgs[i].ToLower();
				// Comparing the lowercased argument makes the match ignore case, so /VoicesOff and
				// /VOICESOFF both check the box. Without the switch the box keeps the state
				// InitializeComponent gave it, and a repeated switch just sets it again. Setting
				// Checked to a new value raises the box's CheckedChanged event, so any handler
				// attached to it runs at this point, during construction.
				if (commandArgs[i].ToLower() == "/voicesoff")
					checkBoxSoundOff.Checked = true;
			}
		}
	}

}
