/*
 * Sets up a report form with eight channels: for each channel there are labels for the name,
 * minimum, maximum, mean and standard deviation, plus combo boxes for user entries, a notes
 * editor, picture and new-report panels, and header and footer labels, all tied to one print
 * document. The constructor sets the chart library's license path and creates the chart view. It
 * then runs the designer setup, checkResolution and userInitializeComponent in that order.
 * userInitializeComponent places controls from static layout fields that every instance shares.
 * Most per-channel state is held in arrays of eight slots indexed by channel 0 to 7, alongside a
 * parallel "math" set of the same shape.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using MccDaq;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using com.quinncurtis.chart2dnet;
using EasyCur.EasyCur7;
using RichTextBoxPrintCtrl;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
namespace CaldeBex
{
	/// <summary> Summary description for ReportWindow. </summary>
	
	public partial class ReportWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the window in a fixed order, because each step uses something an earlier step
		/// created: the notes control, the dialogs and the print document must exist before they
		/// are used here.
		/// </summary>
		public ReportWindow()
		{
			// The license path is registered before any ChartView is constructed, so the chart
			// created on the next line already sees it.
			ChartView.SetLicensePath( "Software\\Quinn-Curtis License.txt" );
			chartVu = new ChartView();
			InitializeComponent();
			// Runs before userInitializeComponent, which overwrites designer positions with the
			// static layout values; those values start at zero, so they must be filled by the time
			// the layout is applied.
			checkResolution();
			userInitializeComponent();
			// All three dialogs share printDocument1, so page setup, the print dialog and preview
			// all act on one document.
			pageSetupDialog1.Document = printDocument1;
			printDialog1.Document = printDocument1;
			printPreviewDialog1.Document = printDocument1;
			// Margins are in hundredths of an inch, so the top is 3 inches and the left 0.25 inch.
			// They are set after the Document assignment so they land on the page settings taken
			// from printDocument1.
			pageSetupDialog1.PageSettings.Margins.Top = 300;
			pageSetupDialog1.PageSettings.Margins.Left = 25;
					// mathQueueEquation is declared with eight null slots; this loop gives each
					// channel its own empty Queue so later code can enqueue without a null check.
					for(int i = 0; i < 8; i++)
					{
						mathQueueEquation[i] = new Queue();
					}
			// Records how many lines the notes editor holds after designer setup; this needs
			// reportNotes to exist, so it must stay after InitializeComponent.
			numStringArray = reportNotes.Lines.Length;
		}
		
		/// <summary>
		/// Moves and sizes controls using the static layout fields rather than designer values.
		/// Every one of the 63 panelComLoc entries, 0 through 62, is used exactly once. Captions
		/// take 0, 9, 18, 27 and 36. Each group of eight channel labels follows its caption, for
		/// example ch0 to ch7 at 1 to 8 and max0 to max7 at 19 to 26. The combo boxes take 45 to
		/// 62. Only tabSizes[0] to tabSizes[3] are read. If a layout field was never set, its
		/// control ends up at the origin with zero size.
		/// </summary>
		void  userInitializeComponent()
		{
			reportNotes.Location = reportNotesLoc;
			reportNotes.Size = reportNotesSize;
	
			panel1.Location = panelLoc;
			panel1.Size = panelSize;
			panel1.Name = "panel1";
			panel1.TabIndex = 139;

			userInput7.Location = panelComLoc[53];
			userInput7.Size = panelUserDataSize;
			userInput6.Location = panelComLoc[52];
			userInput6.Size = panelUserDataSize;
			userInput5.Location = panelComLoc[51];
			userInput5.Size = panelUserDataSize;
			userInput4.Location = panelComLoc[50];
			userInput4.Size = panelUserDataSize;
			userInput3.Location = panelComLoc[49];
			userInput3.Size = panelUserDataSize;
			userInput2.Location = panelComLoc[48];
			userInput2.Size = panelUserDataSize;
			userInput1.Location = panelComLoc[47];
			userInput1.Size = panelUserDataSize;
			userInput0.Location = panelComLoc[46];
			userInput0.Size = panelUserDataSize;
			userEnteredLabel1.Location = panelComLoc[45];
			userEnteredLabel1.Size = panelUserDataSize;
			
			
			SDLabel.Location = panelComLoc[36];
			SDLabel.Size = panelComSize;
			SD7.Location = panelComLoc[44];
			SD7.Size = panelComSize;
			SD6.Location = panelComLoc[43];
			SD6.Size = panelComSize;
			SD5.Location = panelComLoc[42];
			SD5.Size = panelComSize;
			SD4.Location = panelComLoc[41];
			SD4.Size = panelComSize;
			SD3.Location = panelComLoc[40];
			SD3.Size = panelComSize;
			SD2.Location = panelComLoc[39];
			SD2.Size = panelComSize;
			SD1.Location = panelComLoc[38];
			SD1.Size = panelComSize;
			SD0.Location = panelComLoc[37];
			SD0.Size = panelComSize;
			averageLabel.Location = panelComLoc[27];
			averageLabel.Size = panelComSize;
			minLabel.Location = panelComLoc[9];
			minLabel.Size = panelComSize;
					mean7.Location = panelComLoc[35];
					mean7.Size = panelComSize;
					mean6.Location = panelComLoc[34];
					mean6.Size = panelComSize;
					mean5.Location = panelComLoc[33];
					mean5.Size = panelComSize;
					mean4.Location = panelComLoc[32];
					mean4.Size = panelComSize;
					mean3.Location = panelComLoc[31];
					mean3.Size = panelComSize;
					mean2.Location = panelComLoc[30];
					mean2.Size = panelComSize;
					mean1.Location = panelComLoc[29];
					mean1.Size = panelComSize;
					mean0.Location = panelComLoc[28];
					mean0.Size = panelComSize;
					min7.Location = panelComLoc[17];
					min7.Size = panelComSize;
					min6.Location = panelComLoc[16];
					min6.Size = panelComSize;
					min5.Location = panelComLoc[15];
					min5.Size = panelComSize;
					min4.Location = panelComLoc[14];
					min4.Size = panelComSize;				
					min3.Location = panelComLoc[13];
					min3.Size = panelComSize;
					min2.Location = panelComLoc[12];
					min2.Size = panelComSize;
					min1.Location = panelComLoc[11];
					min1.Size = panelComSize;
					min0.Location = panelComLoc[10];
					min0.Size = panelComSize;
					max7.Location = panelComLoc[26];
					max7.Size = panelComSize;
					max6.Location = panelComLoc[25];
					max6.Size = panelComSize;
					max4.Location = panelComLoc[23];
					max4.Size = panelComSize;
					max3.Location = panelComLoc[22];
					max3.Size = panelComSize;
					max2.Location = panelComLoc[21];
					max2.Size = panelComSize;
					max1.Location = panelComLoc[20];
					max1.Size = panelComSize;
					max0.Location = panelComLoc[19];
					max0.Size = panelComSize;
					ch7.Location = panelComLoc[8];
					ch7.Size = panelComSize;
					ch6.Location = panelComLoc[7];
					ch6.Size = panelComSize;
					ch5.Location = panelComLoc[6];
					ch5.Size= panelComSize;
					ch4.Location = panelComLoc[5];
					ch4.Size = panelComSize;
					ch3.Location = panelComLoc[4];
					ch3.Size = panelComSize;
					ch2.Location = panelComLoc[3];
					ch2.Size = panelComSize;
					ch1.Location = panelComLoc[2];
					ch1.Size = panelComSize;
					ch0.Location = panelComLoc[1];
					ch0.Size = panelComSize;
			maxLabel.Location = panelComLoc[18];
			maxLabel.Size = panelComSize;
			channelNameLabel.Location = panelComLoc[0];
			channelNameLabel.Size = panelComSize;
			userInput10.Location = panelComLoc[57];
			userInput10.Size = panelUserDataSize;
			userInput9.Location = panelComLoc[56];
			userInput9.Size = panelUserDataSize;
			userInput8.Location = panelComLoc[55];
			userInput8.Size = panelUserDataSize;
			userEnteredLabel2.Location = panelComLoc[54];
			userEnteredLabel2.Size = panelUserDataSize;
					userInput15.Location = panelComLoc[62];
					userInput15.Size = panelUserDataSize;
					userInput14.Location = panelComLoc[61];
					userInput14.Size = panelUserDataSize;
					userInput13.Location = panelComLoc[60];
					userInput13.Size = panelUserDataSize;
					userInput12.Location = panelComLoc[59];
					userInput12.Size = panelUserDataSize;
					userInput11.Location = panelComLoc[58];
					userInput11.Size = panelUserDataSize;
					max5.Location = panelComLoc[24];
					max5.Size = panelComSize;
			
					
					reportFooter.Font = footerFont;
					reportFooter.Location = footerLoc;
					reportFooter.Size = footerSize;
					reportHeader.Font = headerFont;
					reportHeader.Location = headerLoc;
					reportHeader.Size = headerSize;

					picPanel.Location = new System.Drawing.Point(608, 240);
					picPanel.Name = "picPanel";
					picPanel.Size = new System.Drawing.Size(336, 222);
					picPanel.TabIndex = 148;
					picPanel.Visible = false;
					pic2Button.Location = new System.Drawing.Point(32, 56);
					pic2Button.Size = new System.Drawing.Size(72, 32);
					pic1Button.Location = new System.Drawing.Point(32, 16);
					pic1Button.Size = new System.Drawing.Size(72, 32);
					pic2FileName.Location = new System.Drawing.Point(112, 64);
					pic2FileName.Size = new System.Drawing.Size(208, 21);
					pic1FileName.Location = new System.Drawing.Point(112, 24);
					pic1FileName.Size = new System.Drawing.Size(208, 21);
					picCancelButton.Location = new System.Drawing.Point(256, 192);
					picCancelButton.Size = new System.Drawing.Size(64, 24);
					picOKButton.Location = new System.Drawing.Point(184, 192);
					picOKButton.Size = new System.Drawing.Size(64, 24);

					reportNewPanel.Location = new System.Drawing.Point(280, 296);
					reportNewPanel.Size = new System.Drawing.Size(320, 176);
					newPaneCancelButton.Location = new System.Drawing.Point(190, 107);
			newPaneCancelButton.Size = new System.Drawing.Size(112, 32);
			newPaneOKButton.Location = new System.Drawing.Point(18, 106);
			newPaneOKButton.Size = new System.Drawing.Size(112, 32);
			newPanelParTextBox.Location = new System.Drawing.Point(96, 64);
			newPanelParTextBox.Size = new System.Drawing.Size(208, 21);
			newPanalDataTextBox.Location = new System.Drawing.Point(96, 24);
			newPanalDataTextBox.Size = new System.Drawing.Size(208, 21);
			newPanelDataButton.Location = new System.Drawing.Point(16, 16);
			newPanelDataButton.Size = new System.Drawing.Size(72, 32);
			newPanelParButton.Location = new System.Drawing.Point(16, 56);
			newPanelParButton.Size = new System.Drawing.Size(72, 32);

			tabControl1.Size = tabSizes[0];
			reporNoteTab.Size = tabSizes[1];
			reportPicTab.Size = tabSizes[2];
			reportPicControl1.Size = tabSizes[3];
		}
		/// <summary>
		/// Together with scaleType and whatScale, holds the temperature mode and scale chosen for
		/// the report; scaleType starts at the enum's zero value.
		/// </summary>
		public bool thermo = false;
		public MccDaq.TempScale scaleType = 0;
		public string whatScale;

		/// <summary> Required designer variable. </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Public state with no value set here; encoder keeps its default Guid until set elsewhere.
		/// </summary>
		public Guid encoder;
		int numLines;
		int numChar;
		int numStringArray;
		int pageNumber;

		/// <summary>
		/// One array per channel for raw values and one per channel for math values; all are null
		/// until assigned.
		/// </summary>
		public double[] valueHolder0;
		public double[] valueHolder1;
		public double[] valueHolder2;
		public double[] valueHolder3;
		public double[] valueHolder4;
		public double[] valueHolder5;
		public double[] valueHolder6;
		public double[] valueHolder7;
		public double[] mathValueHolder0;
		public double[] mathValueHolder1;
		public double[] mathValueHolder2;
		public double[] mathValueHolder3;
		public double[] mathValueHolder4;
		public double[] mathValueHolder5;
		public double[] mathValueHolder6;
		public double[] mathValueHolder7;

		private System.Windows.Forms.MenuItem analysisFileMenu;
		private System.Windows.Forms.MenuItem analysisOpenMenu;
		private System.Windows.Forms.MenuItem analysisCloseMenu;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem analysisSaveMenu;
		private System.Windows.Forms.MenuItem analysisSaveAsMenu;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem analysisPageSetupMenu;
		private System.Windows.Forms.MenuItem analysisPrintPreviewMenu;
		private System.Windows.Forms.MenuItem analysisPrintMenu;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem analysisEditMenu;
		private System.Windows.Forms.MenuItem analysisViewMenu;
		private System.Windows.Forms.MenuItem analysisHelpMenu;
		private System.Windows.Forms.ContextMenu reortContextMenu;
		private System.Windows.Forms.MenuItem setupContextMenu;
		private System.Windows.Forms.MenuItem openParDataContextMenu;
		private System.Windows.Forms.MenuItem picContextMenu;
		private System.Windows.Forms.MenuItem addPicContextMenu;
		private System.Windows.Forms.MenuItem printContextMenu;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.MenuItem parDataFileMenu;
		public System.Windows.Forms.DialogResult parButtonClick;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ComboBox userInput7;
		private System.Windows.Forms.ComboBox userInput6;
		private System.Windows.Forms.ComboBox userInput5;
		private System.Windows.Forms.ComboBox userInput4;
		private System.Windows.Forms.ComboBox userInput3;
		private System.Windows.Forms.ComboBox userInput2;
		private System.Windows.Forms.ComboBox userInput1;
		private System.Windows.Forms.ComboBox userInput0;
		private System.Windows.Forms.ComboBox userEnteredLabel1;
		private System.Windows.Forms.Label SDLabel;
		public System.Windows.Forms.Label SD7;
		public System.Windows.Forms.Label SD6;
		public System.Windows.Forms.Label SD5;
		public System.Windows.Forms.Label SD4;
		public System.Windows.Forms.Label SD3;
		public System.Windows.Forms.Label SD2;
		public System.Windows.Forms.Label SD1;
		public System.Windows.Forms.Label SD0;
		private System.Windows.Forms.Label averageLabel;
		private System.Windows.Forms.Label minLabel;
		public System.Windows.Forms.Label mean7;
		public System.Windows.Forms.Label mean6;
		public System.Windows.Forms.Label mean5;
		public System.Windows.Forms.Label mean4;
		public System.Windows.Forms.Label mean3;
		public System.Windows.Forms.Label mean2;
		public System.Windows.Forms.Label mean1;
		public System.Windows.Forms.Label mean0;
		public System.Windows.Forms.Label min7;
		public System.Windows.Forms.Label min6;
		public System.Windows.Forms.Label min5;
		public System.Windows.Forms.Label min4;
		public System.Windows.Forms.Label min3;
		public System.Windows.Forms.Label min2;
		public System.Windows.Forms.Label min1;
		public System.Windows.Forms.Label min0;
		public System.Windows.Forms.Label max7;
		public System.Windows.Forms.Label max6;
		public System.Windows.Forms.Label max4;
		public System.Windows.Forms.Label max3;
		public System.Windows.Forms.Label max2;
		public System.Windows.Forms.Label max1;
		public System.Windows.Forms.Label max0;
		public System.Windows.Forms.Label ch7;
		public System.Windows.Forms.Label ch6;
		public System.Windows.Forms.Label ch5;
		public System.Windows.Forms.Label ch4;
		public System.Windows.Forms.Label ch3;
		public System.Windows.Forms.Label ch2;
		public System.Windows.Forms.Label ch1;
		public System.Windows.Forms.Label ch0;
		private System.Windows.Forms.Label maxLabel;
		public System.Windows.Forms.Label channelNameLabel;
		private System.Windows.Forms.ComboBox userInput10;
		private System.Windows.Forms.ComboBox userInput9;
		private System.Windows.Forms.ComboBox userInput8;
		private System.Windows.Forms.ComboBox userEnteredLabel2;
		private System.Windows.Forms.ComboBox userInput15;
		private System.Windows.Forms.ComboBox userInput14;
		private System.Windows.Forms.ComboBox userInput13;
		private System.Windows.Forms.ComboBox userInput12;
		private System.Windows.Forms.ComboBox userInput11;
		public System.Windows.Forms.Label max5;
		public System.Windows.Forms.Label reportFooter;
		public System.Windows.Forms.Label reportHeader;
		private com.quinncurtis.chart2dnet.ChartView chartVu;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Panel picPanel;
		private System.Windows.Forms.Button pic2Button;
		private System.Windows.Forms.Button pic1Button;
		private System.Windows.Forms.TextBox pic2FileName;
		private System.Windows.Forms.TextBox pic1FileName;
		private System.Windows.Forms.Button picCancelButton;
		private System.Windows.Forms.Button picOKButton;
		public System.Windows.Forms.Panel reportNewPanel;
		private System.Windows.Forms.Button newPaneCancelButton;
		public System.Windows.Forms.Button newPaneOKButton;
		public System.Windows.Forms.TextBox newPanelParTextBox;
		public System.Windows.Forms.TextBox newPanalDataTextBox;
		public System.Windows.Forms.Button newPanelDataButton;
		public System.Windows.Forms.Button newPanelParButton;
		public System.Windows.Forms.TabPage reporNoteTab;
		public System.Windows.Forms.TabPage reportPicTab;
		private System.Windows.Forms.Button pic3Button;
		private System.Windows.Forms.Button pic4Button;
		private System.Windows.Forms.TextBox pic3FileName;
		private System.Windows.Forms.TextBox pic4FileName;
		private reportPicControl reportPicControl1;
		public System.Windows.Forms.Label timeStamp;
		private System.Windows.Forms.ComboBox mathUserInput7;
		private System.Windows.Forms.ComboBox mathUserInput6;
		private System.Windows.Forms.ComboBox mathUserInput5;
		private System.Windows.Forms.ComboBox mathUserInput4;
		private System.Windows.Forms.ComboBox mathUserInput3;
		private System.Windows.Forms.ComboBox mathUserInput2;
		private System.Windows.Forms.ComboBox mathUserInput1;
		private System.Windows.Forms.ComboBox mathUserInput0;
		private System.Windows.Forms.ComboBox mathUserLabel1;
		private System.Windows.Forms.Label mathSDLabel;
		public System.Windows.Forms.Label mathSD7;
		public System.Windows.Forms.Label mathSD6;
		public System.Windows.Forms.Label mathSD5;
		public System.Windows.Forms.Label mathSD4;
		public System.Windows.Forms.Label mathSD3;
		public System.Windows.Forms.Label mathSD2;
		public System.Windows.Forms.Label mathSD1;
		public System.Windows.Forms.Label mathSD0;
		private System.Windows.Forms.Label mathAverageLabel;
		private System.Windows.Forms.Label mathMinLabel;
		public System.Windows.Forms.Label mathMean7;
		public System.Windows.Forms.Label mathMean6;
		public System.Windows.Forms.Label mathMean5;
		public System.Windows.Forms.Label mathMean4;
		public System.Windows.Forms.Label mathMean3;
		public System.Windows.Forms.Label mathMean2;
		public System.Windows.Forms.Label mathMean1;
		public System.Windows.Forms.Label mathMean0;
		public System.Windows.Forms.Label mathMin7;
		public System.Windows.Forms.Label mathMin6;
		public System.Windows.Forms.Label mathMin5;
		public System.Windows.Forms.Label mathMin4;
		public System.Windows.Forms.Label mathMin3;
		public System.Windows.Forms.Label mathMin2;
		public System.Windows.Forms.Label mathMin1;
		public System.Windows.Forms.Label mathMin0;
		public System.Windows.Forms.Label mathMax7;
		public System.Windows.Forms.Label mathMax6;
		public System.Windows.Forms.Label mathMax4;
		public System.Windows.Forms.Label mathMax3;
		public System.Windows.Forms.Label mathMax2;
		public System.Windows.Forms.Label mathMax1;
		public System.Windows.Forms.Label mathMax0;
		public System.Windows.Forms.Label mathCH7;
		public System.Windows.Forms.Label mathCH6;
		public System.Windows.Forms.Label mathCH5;
		public System.Windows.Forms.Label mathCH4;
		public System.Windows.Forms.Label mathCH3;
		public System.Windows.Forms.Label mathCH2;
		public System.Windows.Forms.Label mathCH1;
		public System.Windows.Forms.Label mathCH0;
		private System.Windows.Forms.Label mathMaxLabel;
		public System.Windows.Forms.Label mathChannelNameLabel;
		private System.Windows.Forms.ComboBox mathUserInput10;
		private System.Windows.Forms.ComboBox mathUserInput9;
		private System.Windows.Forms.ComboBox mathUserInput8;
		private System.Windows.Forms.ComboBox mathUserLabel2;
		private System.Windows.Forms.ComboBox mathUserInput15;
		private System.Windows.Forms.ComboBox mathUserInput14;
		private System.Windows.Forms.ComboBox mathUserInput13;
		private System.Windows.Forms.ComboBox mathUserInput12;
		private System.Windows.Forms.ComboBox mathUserInput11;
		public System.Windows.Forms.Label mathMax5;
		private System.Windows.Forms.TabPage reportTab;
		public RichTextBoxPrintCtrl.RichTextBoxPrintCtrl reportNotes;
		public int reportWindowActive;
		/// <summary>
		/// Indexed by channel 0 to 7; all entries start false.
		/// </summary>
		public bool[] tempChanSelected = new bool[8];
		
		/// <summary>
		/// Per-channel flags, all eight starting true.
		/// </summary>
		public bool[] able = new bool[] {true, true, true, true, true, true, true, true};
		/// <summary>
		/// Per-channel lower and upper bounds, one entry per channel; every channel starts with the
		/// same pair.
		/// </summary>
		public int[] MIN ={2048,2048,2048,2048,2048,2048,2048,2048}, MAX = {4095,4095,4095,4095,4095,4095,4095,4095};
		public int numOfValues = 0;
		/// <summary>
		/// Working buffers with one slot per channel, zeroed at construction.
		/// </summary>
		private ushort[] DataVal = new ushort[8];
		private double[] convertVal = new double[8];
		private double[] scaleData = new double[8];
		private double[] themalDataVal = new double[8];
		/// <summary>
		/// Per-channel count bounds, as ushort, holding the same starting values as MIN and MAX.
		/// </summary>
		public ushort[] scaledADcountMIN = {2048, 2048, 2048, 2048, 2048, 2048, 2048, 2048};
		public ushort[] scaledADcountMAX = {4095, 4095, 4095, 4095, 4095, 4095, 4095, 4095};
		public int[] calibrated = new int[8];
		/// <summary>
		/// Default display names for channels 0 to 7; channelSelected below starts with the same
		/// strings but is a separate array.
		/// </summary>
		public string[] name = new string[] {"Channel 0", "Channel 1", "Channel 2", "Channel 3", "Channel 4", "Channel 5", "Channel 6", "Channel 7"};

		IEnumerator en;
		/// <summary>
		/// One queue per channel for saved raw data, each created empty with the form.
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
		/// The array exists, but its eight Queue slots start null, unlike mathQueueEquation, which
		/// the constructor fills.
		/// </summary>
		public Queue[] queueHolder = new Queue[8];
		public double[] mathValueHolder = new double[8];
		public double[] standardDeviation = new double[8];
		public double[] mathStandardDeviation = new double[8];
		/// <summary>
		/// Running sums per channel, kept separately for raw and math values, from which means and
		/// standard deviations are built.
		/// </summary>
		private double[] meanAdder = new double[8];
		private double[] mathMeanAdder = new double[8];
		private double[] sumOfMeans = new double[8];
		private double[] mathSumOfMeans = new double[8];
		private double[] sumOfSqMeans = new double[8];
		private double[] mathSumOfSqMeans = new double[8];
		private string[] stringHolder = new string[8];
		private string[] mathStringHolder = new string[8];

		private Point mouseLocation = new Point(0, 0);

		//value holders for the raw data saving
		public int par = 0;
		public SaveFileDialog reportSaveData; 
		public Stream stream;
		public Stream saveStream;
		public BinaryWriter saveWriter;
		public BinaryWriter reportData;
		public DialogResult dataButtonClick0;
		public DialogResult dataButtonClick1;
		public DialogResult dataButtonClick2;
		public DialogResult dataButtonClick3;
		/// <summary>
		/// Five separate open dialogs, each created with the form and ready for use.
		/// </summary>
		public OpenFileDialog openData = new OpenFileDialog();
		public OpenFileDialog openData1 = new OpenFileDialog();
		public OpenFileDialog openData2 = new OpenFileDialog();
		public OpenFileDialog openData3 = new OpenFileDialog();
		public OpenFileDialog openData4 = new OpenFileDialog();
		public BinaryReader openReader;

		//MATH
		public mathClass[] math = new mathClass[8];
		public bool[] hasMath = new bool[8];
		public Queue[] mathQueueEquation = new Queue[8];

		public string[] channelSelected = new string[] {"Channel 0", "Channel 1", "Channel 2", "Channel 3", "Channel 4", "Channel 5", "Channel 6", "Channel 7"};

		/// <summary>
		/// Static layout fields are shared by every ReportWindow; changing one affects the next
		/// window whose layout is applied. All start at zero size or origin.
		/// </summary>
		static Rectangle rect = new Rectangle(0,0,0,0);
		public static Size panelSize = new Size(0,0);
		public static Size panelUserDataSize = new Size(0, 0);
		public static Point panelLoc = new Point(0,0);
		public static Size panelComSize = new Size(0,0);
		/// <summary>
		/// Sized to 63 to match the indices 0 to 62 that userInitializeComponent reads; a smaller
		/// array would throw when the layout runs.
		/// </summary>
		public static Point[] panelComLoc = new Point[63];
		
		public static Size reportNotesSize = new Size(0,0);
		public static Point reportNotesLoc = new Point(0,0);
		/// <summary>
		/// Instance picture sizes and locations, unlike the static fields around them, also start
		/// at zero.
		/// </summary>
		public Size reportPicsize1 = new Size(0,0);
		public Point reportPicLoc1 = new Point(0,0);
		public Size reportPicsize2 = new Size(0,0);
		public Point reportPicLoc2 = new Point(0,0);
		public static Size headerSize = new Size(0,0);
		public static Point headerLoc = new Point(0,0);
		public static Size[] tabSizes = new Size[10];
		public static Size footerSize = new Size(0,0);
		public static Point footerLoc = new Point(0,0);

		/// <summary>
		/// picPage and numbers both start at 1, and the four img slots start null.
		/// </summary>
		public int picPage = 1;
		public int numbers = 1;
		public Image[] img = new Image[4];
		
		/// <summary>
		/// Static fonts are shared across instances and assigned to the header and footer labels in
		/// userInitializeComponent; the two are separate Font objects with equal settings.
		/// </summary>
		static Font headerFont = new Font("Times New Roman", 12, FontStyle.Bold);
		static Font footerFont = new Font("Times New Roman", 12, FontStyle.Bold);

		public BarGraph dateTime = new BarGraph();
		int checkPrint;
		public int getPicPageinfo = 0;
		public string startTimeStampString; 
		/// <summary> Clean up any resources being used. </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components stays null unless designer code assigns a container, so this guard is
				// needed.
				if( components != null )
					components.Dispose();
			}
			// Always calls the base class so the form's own handles and child controls are
			// released.
			base.Dispose( disposing );
		}
	}
}
