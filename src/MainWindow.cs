/*
 * MainWindow is the main form that acts as MDI parent for the program's other windows, and its
 * constructor does all of its start-up work in order. It first fixes the install, data and
 * customer-info paths and the short version text in the shared TormeTra settings. It then loads an
 * optional background image, sets the chart license path, and builds the chart view and the
 * designer controls. After that it reads an optional comma-separated text file that can show a web
 * menu item, and an optional binary settings file. That binary file fills the connection, report
 * and test settings in TormeTra and the matching menu checks. Dispose releases the designer
 * components container before the base form cleans up.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using MccDaq;
using System.IO.Ports;
using System.Reflection;

namespace CaldeBex
{
    public partial class MainWindow : System.Windows.Forms.Form
    {
        int isTemp;
        public bool thermol;
        int tempChanIndex;
        /// <summary>
        /// One flag per channel, eight in all, and every channel starts as selected (1).
        /// </summary>
        int[] isSelected = { 1,1,1,1,1,1,1,1};
/// <summary>
/// Set from a fixed lookup key when the form is created, before the constructor body runs.
/// </summary>
string whatScale = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87094 );
/// <summary>
/// Eight slots, one per channel, each starting as an empty string.
/// </summary>
public string[] mainTemplateName = { "", "", "", "", "", "", "", "" };

        private System.Windows.Forms.MainMenu FileMenu;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.MenuItem File;

        /// <summary>
        /// Per-channel lower limits for the eight channels; with the upper limits below, each
        /// channel starts at a span of -200 to 200.
        /// </summary>
        public int[] thermolMIN = { -200, -200, -200, -200, -200, -200, -200, -200 };
        /// <summary>
        /// Upper limits that pair index by index with thermolMIN, so both arrays must keep the same
        /// length of eight.
        /// </summary>
        public int[] thermolMAX = { 200, 200, 200, 200, 200, 200, 200, 200 };
        private System.ComponentModel.IContainer components;
        private Dashboard DashboardWindow;
        public MccBoard DaqBoard;
        /// <summary>
        /// These four counters start at 0 because int fields default to zero; nothing in this
        /// constructor changes them.
        /// </summary>
        private int hasNewRealtimeWindow;
        private int hasNewParaWindow;
        private int hasNewAnalysisWindow;
        private int hasNewReportWindow;
        private int boardNum;
        private System.Windows.Forms.Label boardNumLab;
        private System.Windows.Forms.Button boardSelectButton;
        private System.Windows.Forms.Label rangeLable;
        public System.Windows.Forms.ComboBox rangeComboBox;
        public System.Windows.Forms.NumericUpDown boardNumSelector;
        private System.Windows.Forms.Panel preferencePanel;
        private System.Windows.Forms.MenuItem mainExitMenu;
        private System.Windows.Forms.MenuItem mainOpenMenu;
        private System.Windows.Forms.MenuItem mainCloseMenu;
        private System.Windows.Forms.MenuItem mainSaveMenu;
        private System.Windows.Forms.MenuItem mainSaveAsMenu;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem mainPageSetupMenu;
        private System.Windows.Forms.MenuItem mainPrintPreviewMenu;
        public System.Windows.Forms.MenuItem mainPrintMenu;
        private System.Windows.Forms.MenuItem mainEditMenu;
        private System.Windows.Forms.MenuItem mainOBDIIMenu;
        private System.Windows.Forms.MenuItem mainHelpMenu;

        private System.Windows.Forms.ToolBarButton toolBarButton1;

        private System.Windows.Forms.MenuItem boardRangeContextMenu;
        private MccDaq.Range rangeSelected;
        private System.Windows.Forms.ContextMenu contextMenu1;
        public System.Windows.Forms.Panel mainWndowNewPanel;
        private System.Windows.Forms.Button newPaneCancelButton;
        public System.Windows.Forms.Button newPaneOKButton;
        public System.Windows.Forms.TextBox newPanelParTextBox;
        public System.Windows.Forms.Button newPanelParButton;
        public System.Windows.Forms.SaveFileDialog saveData;
        public System.Windows.Forms.OpenFileDialog openData;
        public System.IO.Stream stream;
        public System.IO.Stream saveStream;
        public System.IO.BinaryWriter saveWriter;
        public System.Windows.Forms.DialogResult dataButtonClick;
        public System.Windows.Forms.DialogResult parButtonClick;

        public System.Windows.Forms.SaveFileDialog ChannelQuickSelectSaver;
        private int openedParFile;

        public ToolBarButtonClickEventArgs E;
        private int checkType;
        private string checkString;
        private double checkDouble;
        
        public int dataWasOpen;
        public int defaultPar;

        private IEnumerator en;

        private int numPoints;
        /// <summary>
        /// The eight channel arrays y0 to y7 stay null until data is loaded, so code that reads
        /// them must first test for null.
        /// </summary>
        public double[] y0=null;
        public double[] y1=null;
        public double[] y2=null;
        public double[] y3=null;
        public double[] y4=null;
        public double[] y5=null;
        public double[] y6=null;
        public double[] y7=null;
        public int usingParFileFromData;

        /// <summary>
        /// Field initializers run before the constructor body, so these four windows already exist
        /// when InitializeComponent and the file reads run.
        /// </summary>
        ParaWin paraWindow = new ParaWin();
        RealTimeWin realTime = new RealTimeWin();
        Analysis analysisWin = new Analysis();
        ReportWindow reportWin = new ReportWindow();

        /// <summary>
        /// A second set of window instances, built separately from the four above, so each pair
        /// refers to two distinct objects.
        /// </summary>
        ParaWin paraWindowHolder = new ParaWin();
        RealTimeWin realTimeHolder = new RealTimeWin();
        Analysis analysisWinHolder = new Analysis();
        ReportWindow reportWinHolder = new ReportWindow();

        /// <summary>
        /// Three slots that each start as null, not as empty strings.
        /// </summary>
        public string[] noteHolder = new string[3];

        /// <summary>
        /// Creating the array makes no dialogs: all three elements are null until something assigns
        /// them.
        /// </summary>
        public System.Windows.Forms.OpenFileDialog[] openOverlayData = new System.Windows.Forms.OpenFileDialog[3];

        /// <summary>
        /// Starts at -1, a value that no array position can have.
        /// </summary>
        private int EIndex = -1;

        public System.Windows.Forms.OpenFileDialog parFileHolder = new System.Windows.Forms.OpenFileDialog();

        public System.Windows.Forms.OpenFileDialog openDlg1 = new System.Windows.Forms.OpenFileDialog();
        public System.Windows.Forms.OpenFileDialog openDlg2 = new System.Windows.Forms.OpenFileDialog();

        //multiple time pt export variables
        public System.Windows.Forms.OpenFileDialog exportOpenDlg = new System.Windows.Forms.OpenFileDialog();
        public double exportValue;
        public bool ExportAll;
        public string[] exportHolder = new string[5];
        public System.Windows.Forms.SaveFileDialog exportSaveDlg = new System.Windows.Forms.SaveFileDialog();
        /// <summary>
        /// Non-generic queue, so items come back as object and must be cast by whoever dequeues
        /// them.
        /// </summary>
        public System.Collections.Queue exportQueue0 = new System.Collections.Queue();

        /// <summary>
        /// A zero-size rectangle at the origin, used as a starting value.
        /// </summary>
        private Rectangle rect = new Rectangle(0, 0, 0, 0);

        public System.Windows.Forms.MenuItem setupContextMenu;
        public System.Windows.Forms.MenuItem attAlrContextMenu;
        public System.Windows.Forms.MenuItem replaySavedDataContextMenu;
        public System.Windows.Forms.TextBox newPanalDataTextBox;
        public System.Windows.Forms.Button newPanelDataButton;
        public System.Windows.Forms.MenuItem mainDataParFileMenu;
        public System.Windows.Forms.MenuItem playAgainContexMenu;
        private DialogResult buttonClick;

        public System.Windows.Forms.MenuItem realTimeContextMenu;
        public System.Windows.Forms.MenuItem notesContextMenu;
        public System.Windows.Forms.MenuItem overlayContextMenu;
        public System.Windows.Forms.MenuItem showOverlayContextMenu;
        public System.Windows.Forms.MenuItem selectOverlayContextMenu;
        public System.Windows.Forms.MenuItem chanSelContextMenu;
        public System.Windows.Forms.MenuItem rotateContextMenu;
        public System.Windows.Forms.MenuItem picContextMenu;
        public System.Windows.Forms.MenuItem addPicContextMenu;

        public System.Windows.Forms.MenuItem mainPrintAllMenu;
        public System.Windows.Forms.MenuItem mainPrintpageMenu;
        public System.Windows.Forms.MenuItem mainPrintSetupMenu;


        private System.Windows.Forms.MenuItem mainSaveParMenu;
        private System.Windows.Forms.MenuItem saveSplitter;
        private System.Windows.Forms.MenuItem printSplitter;

        public System.Windows.Forms.Panel notePanel;
        public System.Windows.Forms.Button graphNotesCancelButton;
        private System.Windows.Forms.Label graphPanelNoteLabel;
        private System.Windows.Forms.Button graphPanelNoteOKButton;
        public System.Windows.Forms.TextBox footer;
        public System.Windows.Forms.TextBox header;
        private System.Windows.Forms.Label footerLabel;
        private System.Windows.Forms.Label headerLabel;

        public System.Windows.Forms.MenuItem openReport;

        //Graphing
        private com.quinncurtis.chart2dnet.ChartView chartVu;

        /// <summary>
        /// The font family name comes from a fixed lookup key; the size is 12 points and the style
        /// is bold.
        /// </summary>
        private System.Drawing.Font headerFooterFont = new System.Drawing.Font(ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87112 ), 12, System.Drawing.FontStyle.Bold);
        /// <summary>
        /// Eight lengths, one per channel, all starting at 0.
        /// </summary>
        private int[] mathLength = new int[8];
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        public RichTextBoxPrintCtrl.RichTextBoxPrintCtrl notes;
        public string fileString1;
        public string fileString2;
        public string fileTracker;
        public int fileStringIndex;
        private System.Windows.Forms.MenuItem setQuickPick;
        private System.Windows.Forms.MenuItem quickPick1;
        private System.Windows.Forms.MenuItem quickPick2;
        private System.Windows.Forms.MenuItem quickPick3;
        private System.Windows.Forms.MenuItem quickPick4;
        private System.Windows.Forms.MenuItem speedMenu;
        private System.Windows.Forms.MenuItem tenPerSecMenu;
        private System.Windows.Forms.MenuItem FiftyPerSecMenu;
        private System.Windows.Forms.MenuItem menuItem1;
        public System.Windows.Forms.Panel quickPickPanel;
        public System.Windows.Forms.Label quickPickLabel;
        private System.Windows.Forms.Button quickPickPanelCancelButton;
        private System.Windows.Forms.Button quickPickPanelOKButton;
        public System.Windows.Forms.Label quickPickCH6;
        public System.Windows.Forms.Label quickPickCH5;
        public System.Windows.Forms.Label quickPickCH4;
        public System.Windows.Forms.Label quickPickCH3;
        public System.Windows.Forms.Label quickPickCH2;
        public System.Windows.Forms.Label quickPickCH7;
        public System.Windows.Forms.Label quickPickCH1;
        public System.Windows.Forms.Label quickPickCH0;
        public System.Windows.Forms.CheckBox enablerBoxCH6;
        public System.Windows.Forms.CheckBox enablerBoxCH5;
        public System.Windows.Forms.CheckBox enablerBoxCH4;
        public System.Windows.Forms.CheckBox enablerBoxCH7;
        public System.Windows.Forms.CheckBox enablerBoxCH3;
        public System.Windows.Forms.CheckBox enablerBoxCH2;
        public System.Windows.Forms.CheckBox enablerBoxCH1;
        public System.Windows.Forms.CheckBox enablerBoxCH0;
        public System.Windows.Forms.Label quickPickNamelabel;
        public System.Windows.Forms.TextBox quickPickName;
        private System.Windows.Forms.TabPage quickPickChannelSelect;
        private System.Windows.Forms.TabPage quickPickMathChannelSelect;
        private System.Windows.Forms.TabControl quickPickTab;
        public System.Windows.Forms.CheckBox enablerBoxMathCH3;
        public System.Windows.Forms.CheckBox enablerBoxMathCH2;
        public System.Windows.Forms.CheckBox enablerBoxMathCH1;
        public System.Windows.Forms.CheckBox enablerBoxMathCH0;
        public System.Windows.Forms.CheckBox enablerBoxMathCH5;
        public System.Windows.Forms.CheckBox enablerBoxMathCH4;
        public System.Windows.Forms.Label quickPickMathCH0;
        public System.Windows.Forms.Label quickPickMathCH1;
        public System.Windows.Forms.Label quickPickMathCH7;
        public System.Windows.Forms.Label quickPickMathCH2;
        public System.Windows.Forms.Label quickPickMathCH3;
        public System.Windows.Forms.Label quickPickMathCH4;
        public System.Windows.Forms.Label quickPickMathCH5;
        public System.Windows.Forms.Label quickPickMathCH6;
        public System.Windows.Forms.CheckBox enablerBoxMathCH7;
        public System.Windows.Forms.CheckBox enablerBoxMathCH6;
        public bool settingQuickPick;

        public System.Windows.Forms.ComboBox boardComboBox;
        private System.Windows.Forms.Label boardType;

        public System.Windows.Forms.CheckedListBox tempChannelListBox;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ImageList imageList2;
        public System.Windows.Forms.Panel tempChannelPanel;
        public System.Windows.Forms.Label TempChanLAbel;
        private System.Windows.Forms.Panel tempMinMAxPanel;
        private System.Windows.Forms.NumericUpDown tempMinUpDown;
        private System.Windows.Forms.Button setTempMinMAxButton;
        private System.Windows.Forms.Label tempMinLabel;
        private System.Windows.Forms.Label tempMaxLabel;
        private System.Windows.Forms.NumericUpDown tempMaxUpDown;
        private System.Windows.Forms.Button tempChanSelOKButton;
        private System.Windows.Forms.Button quickPickChannelUncheckAllButton;
        private System.Windows.Forms.Button quickPickChannelCheckAllButton;
        private System.Windows.Forms.Button quickPickMathUncheckAllButton;
        private System.Windows.Forms.Button quickPickMathCheckAllButton;
        private System.Windows.Forms.MenuItem menuItemAcquireFromOBDII;
        private System.Windows.Forms.MenuItem menuItemOpenHelpFile;
        private System.Windows.Forms.MenuItem menuItemPreferences;
        public System.Windows.Forms.MenuItem menuItemValidateConfigurationEnable;
        private System.Windows.Forms.MenuItem menuItemExportData;
        private System.Windows.Forms.MenuItem menuItemExportAllChannels;
        private System.Windows.Forms.MenuItem menuItemExportSelectChannels;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItemImportData;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.MenuItem menuItemSelectDeviceType;
        private System.Windows.Forms.MenuItem menuItemELM;
        public SerialPort serialPort1;
        private System.Windows.Forms.MenuItem menuItemMetric;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.MenuItem menuItemDataRate;
        private System.Windows.Forms.ColorDialog colorDialog2;
        public System.Windows.Forms.Button buttonFooterColor;
        public System.Windows.Forms.Button buttonHeaderColor;


        public int checkPrint;

        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItemCaldeBexWebsite;
        private System.Windows.Forms.ToolBarButton toolBarButtonDashboard;
        public System.Windows.Forms.ToolBarButton report;
        public System.Windows.Forms.ToolBarButton AnalysisGraphs;
        public System.Windows.Forms.ToolBarButton RTime;
        public System.Windows.Forms.ToolBarButton parBar;
        internal System.Windows.Forms.ToolBar mainWinToolbar;
        private System.Windows.Forms.MenuItem menuItemHelpSeparater;
        private System.Windows.Forms.MenuItem menuItemActivate;
        private System.Windows.Forms.MenuItem menuItemTransfer;
        public System.Windows.Forms.MenuItem menuItemDealerWebsite;
        public System.Windows.Forms.MenuItem menuItemSuppressOt1Prompt;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItemCalibrateChannel0;
        private System.Windows.Forms.MenuItem menuItemCalibrateChannel1;
        private System.Windows.Forms.MenuItem menuItemCalibrateChannel2;
        private System.Windows.Forms.MenuItem menuItemCalibrateChannel3;
        private System.Windows.Forms.MenuItem menuItemCalibrateChannel4;
        private System.Windows.Forms.MenuItem menuItemCalibrateChannel5;
        private System.Windows.Forms.MenuItem menuItemCalibrateChannel6;
        private System.Windows.Forms.MenuItem menuItemCalibrateChannel7;
        private System.Windows.Forms.MenuItem menuItemContextCalibrateChannel;
        private System.Windows.Forms.MenuItem menuItemContextCalibrateChannel0;
        private System.Windows.Forms.MenuItem menuItemContextCalibrateChannel1;
        private System.Windows.Forms.MenuItem menuItemContextCalibrateChannel2;
        private System.Windows.Forms.MenuItem menuItemContextCalibrateChannel3;
        private System.Windows.Forms.MenuItem menuItemContextCalibrateChannel4;
        private System.Windows.Forms.MenuItem menuItemContextCalibrateChannel5;
        private System.Windows.Forms.MenuItem menuItemContextCalibrateChannel6;
        private System.Windows.Forms.MenuItem menuItemContextCalibrateChannel7;
        public int SavedTimerInterval;
        /// <summary>
        /// Starts as true; nothing in this constructor changes it, whatever acquisition method the
        /// settings file holds.
        /// </summary>
        public bool AcquireFromELM = true;

        /// <summary>
        /// Builds the form and loads saved state; the steps run in a fixed order because later ones
        /// depend on paths and controls set up by earlier ones.
        /// </summary>
        public MainWindow()
        {
            // The install directory is the folder holding the executing assembly's first module,
            // so every path below resolves against the program's own folder and not the current
            // working directory.
            TormeTra.InstallDirectory = System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName );
            // The data directory is the install path joined directly to the suffix text, with no
            // separator added here, so the suffix has to supply its own.
            TormeTra.DataFileDirectory = TormeTra.InstallDirectory + ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87156 );
            TormeTra.CustomerInfoFile = TormeTra.InstallDirectory + ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87180 );

            // Version.ToString gives the full dotted form of all four parts of the assembly
            // version.
            string fullversion = this.GetType().Assembly.GetName().Version.ToString();
            // The whole version text is kept when the separator is not found in it.
            int versionEnd = fullversion.LastIndexOf( ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87204 ) );
            TormeTra.Version = versionEnd < 0 ? fullversion : fullversion.Substring( 0, versionEnd );

            // The background image is optional; with no file at that path the form keeps its
            // default background.
            if( System.IO.File.Exists( TormeTra.InstallDirectory + ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87210 ) ) )
            {
                // The Bitmap is created from the path that was just checked; ImageLayout.Center
                // draws it once in the middle of the form instead of tiling it.
                this.BackgroundImage = new Bitmap( TormeTra.InstallDirectory + ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87232 ) );
                this.BackgroundImageLayout = ImageLayout.Center;
            }

            // The license path is set before the ChartView is built, so the new view is created
            // with it already in place.
            com.quinncurtis.chart2dnet.ChartView.SetLicensePath( ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87254 ) );

            // The chart view is built before InitializeComponent, so designer code can use chartVu
            // when it lays out the controls.
            chartVu = new com.quinncurtis.chart2dnet.ChartView();
            // This has to run before the two file reads below, because they change the Text,
            // Visible and Checked state of the menu items.
            InitializeComponent();
            checkResolution();

            // The parameter file name holder gets a default file name before any file is opened.
            parFileHolder.FileName = ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87282 );
            string holdString2 = TormeTra.InstallDirectory + ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87294 );
            if( System.IO.File.Exists( holdString2 ) )
            {
                // The optional text file is read through a stream opened for reading only, and
                // only its first line is used.
                FileStream fs2 = new FileStream( holdString2, FileMode.Open, FileAccess.Read );
                StreamReader sr2 = new StreamReader( fs2 );
                // ReadLine returns null on an empty file, so an empty line is used instead. The
                // catch below handles only IndexOutOfRangeException.
                string temp = sr2.ReadLine() ?? "";
                // Splitting on commas turns "a,b,c,d" into four fields, and an empty line into a
                // single empty field.
                string[] s = temp.Split( ',' );
                // Field 3 is read first, so a line with fewer than four fields throws before any
                // visible change is made, and the menu item is then hidden. For "a,b,c,d",
                // DealerURL becomes "d" and the menu text becomes "a" followed by the fixed
                // suffix.
                try
                {
                    TormeTra.DealerURL = s[ 3 ];
                    menuItemDealerWebsite.Text = s[ 0 ] + ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87328 );
                    menuItemDealerWebsite.Visible = true;
                }
                catch( IndexOutOfRangeException )
                {
                    menuItemDealerWebsite.Visible = false;
                }
                // The reader is closed first and then its underlying stream.
                sr2.Close();
                fs2.Close();

            }
            // Optional binary settings file. Every value below is read in a fixed order, so the
            // code that writes this file must write the same fields in exactly this order and with
            // the same types.
            string holdString1 = TormeTra.InstallDirectory + ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87350 );
            if( System.IO.File.Exists( holdString1 ) )
            {
                FileStream fs1 = new FileStream( holdString1, FileMode.Open, FileAccess.Read );
                // BinaryReader reads ReadInt32 values as four little-endian bytes, each
                // ReadBoolean value as one byte, and each ReadString value as a length-prefixed
                // string. If the file ends early, the read that runs past the end throws
                // EndOfStreamException, and nothing here catches it.
                BinaryReader r1 = new BinaryReader( fs1 );
                // The first byte of the file is the registration byte; the flag read next is the
                // stored "prompt disabled" value.
                TormeTra.RegistrationByte = r1.ReadByte();
                TormeTra.ValidationPromptDisabled = r1.ReadBoolean();
                // The menu item is checked when the prompt is enabled, so it shows the inverse of
                // the stored flag.
                menuItemValidateConfigurationEnable.Checked = !TormeTra.ValidationPromptDisabled;
                TormeTra.English = r1.ReadBoolean();
                // Metric is checked when the English flag is false, again the inverse of the
                // stored value.
                menuItemMetric.Checked = !TormeTra.English;
                

                // The dashboard window is created only when this settings file exists; without the
                // file, DashboardWindow stays null. Setting MdiParent makes it a child of this
                // form.
                DashboardWindow = new Dashboard();
                DashboardWindow.MdiParent = this;

                // The acquisition method comes next in the file, and the first connection
                // parameter is copied as the serial port name whatever that method is.
                TormeTra.AcquisitionMethod = r1.ReadInt32();
                TormeTra.ConnectionParameter1 = r1.ReadString();
                TormeTra.SerialPortName = TormeTra.ConnectionParameter1;
                // The port number is the run of digits that ends the saved port name, so "COM4"
                // gives 4 and "/dev/ttyUSB0" gives 0; a name without one, such as the default
                // "USB", gives 0. This runs whatever the acquisition method is.
                TormeTra.SerialPortNumber = System.Convert.ToInt32( "0" + System.Text.RegularExpressions.Regex.Match( TormeTra.SerialPortName, "[0-9]*$" ).Value );
                // The second connection parameter is always read, so that the fields after it stay
                // aligned, even when it is not used to pick a baud rate.
                TormeTra.ConnectionParameter2 = r1.ReadInt32();
                // Only method 1 sets a baud rate: a parameter of 0 gives 9600, and any other
                // value, such as 1 or 5, gives 38400. For any other method the baud rate keeps
                // whatever value it already had.
                if( TormeTra.AcquisitionMethod == 1 )
                {
                    //RS232
                    if( TormeTra.ConnectionParameter2 == 0 )
                    {
                        TormeTra.SerialPortBaudRate = 9600;
                    }
                    else
                    {
                        TormeTra.SerialPortBaudRate = 38400;
                    }
                }
                // The third connection parameter is read next and stored without any check on its
                // value.
                TormeTra.ConnectionParameter3 = r1.ReadInt32();
                TormeTra.DTCHeader = r1.ReadString();
                // Color.FromArgb takes one packed 32-bit ARGB value, so a stored -16777216
                // (0xFF000000) gives opaque black. Every colour in this file is read the same way.
                TormeTra.DTCHeaderColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.DTCHeaderEnabled = r1.ReadBoolean();
                TormeTra.DTCFooter = r1.ReadString();
                TormeTra.DTCFooterColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.DTCFooterEnabled = r1.ReadBoolean();
                // Each report section (DTC, freeze frame, vehicle status, pending DTC and, later,
                // O2) stores the same six fields in the same order: header text, header colour,
                // header enabled, footer text, footer colour, footer enabled.
                TormeTra.FFHeader = r1.ReadString();
                TormeTra.FFHeaderColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.FFHeaderEnabled = r1.ReadBoolean();
                TormeTra.FFFooter = r1.ReadString();
                TormeTra.FFFooterColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.FFFooterEnabled = r1.ReadBoolean();
                TormeTra.VSHeader = r1.ReadString();
                TormeTra.VSHeaderColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.VSHeaderEnabled = r1.ReadBoolean();
                TormeTra.VSFooter = r1.ReadString();
                TormeTra.VSFooterColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.VSFooterEnabled = r1.ReadBoolean();
                TormeTra.PendingDTCHeader = r1.ReadString();
                TormeTra.PendingDTCHeaderColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.PendingDTCHeaderEnabled = r1.ReadBoolean();
                TormeTra.PendingDTCFooter = r1.ReadString();
                TormeTra.PendingDTCFooterColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.PendingDTCFooterEnabled = r1.ReadBoolean();
                // Seven run flags for tests and reports sit between the pending DTC block and the
                // O2 block, so inserting or removing one would shift every field read after it.
                TormeTra.RunStoredDTCtest = r1.ReadBoolean();
                TormeTra.RunStoredDTCreport = r1.ReadBoolean();
                TormeTra.RunPendingDTCtest = r1.ReadBoolean();
                TormeTra.RunPendingDTCreport = r1.ReadBoolean();
                TormeTra.RunO2test = r1.ReadBoolean();
                TormeTra.RunFreezeFrameReport = r1.ReadBoolean();
                TormeTra.RunVehicleStatusReport = r1.ReadBoolean();
                TormeTra.O2Header = r1.ReadString();
                TormeTra.O2HeaderColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.O2HeaderEnabled = r1.ReadBoolean();
                TormeTra.O2Footer = r1.ReadString();
                TormeTra.O2FooterColor = Color.FromArgb( r1.ReadInt32() );
                TormeTra.O2FooterEnabled = r1.ReadBoolean();
                // The last field in the file; it also sets the matching menu check directly, with
                // no inversion.
                TormeTra.SuppressOT1ProgramPrompt = r1.ReadBoolean();
                menuItemSuppressOt1Prompt.Checked = TormeTra.SuppressOT1ProgramPrompt;
                // The reader and the stream are closed only after a complete read, once every
                // field has been loaded.
                r1.Close();
                fs1.Close();
            }
            // The customer info path is set again here, with a different key from the one used at
            // the start. The value set here is the one in effect after construction.
            TormeTra.CustomerInfoFile = TormeTra.InstallDirectory + ECo8dAxFuP8Y8VDWW5.m.Ygi2Fh0hm( 87372 );
            // Loads owner and vehicle details into the parameter window, which already exists
            // because it was created as a field initializer.
            paraWindow.LoadOwnerVehicleInfo();

        }//public Mainwindow

        #region //Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when Dispose is called explicitly (disposing is
            // true), not from the finalizer path.
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            // The base form is always disposed, after the components container has been released.
            base.Dispose( disposing );
        }
        #endregion
    }
}
