namespace CaldeBex
{
	public partial class ReportWindow
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.reortContextMenu = new System.Windows.Forms.ContextMenu();
			this.setupContextMenu = new System.Windows.Forms.MenuItem();
			this.openParDataContextMenu = new System.Windows.Forms.MenuItem();
			this.picContextMenu = new System.Windows.Forms.MenuItem();
			this.addPicContextMenu = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.printContextMenu = new System.Windows.Forms.MenuItem();
			this.analysisFileMenu = new System.Windows.Forms.MenuItem();
			this.analysisOpenMenu = new System.Windows.Forms.MenuItem();
			this.parDataFileMenu = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.analysisCloseMenu = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.analysisSaveMenu = new System.Windows.Forms.MenuItem();
			this.analysisSaveAsMenu = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.analysisPageSetupMenu = new System.Windows.Forms.MenuItem();
			this.analysisPrintPreviewMenu = new System.Windows.Forms.MenuItem();
			this.analysisPrintMenu = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.analysisEditMenu = new System.Windows.Forms.MenuItem();
			this.analysisViewMenu = new System.Windows.Forms.MenuItem();
			this.analysisHelpMenu = new System.Windows.Forms.MenuItem();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.reportTab = new System.Windows.Forms.TabPage();
			this.reportHeader = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.channelNameLabel = new System.Windows.Forms.Label();
			this.ch0 = new System.Windows.Forms.Label();
			this.ch1 = new System.Windows.Forms.Label();
			this.ch2 = new System.Windows.Forms.Label();
			this.ch3 = new System.Windows.Forms.Label();
			this.ch4 = new System.Windows.Forms.Label();
			this.ch5 = new System.Windows.Forms.Label();
			this.ch6 = new System.Windows.Forms.Label();
			this.ch7 = new System.Windows.Forms.Label();
			this.minLabel = new System.Windows.Forms.Label();
			this.min0 = new System.Windows.Forms.Label();
			this.min1 = new System.Windows.Forms.Label();
			this.min2 = new System.Windows.Forms.Label();
			this.min3 = new System.Windows.Forms.Label();
			this.min4 = new System.Windows.Forms.Label();
			this.min5 = new System.Windows.Forms.Label();
			this.min6 = new System.Windows.Forms.Label();
			this.min7 = new System.Windows.Forms.Label();
			this.maxLabel = new System.Windows.Forms.Label();
			this.max0 = new System.Windows.Forms.Label();
			this.max1 = new System.Windows.Forms.Label();
			this.max2 = new System.Windows.Forms.Label();
			this.max3 = new System.Windows.Forms.Label();
			this.max4 = new System.Windows.Forms.Label();
			this.max5 = new System.Windows.Forms.Label();
			this.max6 = new System.Windows.Forms.Label();
			this.max7 = new System.Windows.Forms.Label();
			this.averageLabel = new System.Windows.Forms.Label();
			this.mean0 = new System.Windows.Forms.Label();
			this.mean1 = new System.Windows.Forms.Label();
			this.mean2 = new System.Windows.Forms.Label();
			this.mean3 = new System.Windows.Forms.Label();
			this.mean4 = new System.Windows.Forms.Label();
			this.mean5 = new System.Windows.Forms.Label();
			this.mean6 = new System.Windows.Forms.Label();
			this.mean7 = new System.Windows.Forms.Label();
			this.SDLabel = new System.Windows.Forms.Label();
			this.SD0 = new System.Windows.Forms.Label();
			this.SD1 = new System.Windows.Forms.Label();
			this.SD2 = new System.Windows.Forms.Label();
			this.SD3 = new System.Windows.Forms.Label();
			this.SD4 = new System.Windows.Forms.Label();
			this.SD5 = new System.Windows.Forms.Label();
			this.SD6 = new System.Windows.Forms.Label();
			this.SD7 = new System.Windows.Forms.Label();
			this.userEnteredLabel1 = new System.Windows.Forms.ComboBox();
			this.userInput0 = new System.Windows.Forms.ComboBox();
			this.userInput1 = new System.Windows.Forms.ComboBox();
			this.userInput2 = new System.Windows.Forms.ComboBox();
			this.userInput3 = new System.Windows.Forms.ComboBox();
			this.userInput4 = new System.Windows.Forms.ComboBox();
			this.userInput5 = new System.Windows.Forms.ComboBox();
			this.userInput6 = new System.Windows.Forms.ComboBox();
			this.userInput7 = new System.Windows.Forms.ComboBox();
			this.userEnteredLabel2 = new System.Windows.Forms.ComboBox();
			this.userInput8 = new System.Windows.Forms.ComboBox();
			this.userInput9 = new System.Windows.Forms.ComboBox();
			this.userInput10 = new System.Windows.Forms.ComboBox();
			this.userInput11 = new System.Windows.Forms.ComboBox();
			this.userInput12 = new System.Windows.Forms.ComboBox();
			this.userInput13 = new System.Windows.Forms.ComboBox();
			this.userInput14 = new System.Windows.Forms.ComboBox();
			this.userInput15 = new System.Windows.Forms.ComboBox();
			this.mathChannelNameLabel = new System.Windows.Forms.Label();
			this.mathCH0 = new System.Windows.Forms.Label();
			this.mathCH1 = new System.Windows.Forms.Label();
			this.mathCH2 = new System.Windows.Forms.Label();
			this.mathCH3 = new System.Windows.Forms.Label();
			this.mathCH4 = new System.Windows.Forms.Label();
			this.mathCH5 = new System.Windows.Forms.Label();
			this.mathCH6 = new System.Windows.Forms.Label();
			this.mathCH7 = new System.Windows.Forms.Label();
			this.mathMinLabel = new System.Windows.Forms.Label();
			this.mathMin0 = new System.Windows.Forms.Label();
			this.mathMin1 = new System.Windows.Forms.Label();
			this.mathMin2 = new System.Windows.Forms.Label();
			this.mathMin3 = new System.Windows.Forms.Label();
			this.mathMin4 = new System.Windows.Forms.Label();
			this.mathMin5 = new System.Windows.Forms.Label();
			this.mathMin6 = new System.Windows.Forms.Label();
			this.mathMin7 = new System.Windows.Forms.Label();
			this.mathMaxLabel = new System.Windows.Forms.Label();
			this.mathMax0 = new System.Windows.Forms.Label();
			this.mathMax1 = new System.Windows.Forms.Label();
			this.mathMax2 = new System.Windows.Forms.Label();
			this.mathMax3 = new System.Windows.Forms.Label();
			this.mathMax4 = new System.Windows.Forms.Label();
			this.mathMax5 = new System.Windows.Forms.Label();
			this.mathMax6 = new System.Windows.Forms.Label();
			this.mathMax7 = new System.Windows.Forms.Label();
			this.mathAverageLabel = new System.Windows.Forms.Label();
			this.mathMean0 = new System.Windows.Forms.Label();
			this.mathMean1 = new System.Windows.Forms.Label();
			this.mathMean2 = new System.Windows.Forms.Label();
			this.mathMean3 = new System.Windows.Forms.Label();
			this.mathMean4 = new System.Windows.Forms.Label();
			this.mathMean5 = new System.Windows.Forms.Label();
			this.mathMean6 = new System.Windows.Forms.Label();
			this.mathMean7 = new System.Windows.Forms.Label();
			this.mathSDLabel = new System.Windows.Forms.Label();
			this.mathSD0 = new System.Windows.Forms.Label();
			this.mathSD1 = new System.Windows.Forms.Label();
			this.mathSD2 = new System.Windows.Forms.Label();
			this.mathSD3 = new System.Windows.Forms.Label();
			this.mathSD4 = new System.Windows.Forms.Label();
			this.mathSD5 = new System.Windows.Forms.Label();
			this.mathSD6 = new System.Windows.Forms.Label();
			this.mathSD7 = new System.Windows.Forms.Label();
			this.mathUserLabel1 = new System.Windows.Forms.ComboBox();
			this.mathUserInput0 = new System.Windows.Forms.ComboBox();
			this.mathUserInput1 = new System.Windows.Forms.ComboBox();
			this.mathUserInput2 = new System.Windows.Forms.ComboBox();
			this.mathUserInput3 = new System.Windows.Forms.ComboBox();
			this.mathUserInput4 = new System.Windows.Forms.ComboBox();
			this.mathUserInput5 = new System.Windows.Forms.ComboBox();
			this.mathUserInput6 = new System.Windows.Forms.ComboBox();
			this.mathUserInput7 = new System.Windows.Forms.ComboBox();
			this.mathUserLabel2 = new System.Windows.Forms.ComboBox();
			this.mathUserInput8 = new System.Windows.Forms.ComboBox();
			this.mathUserInput9 = new System.Windows.Forms.ComboBox();
			this.mathUserInput10 = new System.Windows.Forms.ComboBox();
			this.mathUserInput11 = new System.Windows.Forms.ComboBox();
			this.mathUserInput12 = new System.Windows.Forms.ComboBox();
			this.mathUserInput13 = new System.Windows.Forms.ComboBox();
			this.mathUserInput14 = new System.Windows.Forms.ComboBox();
			this.mathUserInput15 = new System.Windows.Forms.ComboBox();
			this.reportFooter = new System.Windows.Forms.Label();
			this.timeStamp = new System.Windows.Forms.Label();
			this.reporNoteTab = new System.Windows.Forms.TabPage();
			this.reportNotes = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
			this.reportPicTab = new System.Windows.Forms.TabPage();
			this.reportPicControl1 = new CaldeBex.reportPicControl();
			this.picPanel = new System.Windows.Forms.Panel();
			this.pic1Button = new System.Windows.Forms.Button();
			this.pic1FileName = new System.Windows.Forms.TextBox();
			this.pic2Button = new System.Windows.Forms.Button();
			this.pic2FileName = new System.Windows.Forms.TextBox();
			this.pic3Button = new System.Windows.Forms.Button();
			this.pic3FileName = new System.Windows.Forms.TextBox();
			this.pic4Button = new System.Windows.Forms.Button();
			this.pic4FileName = new System.Windows.Forms.TextBox();
			this.picOKButton = new System.Windows.Forms.Button();
			this.picCancelButton = new System.Windows.Forms.Button();
			this.reportNewPanel = new System.Windows.Forms.Panel();
			this.newPanelDataButton = new System.Windows.Forms.Button();
			this.newPanalDataTextBox = new System.Windows.Forms.TextBox();
			this.newPanelParButton = new System.Windows.Forms.Button();
			this.newPanelParTextBox = new System.Windows.Forms.TextBox();
			this.newPaneOKButton = new System.Windows.Forms.Button();
			this.newPaneCancelButton = new System.Windows.Forms.Button();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.tabControl1.SuspendLayout();
			this.reportTab.SuspendLayout();
			this.panel1.SuspendLayout();
			this.reporNoteTab.SuspendLayout();
			this.reportPicTab.SuspendLayout();
			this.picPanel.SuspendLayout();
			this.reportNewPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// reortContextMenu
			// 
			this.reortContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.setupContextMenu,
			this.picContextMenu,
			this.menuItem1,
			this.printContextMenu});
			// 
			// setupContextMenu
			// 
			this.setupContextMenu.Index = 0;
			this.setupContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.openParDataContextMenu});
			this.setupContextMenu.Text = "&Setup";
			// 
			// openParDataContextMenu
			// 
			this.openParDataContextMenu.Index = 0;
			this.openParDataContextMenu.Text = "Open Data/Parameter Files";
			this.openParDataContextMenu.Click += new System.EventHandler(this.openParDataContextMenu_Click);
			// 
			// picContextMenu
			// 
			this.picContextMenu.Index = 1;
			this.picContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.addPicContextMenu});
			this.picContextMenu.Text = "Pictures";
			// 
			// addPicContextMenu
			// 
			this.addPicContextMenu.Index = 0;
			this.addPicContextMenu.Text = "Add Pictures";
			this.addPicContextMenu.Click += new System.EventHandler(this.addPicContextMenu_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 2;
			this.menuItem1.Text = "-";
			// 
			// printContextMenu
			// 
			this.printContextMenu.Index = 3;
			this.printContextMenu.Text = "&Print Report";
			this.printContextMenu.Click += new System.EventHandler(this.printPage);
			// 
			// analysisFileMenu
			// 
			this.analysisFileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.analysisOpenMenu,
			this.analysisCloseMenu,
			this.menuItem5,
			this.analysisSaveMenu,
			this.analysisSaveAsMenu,
			this.menuItem8,
			this.analysisPageSetupMenu,
			this.analysisPrintPreviewMenu,
			this.analysisPrintMenu,
			this.menuItem12,
			this.menuItem3});
			this.analysisFileMenu.Text = "File";
			// 
			// analysisOpenMenu
			// 
			this.analysisOpenMenu.Index = 0;
			this.analysisOpenMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.parDataFileMenu,
			this.menuItem2});
			this.analysisOpenMenu.Text = "Open";
			// 
			// parDataFileMenu
			// 
			this.parDataFileMenu.Index = 0;
			this.parDataFileMenu.Text = "Data/Parameter &Files...";
			this.parDataFileMenu.Click += new System.EventHandler(this.parDataFileMenu_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "&Report...";
			this.menuItem2.Click += new System.EventHandler(this.OpenReport_Click);
			// 
			// analysisCloseMenu
			// 
			this.analysisCloseMenu.Index = 1;
			this.analysisCloseMenu.Text = "Close";
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 2;
			this.menuItem5.Text = "-";
			// 
			// analysisSaveMenu
			// 
			this.analysisSaveMenu.Index = 3;
			this.analysisSaveMenu.Text = "Save";
			this.analysisSaveMenu.Click += new System.EventHandler(this.SaveReport_Click);
			// 
			// analysisSaveAsMenu
			// 
			this.analysisSaveAsMenu.Index = 4;
			this.analysisSaveAsMenu.Text = "Save As...";
			this.analysisSaveAsMenu.Click += new System.EventHandler(this.SaveReport_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 5;
			this.menuItem8.Text = "-";
			// 
			// analysisPageSetupMenu
			// 
			this.analysisPageSetupMenu.Index = 6;
			this.analysisPageSetupMenu.Text = "Page Setup";
			this.analysisPageSetupMenu.Click += new System.EventHandler(this.PageSetup);
			// 
			// analysisPrintPreviewMenu
			// 
			this.analysisPrintPreviewMenu.Index = 7;
			this.analysisPrintPreviewMenu.Text = "Print Preview";
			this.analysisPrintPreviewMenu.Click += new System.EventHandler(this.PrintPreview);
			// 
			// analysisPrintMenu
			// 
			this.analysisPrintMenu.Index = 8;
			this.analysisPrintMenu.Text = "Print";
			this.analysisPrintMenu.Click += new System.EventHandler(this.printPage);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 9;
			this.menuItem12.Text = "-";
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 10;
			this.menuItem3.Text = "Exit";
			// 
			// analysisEditMenu
			// 
			this.analysisEditMenu.Text = "Edit";
			// 
			// analysisViewMenu
			// 
			this.analysisViewMenu.Text = "View";
			// 
			// analysisHelpMenu
			// 
			this.analysisHelpMenu.Text = "Help";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.reportTab);
			this.tabControl1.Controls.Add(this.reporNoteTab);
			this.tabControl1.Controls.Add(this.reportPicTab);
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1010, 644);
			this.tabControl1.TabIndex = 0;
			// 
			// reportTab
			// 
			this.reportTab.Controls.Add(this.reportHeader);
			this.reportTab.Controls.Add(this.panel1);
			this.reportTab.Controls.Add(this.reportFooter);
			this.reportTab.Controls.Add(this.timeStamp);
			this.reportTab.Location = new System.Drawing.Point(4, 22);
			this.reportTab.Name = "reportTab";
			this.reportTab.Size = new System.Drawing.Size(1002, 618);
			this.reportTab.TabIndex = 0;
			this.reportTab.Text = "Report";
			// 
			// reportHeader
			// 
			this.reportHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.reportHeader.Location = new System.Drawing.Point(24, 0);
			this.reportHeader.Name = "reportHeader";
			this.reportHeader.Size = new System.Drawing.Size(927, 40);
			this.reportHeader.TabIndex = 0;
			this.reportHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.channelNameLabel);
			this.panel1.Controls.Add(this.ch0);
			this.panel1.Controls.Add(this.ch1);
			this.panel1.Controls.Add(this.ch2);
			this.panel1.Controls.Add(this.ch3);
			this.panel1.Controls.Add(this.ch4);
			this.panel1.Controls.Add(this.ch5);
			this.panel1.Controls.Add(this.ch6);
			this.panel1.Controls.Add(this.ch7);
			this.panel1.Controls.Add(this.minLabel);
			this.panel1.Controls.Add(this.min0);
			this.panel1.Controls.Add(this.min1);
			this.panel1.Controls.Add(this.min2);
			this.panel1.Controls.Add(this.min3);
			this.panel1.Controls.Add(this.min4);
			this.panel1.Controls.Add(this.min5);
			this.panel1.Controls.Add(this.min6);
			this.panel1.Controls.Add(this.min7);
			this.panel1.Controls.Add(this.maxLabel);
			this.panel1.Controls.Add(this.max0);
			this.panel1.Controls.Add(this.max1);
			this.panel1.Controls.Add(this.max2);
			this.panel1.Controls.Add(this.max3);
			this.panel1.Controls.Add(this.max4);
			this.panel1.Controls.Add(this.max5);
			this.panel1.Controls.Add(this.max6);
			this.panel1.Controls.Add(this.max7);
			this.panel1.Controls.Add(this.averageLabel);
			this.panel1.Controls.Add(this.mean0);
			this.panel1.Controls.Add(this.mean1);
			this.panel1.Controls.Add(this.mean2);
			this.panel1.Controls.Add(this.mean3);
			this.panel1.Controls.Add(this.mean4);
			this.panel1.Controls.Add(this.mean5);
			this.panel1.Controls.Add(this.mean6);
			this.panel1.Controls.Add(this.mean7);
			this.panel1.Controls.Add(this.SDLabel);
			this.panel1.Controls.Add(this.SD0);
			this.panel1.Controls.Add(this.SD1);
			this.panel1.Controls.Add(this.SD2);
			this.panel1.Controls.Add(this.SD3);
			this.panel1.Controls.Add(this.SD4);
			this.panel1.Controls.Add(this.SD5);
			this.panel1.Controls.Add(this.SD6);
			this.panel1.Controls.Add(this.SD7);
			this.panel1.Controls.Add(this.userEnteredLabel1);
			this.panel1.Controls.Add(this.userInput0);
			this.panel1.Controls.Add(this.userInput1);
			this.panel1.Controls.Add(this.userInput2);
			this.panel1.Controls.Add(this.userInput3);
			this.panel1.Controls.Add(this.userInput4);
			this.panel1.Controls.Add(this.userInput5);
			this.panel1.Controls.Add(this.userInput6);
			this.panel1.Controls.Add(this.userInput7);
			this.panel1.Controls.Add(this.userEnteredLabel2);
			this.panel1.Controls.Add(this.userInput8);
			this.panel1.Controls.Add(this.userInput9);
			this.panel1.Controls.Add(this.userInput10);
			this.panel1.Controls.Add(this.userInput11);
			this.panel1.Controls.Add(this.userInput12);
			this.panel1.Controls.Add(this.userInput13);
			this.panel1.Controls.Add(this.userInput14);
			this.panel1.Controls.Add(this.userInput15);
			this.panel1.Controls.Add(this.mathChannelNameLabel);
			this.panel1.Controls.Add(this.mathCH0);
			this.panel1.Controls.Add(this.mathCH1);
			this.panel1.Controls.Add(this.mathCH2);
			this.panel1.Controls.Add(this.mathCH3);
			this.panel1.Controls.Add(this.mathCH4);
			this.panel1.Controls.Add(this.mathCH5);
			this.panel1.Controls.Add(this.mathCH6);
			this.panel1.Controls.Add(this.mathCH7);
			this.panel1.Controls.Add(this.mathMinLabel);
			this.panel1.Controls.Add(this.mathMin0);
			this.panel1.Controls.Add(this.mathMin1);
			this.panel1.Controls.Add(this.mathMin2);
			this.panel1.Controls.Add(this.mathMin3);
			this.panel1.Controls.Add(this.mathMin4);
			this.panel1.Controls.Add(this.mathMin5);
			this.panel1.Controls.Add(this.mathMin6);
			this.panel1.Controls.Add(this.mathMin7);
			this.panel1.Controls.Add(this.mathMaxLabel);
			this.panel1.Controls.Add(this.mathMax0);
			this.panel1.Controls.Add(this.mathMax1);
			this.panel1.Controls.Add(this.mathMax2);
			this.panel1.Controls.Add(this.mathMax3);
			this.panel1.Controls.Add(this.mathMax4);
			this.panel1.Controls.Add(this.mathMax5);
			this.panel1.Controls.Add(this.mathMax6);
			this.panel1.Controls.Add(this.mathMax7);
			this.panel1.Controls.Add(this.mathAverageLabel);
			this.panel1.Controls.Add(this.mathMean0);
			this.panel1.Controls.Add(this.mathMean1);
			this.panel1.Controls.Add(this.mathMean2);
			this.panel1.Controls.Add(this.mathMean3);
			this.panel1.Controls.Add(this.mathMean4);
			this.panel1.Controls.Add(this.mathMean5);
			this.panel1.Controls.Add(this.mathMean6);
			this.panel1.Controls.Add(this.mathMean7);
			this.panel1.Controls.Add(this.mathSDLabel);
			this.panel1.Controls.Add(this.mathSD0);
			this.panel1.Controls.Add(this.mathSD1);
			this.panel1.Controls.Add(this.mathSD2);
			this.panel1.Controls.Add(this.mathSD3);
			this.panel1.Controls.Add(this.mathSD4);
			this.panel1.Controls.Add(this.mathSD5);
			this.panel1.Controls.Add(this.mathSD6);
			this.panel1.Controls.Add(this.mathSD7);
			this.panel1.Controls.Add(this.mathUserLabel1);
			this.panel1.Controls.Add(this.mathUserInput0);
			this.panel1.Controls.Add(this.mathUserInput1);
			this.panel1.Controls.Add(this.mathUserInput2);
			this.panel1.Controls.Add(this.mathUserInput3);
			this.panel1.Controls.Add(this.mathUserInput4);
			this.panel1.Controls.Add(this.mathUserInput5);
			this.panel1.Controls.Add(this.mathUserInput6);
			this.panel1.Controls.Add(this.mathUserInput7);
			this.panel1.Controls.Add(this.mathUserLabel2);
			this.panel1.Controls.Add(this.mathUserInput8);
			this.panel1.Controls.Add(this.mathUserInput9);
			this.panel1.Controls.Add(this.mathUserInput10);
			this.panel1.Controls.Add(this.mathUserInput11);
			this.panel1.Controls.Add(this.mathUserInput12);
			this.panel1.Controls.Add(this.mathUserInput13);
			this.panel1.Controls.Add(this.mathUserInput14);
			this.panel1.Controls.Add(this.mathUserInput15);
			this.panel1.Location = new System.Drawing.Point(24, 40);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(938, 448);
			this.panel1.TabIndex = 1;
			// 
			// channelNameLabel
			// 
			this.channelNameLabel.Location = new System.Drawing.Point(8, 8);
			this.channelNameLabel.Name = "channelNameLabel";
			this.channelNameLabel.Size = new System.Drawing.Size(130, 23);
			this.channelNameLabel.TabIndex = 0;
			this.channelNameLabel.Text = "Channel Name";
			// 
			// ch0
			// 
			this.ch0.Location = new System.Drawing.Point(8, 32);
			this.ch0.Name = "ch0";
			this.ch0.Size = new System.Drawing.Size(130, 23);
			this.ch0.TabIndex = 1;
			this.ch0.Text = "Channel 0";
			// 
			// ch1
			// 
			this.ch1.Location = new System.Drawing.Point(8, 56);
			this.ch1.Name = "ch1";
			this.ch1.Size = new System.Drawing.Size(130, 23);
			this.ch1.TabIndex = 2;
			this.ch1.Text = "Channel 1";
			// 
			// ch2
			// 
			this.ch2.Location = new System.Drawing.Point(8, 80);
			this.ch2.Name = "ch2";
			this.ch2.Size = new System.Drawing.Size(130, 23);
			this.ch2.TabIndex = 3;
			this.ch2.Text = "Channel 2";
			// 
			// ch3
			// 
			this.ch3.Location = new System.Drawing.Point(8, 104);
			this.ch3.Name = "ch3";
			this.ch3.Size = new System.Drawing.Size(130, 23);
			this.ch3.TabIndex = 4;
			this.ch3.Text = "Channel 3";
			// 
			// ch4
			// 
			this.ch4.Location = new System.Drawing.Point(8, 128);
			this.ch4.Name = "ch4";
			this.ch4.Size = new System.Drawing.Size(130, 23);
			this.ch4.TabIndex = 5;
			this.ch4.Text = "Channel 4";
			// 
			// ch5
			// 
			this.ch5.Location = new System.Drawing.Point(8, 152);
			this.ch5.Name = "ch5";
			this.ch5.Size = new System.Drawing.Size(130, 23);
			this.ch5.TabIndex = 6;
			this.ch5.Text = "Channel 5";
			// 
			// ch6
			// 
			this.ch6.Location = new System.Drawing.Point(8, 176);
			this.ch6.Name = "ch6";
			this.ch6.Size = new System.Drawing.Size(130, 23);
			this.ch6.TabIndex = 7;
			this.ch6.Text = "Channel 6";
			// 
			// ch7
			// 
			this.ch7.Location = new System.Drawing.Point(8, 200);
			this.ch7.Name = "ch7";
			this.ch7.Size = new System.Drawing.Size(130, 23);
			this.ch7.TabIndex = 8;
			this.ch7.Text = "Channel 7";
			// 
			// minLabel
			// 
			this.minLabel.Location = new System.Drawing.Point(140, 8);
			this.minLabel.Name = "minLabel";
			this.minLabel.Size = new System.Drawing.Size(130, 23);
			this.minLabel.TabIndex = 9;
			this.minLabel.Text = "Min";
			// 
			// min0
			// 
			this.min0.Location = new System.Drawing.Point(140, 32);
			this.min0.Name = "min0";
			this.min0.Size = new System.Drawing.Size(130, 23);
			this.min0.TabIndex = 10;
			// 
			// min1
			// 
			this.min1.Location = new System.Drawing.Point(140, 56);
			this.min1.Name = "min1";
			this.min1.Size = new System.Drawing.Size(130, 23);
			this.min1.TabIndex = 11;
			// 
			// min2
			// 
			this.min2.Location = new System.Drawing.Point(140, 80);
			this.min2.Name = "min2";
			this.min2.Size = new System.Drawing.Size(130, 23);
			this.min2.TabIndex = 12;
			// 
			// min3
			// 
			this.min3.Location = new System.Drawing.Point(140, 104);
			this.min3.Name = "min3";
			this.min3.Size = new System.Drawing.Size(130, 23);
			this.min3.TabIndex = 13;
			// 
			// min4
			// 
			this.min4.Location = new System.Drawing.Point(140, 128);
			this.min4.Name = "min4";
			this.min4.Size = new System.Drawing.Size(130, 23);
			this.min4.TabIndex = 14;
			// 
			// min5
			// 
			this.min5.Location = new System.Drawing.Point(140, 152);
			this.min5.Name = "min5";
			this.min5.Size = new System.Drawing.Size(130, 23);
			this.min5.TabIndex = 15;
			// 
			// min6
			// 
			this.min6.Location = new System.Drawing.Point(140, 176);
			this.min6.Name = "min6";
			this.min6.Size = new System.Drawing.Size(130, 23);
			this.min6.TabIndex = 16;
			// 
			// min7
			// 
			this.min7.Location = new System.Drawing.Point(140, 200);
			this.min7.Name = "min7";
			this.min7.Size = new System.Drawing.Size(130, 23);
			this.min7.TabIndex = 17;
			// 
			// maxLabel
			// 
			this.maxLabel.Location = new System.Drawing.Point(272, 8);
			this.maxLabel.Name = "maxLabel";
			this.maxLabel.Size = new System.Drawing.Size(130, 23);
			this.maxLabel.TabIndex = 18;
			this.maxLabel.Text = "Max";
			// 
			// max0
			// 
			this.max0.Location = new System.Drawing.Point(272, 32);
			this.max0.Name = "max0";
			this.max0.Size = new System.Drawing.Size(130, 23);
			this.max0.TabIndex = 19;
			// 
			// max1
			// 
			this.max1.Location = new System.Drawing.Point(272, 56);
			this.max1.Name = "max1";
			this.max1.Size = new System.Drawing.Size(130, 23);
			this.max1.TabIndex = 20;
			// 
			// max2
			// 
			this.max2.Location = new System.Drawing.Point(272, 80);
			this.max2.Name = "max2";
			this.max2.Size = new System.Drawing.Size(130, 23);
			this.max2.TabIndex = 21;
			// 
			// max3
			// 
			this.max3.Location = new System.Drawing.Point(272, 104);
			this.max3.Name = "max3";
			this.max3.Size = new System.Drawing.Size(130, 23);
			this.max3.TabIndex = 22;
			// 
			// max4
			// 
			this.max4.Location = new System.Drawing.Point(272, 128);
			this.max4.Name = "max4";
			this.max4.Size = new System.Drawing.Size(130, 23);
			this.max4.TabIndex = 23;
			// 
			// max5
			// 
			this.max5.Location = new System.Drawing.Point(272, 152);
			this.max5.Name = "max5";
			this.max5.Size = new System.Drawing.Size(130, 23);
			this.max5.TabIndex = 24;
			// 
			// max6
			// 
			this.max6.Location = new System.Drawing.Point(272, 176);
			this.max6.Name = "max6";
			this.max6.Size = new System.Drawing.Size(130, 23);
			this.max6.TabIndex = 25;
			// 
			// max7
			// 
			this.max7.Location = new System.Drawing.Point(272, 200);
			this.max7.Name = "max7";
			this.max7.Size = new System.Drawing.Size(130, 23);
			this.max7.TabIndex = 26;
			// 
			// averageLabel
			// 
			this.averageLabel.Location = new System.Drawing.Point(404, 8);
			this.averageLabel.Name = "averageLabel";
			this.averageLabel.Size = new System.Drawing.Size(130, 23);
			this.averageLabel.TabIndex = 27;
			this.averageLabel.Text = "Mean";
			// 
			// mean0
			// 
			this.mean0.Location = new System.Drawing.Point(404, 32);
			this.mean0.Name = "mean0";
			this.mean0.Size = new System.Drawing.Size(130, 23);
			this.mean0.TabIndex = 28;
			// 
			// mean1
			// 
			this.mean1.Location = new System.Drawing.Point(404, 56);
			this.mean1.Name = "mean1";
			this.mean1.Size = new System.Drawing.Size(130, 23);
			this.mean1.TabIndex = 29;
			// 
			// mean2
			// 
			this.mean2.Location = new System.Drawing.Point(404, 80);
			this.mean2.Name = "mean2";
			this.mean2.Size = new System.Drawing.Size(130, 23);
			this.mean2.TabIndex = 30;
			// 
			// mean3
			// 
			this.mean3.Location = new System.Drawing.Point(404, 104);
			this.mean3.Name = "mean3";
			this.mean3.Size = new System.Drawing.Size(130, 23);
			this.mean3.TabIndex = 31;
			// 
			// mean4
			// 
			this.mean4.Location = new System.Drawing.Point(404, 128);
			this.mean4.Name = "mean4";
			this.mean4.Size = new System.Drawing.Size(130, 23);
			this.mean4.TabIndex = 32;
			// 
			// mean5
			// 
			this.mean5.Location = new System.Drawing.Point(404, 152);
			this.mean5.Name = "mean5";
			this.mean5.Size = new System.Drawing.Size(130, 23);
			this.mean5.TabIndex = 33;
			// 
			// mean6
			// 
			this.mean6.Location = new System.Drawing.Point(404, 176);
			this.mean6.Name = "mean6";
			this.mean6.Size = new System.Drawing.Size(130, 23);
			this.mean6.TabIndex = 34;
			// 
			// mean7
			// 
			this.mean7.Location = new System.Drawing.Point(404, 200);
			this.mean7.Name = "mean7";
			this.mean7.Size = new System.Drawing.Size(130, 23);
			this.mean7.TabIndex = 35;
			// 
			// SDLabel
			// 
			this.SDLabel.Location = new System.Drawing.Point(536, 8);
			this.SDLabel.Name = "SDLabel";
			this.SDLabel.Size = new System.Drawing.Size(130, 23);
			this.SDLabel.TabIndex = 36;
			this.SDLabel.Text = "Std. Dev.";
			// 
			// SD0
			// 
			this.SD0.Location = new System.Drawing.Point(536, 32);
			this.SD0.Name = "SD0";
			this.SD0.Size = new System.Drawing.Size(130, 23);
			this.SD0.TabIndex = 37;
			// 
			// SD1
			// 
			this.SD1.Location = new System.Drawing.Point(536, 56);
			this.SD1.Name = "SD1";
			this.SD1.Size = new System.Drawing.Size(130, 23);
			this.SD1.TabIndex = 38;
			// 
			// SD2
			// 
			this.SD2.Location = new System.Drawing.Point(536, 80);
			this.SD2.Name = "SD2";
			this.SD2.Size = new System.Drawing.Size(130, 23);
			this.SD2.TabIndex = 39;
			// 
			// SD3
			// 
			this.SD3.Location = new System.Drawing.Point(536, 104);
			this.SD3.Name = "SD3";
			this.SD3.Size = new System.Drawing.Size(130, 23);
			this.SD3.TabIndex = 40;
			// 
			// SD4
			// 
			this.SD4.Location = new System.Drawing.Point(536, 128);
			this.SD4.Name = "SD4";
			this.SD4.Size = new System.Drawing.Size(130, 23);
			this.SD4.TabIndex = 41;
			// 
			// SD5
			// 
			this.SD5.Location = new System.Drawing.Point(536, 152);
			this.SD5.Name = "SD5";
			this.SD5.Size = new System.Drawing.Size(130, 23);
			this.SD5.TabIndex = 42;
			// 
			// SD6
			// 
			this.SD6.Location = new System.Drawing.Point(536, 176);
			this.SD6.Name = "SD6";
			this.SD6.Size = new System.Drawing.Size(130, 23);
			this.SD6.TabIndex = 43;
			// 
			// SD7
			// 
			this.SD7.Location = new System.Drawing.Point(536, 200);
			this.SD7.Name = "SD7";
			this.SD7.Size = new System.Drawing.Size(130, 23);
			this.SD7.TabIndex = 44;
			// 
			// userEnteredLabel1
			// 
			this.userEnteredLabel1.Location = new System.Drawing.Point(667, 8);
			this.userEnteredLabel1.Name = "userEnteredLabel1";
			this.userEnteredLabel1.Size = new System.Drawing.Size(130, 23);
			this.userEnteredLabel1.TabIndex = 45;
			this.userEnteredLabel1.Text = "User Entered 1";
			// 
			// userInput0
			// 
			this.userInput0.Location = new System.Drawing.Point(667, 32);
			this.userInput0.Name = "userInput0";
			this.userInput0.Size = new System.Drawing.Size(130, 23);
			this.userInput0.TabIndex = 46;
			// 
			// userInput1
			// 
			this.userInput1.Location = new System.Drawing.Point(667, 56);
			this.userInput1.Name = "userInput1";
			this.userInput1.Size = new System.Drawing.Size(130, 23);
			this.userInput1.TabIndex = 47;
			// 
			// userInput2
			// 
			this.userInput2.Location = new System.Drawing.Point(667, 80);
			this.userInput2.Name = "userInput2";
			this.userInput2.Size = new System.Drawing.Size(130, 23);
			this.userInput2.TabIndex = 48;
			// 
			// userInput3
			// 
			this.userInput3.Location = new System.Drawing.Point(667, 104);
			this.userInput3.Name = "userInput3";
			this.userInput3.Size = new System.Drawing.Size(130, 23);
			this.userInput3.TabIndex = 49;
			// 
			// userInput4
			// 
			this.userInput4.Location = new System.Drawing.Point(667, 128);
			this.userInput4.Name = "userInput4";
			this.userInput4.Size = new System.Drawing.Size(130, 23);
			this.userInput4.TabIndex = 50;
			// 
			// userInput5
			// 
			this.userInput5.Location = new System.Drawing.Point(667, 152);
			this.userInput5.Name = "userInput5";
			this.userInput5.Size = new System.Drawing.Size(130, 23);
			this.userInput5.TabIndex = 51;
			// 
			// userInput6
			// 
			this.userInput6.Location = new System.Drawing.Point(667, 176);
			this.userInput6.Name = "userInput6";
			this.userInput6.Size = new System.Drawing.Size(130, 23);
			this.userInput6.TabIndex = 52;
			// 
			// userInput7
			// 
			this.userInput7.Location = new System.Drawing.Point(667, 200);
			this.userInput7.Name = "userInput7";
			this.userInput7.Size = new System.Drawing.Size(130, 23);
			this.userInput7.TabIndex = 53;
			// 
			// userEnteredLabel2
			// 
			this.userEnteredLabel2.Location = new System.Drawing.Point(800, 8);
			this.userEnteredLabel2.Name = "userEnteredLabel2";
			this.userEnteredLabel2.Size = new System.Drawing.Size(130, 23);
			this.userEnteredLabel2.TabIndex = 54;
			this.userEnteredLabel2.Text = "User Entered 2";
			// 
			// userInput8
			// 
			this.userInput8.Location = new System.Drawing.Point(800, 32);
			this.userInput8.Name = "userInput8";
			this.userInput8.Size = new System.Drawing.Size(130, 23);
			this.userInput8.TabIndex = 55;
			// 
			// userInput9
			// 
			this.userInput9.Location = new System.Drawing.Point(800, 56);
			this.userInput9.Name = "userInput9";
			this.userInput9.Size = new System.Drawing.Size(130, 23);
			this.userInput9.TabIndex = 56;
			// 
			// userInput10
			// 
			this.userInput10.Location = new System.Drawing.Point(800, 80);
			this.userInput10.Name = "userInput10";
			this.userInput10.Size = new System.Drawing.Size(130, 23);
			this.userInput10.TabIndex = 57;
			// 
			// userInput11
			// 
			this.userInput11.Location = new System.Drawing.Point(800, 104);
			this.userInput11.Name = "userInput11";
			this.userInput11.Size = new System.Drawing.Size(130, 23);
			this.userInput11.TabIndex = 58;
			// 
			// userInput12
			// 
			this.userInput12.Location = new System.Drawing.Point(800, 128);
			this.userInput12.Name = "userInput12";
			this.userInput12.Size = new System.Drawing.Size(130, 23);
			this.userInput12.TabIndex = 59;
			// 
			// userInput13
			// 
			this.userInput13.Location = new System.Drawing.Point(800, 152);
			this.userInput13.Name = "userInput13";
			this.userInput13.Size = new System.Drawing.Size(130, 23);
			this.userInput13.TabIndex = 60;
			// 
			// userInput14
			// 
			this.userInput14.Location = new System.Drawing.Point(800, 176);
			this.userInput14.Name = "userInput14";
			this.userInput14.Size = new System.Drawing.Size(130, 23);
			this.userInput14.TabIndex = 61;
			// 
			// userInput15
			// 
			this.userInput15.Location = new System.Drawing.Point(800, 200);
			this.userInput15.Name = "userInput15";
			this.userInput15.Size = new System.Drawing.Size(130, 23);
			this.userInput15.TabIndex = 62;
			// 
			// mathChannelNameLabel
			// 
			this.mathChannelNameLabel.Location = new System.Drawing.Point(8, 224);
			this.mathChannelNameLabel.Name = "mathChannelNameLabel";
			this.mathChannelNameLabel.Size = new System.Drawing.Size(130, 23);
			this.mathChannelNameLabel.TabIndex = 63;
			this.mathChannelNameLabel.Text = "Math Channel";
			// 
			// mathCH0
			// 
			this.mathCH0.Location = new System.Drawing.Point(8, 248);
			this.mathCH0.Name = "mathCH0";
			this.mathCH0.Size = new System.Drawing.Size(130, 23);
			this.mathCH0.TabIndex = 64;
			// 
			// mathCH1
			// 
			this.mathCH1.Location = new System.Drawing.Point(8, 272);
			this.mathCH1.Name = "mathCH1";
			this.mathCH1.Size = new System.Drawing.Size(130, 23);
			this.mathCH1.TabIndex = 65;
			// 
			// mathCH2
			// 
			this.mathCH2.Location = new System.Drawing.Point(8, 296);
			this.mathCH2.Name = "mathCH2";
			this.mathCH2.Size = new System.Drawing.Size(130, 23);
			this.mathCH2.TabIndex = 66;
			// 
			// mathCH3
			// 
			this.mathCH3.Location = new System.Drawing.Point(8, 320);
			this.mathCH3.Name = "mathCH3";
			this.mathCH3.Size = new System.Drawing.Size(130, 23);
			this.mathCH3.TabIndex = 67;
			// 
			// mathCH4
			// 
			this.mathCH4.Location = new System.Drawing.Point(8, 344);
			this.mathCH4.Name = "mathCH4";
			this.mathCH4.Size = new System.Drawing.Size(130, 23);
			this.mathCH4.TabIndex = 68;
			// 
			// mathCH5
			// 
			this.mathCH5.Location = new System.Drawing.Point(8, 368);
			this.mathCH5.Name = "mathCH5";
			this.mathCH5.Size = new System.Drawing.Size(130, 23);
			this.mathCH5.TabIndex = 69;
			// 
			// mathCH6
			// 
			this.mathCH6.Location = new System.Drawing.Point(8, 392);
			this.mathCH6.Name = "mathCH6";
			this.mathCH6.Size = new System.Drawing.Size(130, 23);
			this.mathCH6.TabIndex = 70;
			// 
			// mathCH7
			// 
			this.mathCH7.Location = new System.Drawing.Point(8, 416);
			this.mathCH7.Name = "mathCH7";
			this.mathCH7.Size = new System.Drawing.Size(130, 23);
			this.mathCH7.TabIndex = 71;
			// 
			// mathMinLabel
			// 
			this.mathMinLabel.Location = new System.Drawing.Point(140, 224);
			this.mathMinLabel.Name = "mathMinLabel";
			this.mathMinLabel.Size = new System.Drawing.Size(130, 23);
			this.mathMinLabel.TabIndex = 72;
			this.mathMinLabel.Text = "Min";
			// 
			// mathMin0
			// 
			this.mathMin0.Location = new System.Drawing.Point(140, 248);
			this.mathMin0.Name = "mathMin0";
			this.mathMin0.Size = new System.Drawing.Size(130, 23);
			this.mathMin0.TabIndex = 73;
			// 
			// mathMin1
			// 
			this.mathMin1.Location = new System.Drawing.Point(140, 272);
			this.mathMin1.Name = "mathMin1";
			this.mathMin1.Size = new System.Drawing.Size(130, 23);
			this.mathMin1.TabIndex = 74;
			// 
			// mathMin2
			// 
			this.mathMin2.Location = new System.Drawing.Point(140, 296);
			this.mathMin2.Name = "mathMin2";
			this.mathMin2.Size = new System.Drawing.Size(130, 23);
			this.mathMin2.TabIndex = 75;
			// 
			// mathMin3
			// 
			this.mathMin3.Location = new System.Drawing.Point(140, 320);
			this.mathMin3.Name = "mathMin3";
			this.mathMin3.Size = new System.Drawing.Size(130, 23);
			this.mathMin3.TabIndex = 76;
			// 
			// mathMin4
			// 
			this.mathMin4.Location = new System.Drawing.Point(140, 344);
			this.mathMin4.Name = "mathMin4";
			this.mathMin4.Size = new System.Drawing.Size(130, 23);
			this.mathMin4.TabIndex = 77;
			// 
			// mathMin5
			// 
			this.mathMin5.Location = new System.Drawing.Point(140, 368);
			this.mathMin5.Name = "mathMin5";
			this.mathMin5.Size = new System.Drawing.Size(130, 23);
			this.mathMin5.TabIndex = 78;
			// 
			// mathMin6
			// 
			this.mathMin6.Location = new System.Drawing.Point(140, 392);
			this.mathMin6.Name = "mathMin6";
			this.mathMin6.Size = new System.Drawing.Size(130, 23);
			this.mathMin6.TabIndex = 79;
			// 
			// mathMin7
			// 
			this.mathMin7.Location = new System.Drawing.Point(140, 416);
			this.mathMin7.Name = "mathMin7";
			this.mathMin7.Size = new System.Drawing.Size(130, 23);
			this.mathMin7.TabIndex = 80;
			// 
			// mathMaxLabel
			// 
			this.mathMaxLabel.Location = new System.Drawing.Point(272, 224);
			this.mathMaxLabel.Name = "mathMaxLabel";
			this.mathMaxLabel.Size = new System.Drawing.Size(130, 23);
			this.mathMaxLabel.TabIndex = 81;
			this.mathMaxLabel.Text = "Max";
			// 
			// mathMax0
			// 
			this.mathMax0.Location = new System.Drawing.Point(272, 248);
			this.mathMax0.Name = "mathMax0";
			this.mathMax0.Size = new System.Drawing.Size(130, 23);
			this.mathMax0.TabIndex = 82;
			// 
			// mathMax1
			// 
			this.mathMax1.Location = new System.Drawing.Point(272, 272);
			this.mathMax1.Name = "mathMax1";
			this.mathMax1.Size = new System.Drawing.Size(130, 23);
			this.mathMax1.TabIndex = 83;
			// 
			// mathMax2
			// 
			this.mathMax2.Location = new System.Drawing.Point(272, 296);
			this.mathMax2.Name = "mathMax2";
			this.mathMax2.Size = new System.Drawing.Size(130, 23);
			this.mathMax2.TabIndex = 84;
			// 
			// mathMax3
			// 
			this.mathMax3.Location = new System.Drawing.Point(272, 320);
			this.mathMax3.Name = "mathMax3";
			this.mathMax3.Size = new System.Drawing.Size(130, 23);
			this.mathMax3.TabIndex = 85;
			// 
			// mathMax4
			// 
			this.mathMax4.Location = new System.Drawing.Point(272, 344);
			this.mathMax4.Name = "mathMax4";
			this.mathMax4.Size = new System.Drawing.Size(130, 23);
			this.mathMax4.TabIndex = 86;
			// 
			// mathMax5
			// 
			this.mathMax5.Location = new System.Drawing.Point(272, 368);
			this.mathMax5.Name = "mathMax5";
			this.mathMax5.Size = new System.Drawing.Size(130, 23);
			this.mathMax5.TabIndex = 87;
			// 
			// mathMax6
			// 
			this.mathMax6.Location = new System.Drawing.Point(272, 392);
			this.mathMax6.Name = "mathMax6";
			this.mathMax6.Size = new System.Drawing.Size(130, 23);
			this.mathMax6.TabIndex = 88;
			// 
			// mathMax7
			// 
			this.mathMax7.Location = new System.Drawing.Point(272, 416);
			this.mathMax7.Name = "mathMax7";
			this.mathMax7.Size = new System.Drawing.Size(130, 23);
			this.mathMax7.TabIndex = 89;
			// 
			// mathAverageLabel
			// 
			this.mathAverageLabel.Location = new System.Drawing.Point(404, 224);
			this.mathAverageLabel.Name = "mathAverageLabel";
			this.mathAverageLabel.Size = new System.Drawing.Size(130, 23);
			this.mathAverageLabel.TabIndex = 90;
			this.mathAverageLabel.Text = "Mean";
			// 
			// mathMean0
			// 
			this.mathMean0.Location = new System.Drawing.Point(404, 248);
			this.mathMean0.Name = "mathMean0";
			this.mathMean0.Size = new System.Drawing.Size(130, 23);
			this.mathMean0.TabIndex = 91;
			// 
			// mathMean1
			// 
			this.mathMean1.Location = new System.Drawing.Point(404, 272);
			this.mathMean1.Name = "mathMean1";
			this.mathMean1.Size = new System.Drawing.Size(130, 23);
			this.mathMean1.TabIndex = 92;
			// 
			// mathMean2
			// 
			this.mathMean2.Location = new System.Drawing.Point(404, 296);
			this.mathMean2.Name = "mathMean2";
			this.mathMean2.Size = new System.Drawing.Size(130, 23);
			this.mathMean2.TabIndex = 93;
			// 
			// mathMean3
			// 
			this.mathMean3.Location = new System.Drawing.Point(404, 320);
			this.mathMean3.Name = "mathMean3";
			this.mathMean3.Size = new System.Drawing.Size(130, 23);
			this.mathMean3.TabIndex = 94;
			// 
			// mathMean4
			// 
			this.mathMean4.Location = new System.Drawing.Point(404, 344);
			this.mathMean4.Name = "mathMean4";
			this.mathMean4.Size = new System.Drawing.Size(130, 23);
			this.mathMean4.TabIndex = 95;
			// 
			// mathMean5
			// 
			this.mathMean5.Location = new System.Drawing.Point(404, 368);
			this.mathMean5.Name = "mathMean5";
			this.mathMean5.Size = new System.Drawing.Size(130, 23);
			this.mathMean5.TabIndex = 96;
			// 
			// mathMean6
			// 
			this.mathMean6.Location = new System.Drawing.Point(404, 392);
			this.mathMean6.Name = "mathMean6";
			this.mathMean6.Size = new System.Drawing.Size(130, 23);
			this.mathMean6.TabIndex = 97;
			// 
			// mathMean7
			// 
			this.mathMean7.Location = new System.Drawing.Point(404, 416);
			this.mathMean7.Name = "mathMean7";
			this.mathMean7.Size = new System.Drawing.Size(130, 23);
			this.mathMean7.TabIndex = 98;
			// 
			// mathSDLabel
			// 
			this.mathSDLabel.Location = new System.Drawing.Point(536, 224);
			this.mathSDLabel.Name = "mathSDLabel";
			this.mathSDLabel.Size = new System.Drawing.Size(130, 23);
			this.mathSDLabel.TabIndex = 99;
			this.mathSDLabel.Text = "Std. Dev.";
			// 
			// mathSD0
			// 
			this.mathSD0.Location = new System.Drawing.Point(536, 248);
			this.mathSD0.Name = "mathSD0";
			this.mathSD0.Size = new System.Drawing.Size(130, 23);
			this.mathSD0.TabIndex = 100;
			// 
			// mathSD1
			// 
			this.mathSD1.Location = new System.Drawing.Point(536, 272);
			this.mathSD1.Name = "mathSD1";
			this.mathSD1.Size = new System.Drawing.Size(130, 23);
			this.mathSD1.TabIndex = 101;
			// 
			// mathSD2
			// 
			this.mathSD2.Location = new System.Drawing.Point(536, 296);
			this.mathSD2.Name = "mathSD2";
			this.mathSD2.Size = new System.Drawing.Size(130, 23);
			this.mathSD2.TabIndex = 102;
			// 
			// mathSD3
			// 
			this.mathSD3.Location = new System.Drawing.Point(536, 320);
			this.mathSD3.Name = "mathSD3";
			this.mathSD3.Size = new System.Drawing.Size(130, 23);
			this.mathSD3.TabIndex = 103;
			// 
			// mathSD4
			// 
			this.mathSD4.Location = new System.Drawing.Point(536, 344);
			this.mathSD4.Name = "mathSD4";
			this.mathSD4.Size = new System.Drawing.Size(130, 23);
			this.mathSD4.TabIndex = 104;
			// 
			// mathSD5
			// 
			this.mathSD5.Location = new System.Drawing.Point(536, 368);
			this.mathSD5.Name = "mathSD5";
			this.mathSD5.Size = new System.Drawing.Size(130, 23);
			this.mathSD5.TabIndex = 105;
			// 
			// mathSD6
			// 
			this.mathSD6.Location = new System.Drawing.Point(536, 392);
			this.mathSD6.Name = "mathSD6";
			this.mathSD6.Size = new System.Drawing.Size(130, 23);
			this.mathSD6.TabIndex = 106;
			// 
			// mathSD7
			// 
			this.mathSD7.Location = new System.Drawing.Point(536, 416);
			this.mathSD7.Name = "mathSD7";
			this.mathSD7.Size = new System.Drawing.Size(130, 23);
			this.mathSD7.TabIndex = 107;
			// 
			// mathUserLabel1
			// 
			this.mathUserLabel1.Location = new System.Drawing.Point(667, 224);
			this.mathUserLabel1.Name = "mathUserLabel1";
			this.mathUserLabel1.Size = new System.Drawing.Size(130, 23);
			this.mathUserLabel1.TabIndex = 108;
			this.mathUserLabel1.Text = "User Entered 1";
			// 
			// mathUserInput0
			// 
			this.mathUserInput0.Location = new System.Drawing.Point(667, 248);
			this.mathUserInput0.Name = "mathUserInput0";
			this.mathUserInput0.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput0.TabIndex = 109;
			// 
			// mathUserInput1
			// 
			this.mathUserInput1.Location = new System.Drawing.Point(667, 272);
			this.mathUserInput1.Name = "mathUserInput1";
			this.mathUserInput1.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput1.TabIndex = 110;
			// 
			// mathUserInput2
			// 
			this.mathUserInput2.Location = new System.Drawing.Point(667, 296);
			this.mathUserInput2.Name = "mathUserInput2";
			this.mathUserInput2.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput2.TabIndex = 111;
			// 
			// mathUserInput3
			// 
			this.mathUserInput3.Location = new System.Drawing.Point(667, 320);
			this.mathUserInput3.Name = "mathUserInput3";
			this.mathUserInput3.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput3.TabIndex = 112;
			// 
			// mathUserInput4
			// 
			this.mathUserInput4.Location = new System.Drawing.Point(667, 344);
			this.mathUserInput4.Name = "mathUserInput4";
			this.mathUserInput4.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput4.TabIndex = 113;
			// 
			// mathUserInput5
			// 
			this.mathUserInput5.Location = new System.Drawing.Point(667, 368);
			this.mathUserInput5.Name = "mathUserInput5";
			this.mathUserInput5.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput5.TabIndex = 114;
			// 
			// mathUserInput6
			// 
			this.mathUserInput6.Location = new System.Drawing.Point(667, 392);
			this.mathUserInput6.Name = "mathUserInput6";
			this.mathUserInput6.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput6.TabIndex = 115;
			// 
			// mathUserInput7
			// 
			this.mathUserInput7.Location = new System.Drawing.Point(667, 416);
			this.mathUserInput7.Name = "mathUserInput7";
			this.mathUserInput7.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput7.TabIndex = 116;
			// 
			// mathUserLabel2
			// 
			this.mathUserLabel2.Location = new System.Drawing.Point(800, 224);
			this.mathUserLabel2.Name = "mathUserLabel2";
			this.mathUserLabel2.Size = new System.Drawing.Size(130, 23);
			this.mathUserLabel2.TabIndex = 117;
			this.mathUserLabel2.Text = "User Entered 2";
			// 
			// mathUserInput8
			// 
			this.mathUserInput8.Location = new System.Drawing.Point(800, 248);
			this.mathUserInput8.Name = "mathUserInput8";
			this.mathUserInput8.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput8.TabIndex = 118;
			// 
			// mathUserInput9
			// 
			this.mathUserInput9.Location = new System.Drawing.Point(800, 272);
			this.mathUserInput9.Name = "mathUserInput9";
			this.mathUserInput9.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput9.TabIndex = 119;
			// 
			// mathUserInput10
			// 
			this.mathUserInput10.Location = new System.Drawing.Point(800, 296);
			this.mathUserInput10.Name = "mathUserInput10";
			this.mathUserInput10.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput10.TabIndex = 120;
			// 
			// mathUserInput11
			// 
			this.mathUserInput11.Location = new System.Drawing.Point(800, 320);
			this.mathUserInput11.Name = "mathUserInput11";
			this.mathUserInput11.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput11.TabIndex = 121;
			// 
			// mathUserInput12
			// 
			this.mathUserInput12.Location = new System.Drawing.Point(800, 344);
			this.mathUserInput12.Name = "mathUserInput12";
			this.mathUserInput12.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput12.TabIndex = 122;
			// 
			// mathUserInput13
			// 
			this.mathUserInput13.Location = new System.Drawing.Point(800, 368);
			this.mathUserInput13.Name = "mathUserInput13";
			this.mathUserInput13.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput13.TabIndex = 123;
			// 
			// mathUserInput14
			// 
			this.mathUserInput14.Location = new System.Drawing.Point(800, 392);
			this.mathUserInput14.Name = "mathUserInput14";
			this.mathUserInput14.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput14.TabIndex = 124;
			// 
			// mathUserInput15
			// 
			this.mathUserInput15.Location = new System.Drawing.Point(800, 416);
			this.mathUserInput15.Name = "mathUserInput15";
			this.mathUserInput15.Size = new System.Drawing.Size(130, 23);
			this.mathUserInput15.TabIndex = 125;
			// 
			// reportFooter
			// 
			this.reportFooter.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
			this.reportFooter.Location = new System.Drawing.Point(24, 500);
			this.reportFooter.Name = "reportFooter";
			this.reportFooter.Size = new System.Drawing.Size(927, 40);
			this.reportFooter.TabIndex = 2;
			this.reportFooter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timeStamp
			// 
			this.timeStamp.Location = new System.Drawing.Point(24, 544);
			this.timeStamp.Name = "timeStamp";
			this.timeStamp.Size = new System.Drawing.Size(300, 23);
			this.timeStamp.TabIndex = 3;
			// 
			// reporNoteTab
			// 
			this.reporNoteTab.Controls.Add(this.reportNotes);
			this.reporNoteTab.Location = new System.Drawing.Point(4, 22);
			this.reporNoteTab.Name = "reporNoteTab";
			this.reporNoteTab.Size = new System.Drawing.Size(1002, 618);
			this.reporNoteTab.TabIndex = 1;
			this.reporNoteTab.Text = "Notes";
			// 
			// reportNotes
			// 
			this.reportNotes.Location = new System.Drawing.Point(2, 2);
			this.reportNotes.Name = "reportNotes";
			this.reportNotes.Size = new System.Drawing.Size(1000, 600);
			this.reportNotes.TabIndex = 0;
			this.reportNotes.Text = "";
			this.reportNotes.TextChanged += new System.EventHandler(this.reportNotes_TextChanged);
			// 
			// reportPicTab
			// 
			this.reportPicTab.Controls.Add(this.reportPicControl1);
			this.reportPicTab.Location = new System.Drawing.Point(4, 22);
			this.reportPicTab.Name = "reportPicTab";
			this.reportPicTab.Size = new System.Drawing.Size(1002, 618);
			this.reportPicTab.TabIndex = 2;
			this.reportPicTab.Text = "Pictures";
			// 
			// reportPicControl1
			// 
			this.reportPicControl1.Location = new System.Drawing.Point(4, 2);
			this.reportPicControl1.Name = "reportPicControl1";
			this.reportPicControl1.Size = new System.Drawing.Size(1001, 600);
			this.reportPicControl1.TabIndex = 0;
			// 
			// picPanel
			// 
			this.picPanel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.picPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picPanel.Controls.Add(this.pic1Button);
			this.picPanel.Controls.Add(this.pic1FileName);
			this.picPanel.Controls.Add(this.pic2Button);
			this.picPanel.Controls.Add(this.pic2FileName);
			this.picPanel.Controls.Add(this.pic3Button);
			this.picPanel.Controls.Add(this.pic3FileName);
			this.picPanel.Controls.Add(this.pic4Button);
			this.picPanel.Controls.Add(this.pic4FileName);
			this.picPanel.Controls.Add(this.picOKButton);
			this.picPanel.Controls.Add(this.picCancelButton);
			this.picPanel.Enabled = false;
			this.picPanel.Location = new System.Drawing.Point(608, 240);
			this.picPanel.Name = "picPanel";
			this.picPanel.Size = new System.Drawing.Size(336, 222);
			this.picPanel.TabIndex = 148;
			this.picPanel.Visible = false;
			// 
			// pic1Button
			// 
			this.pic1Button.Location = new System.Drawing.Point(32, 16);
			this.pic1Button.Name = "pic1Button";
			this.pic1Button.Size = new System.Drawing.Size(72, 32);
			this.pic1Button.TabIndex = 0;
			this.pic1Button.Text = "Picture 1";
			this.pic1Button.Click += new System.EventHandler(this.pic1Button_Click);
			// 
			// pic1FileName
			// 
			this.pic1FileName.Location = new System.Drawing.Point(112, 24);
			this.pic1FileName.Name = "pic1FileName";
			this.pic1FileName.Size = new System.Drawing.Size(208, 21);
			this.pic1FileName.TabIndex = 1;
			// 
			// pic2Button
			// 
			this.pic2Button.Location = new System.Drawing.Point(32, 56);
			this.pic2Button.Name = "pic2Button";
			this.pic2Button.Size = new System.Drawing.Size(72, 32);
			this.pic2Button.TabIndex = 2;
			this.pic2Button.Text = "Picture 2";
			this.pic2Button.Click += new System.EventHandler(this.pic2Button_Click);
			// 
			// pic2FileName
			// 
			this.pic2FileName.Location = new System.Drawing.Point(112, 64);
			this.pic2FileName.Name = "pic2FileName";
			this.pic2FileName.Size = new System.Drawing.Size(208, 21);
			this.pic2FileName.TabIndex = 3;
			// 
			// pic3Button
			// 
			this.pic3Button.Location = new System.Drawing.Point(32, 96);
			this.pic3Button.Name = "pic3Button";
			this.pic3Button.Size = new System.Drawing.Size(72, 32);
			this.pic3Button.TabIndex = 4;
			this.pic3Button.Text = "Picture 3";
			this.pic3Button.Click += new System.EventHandler(this.pic3Button_Click);
			// 
			// pic3FileName
			// 
			this.pic3FileName.Location = new System.Drawing.Point(112, 104);
			this.pic3FileName.Name = "pic3FileName";
			this.pic3FileName.Size = new System.Drawing.Size(208, 21);
			this.pic3FileName.TabIndex = 5;
			// 
			// pic4Button
			// 
			this.pic4Button.Location = new System.Drawing.Point(32, 136);
			this.pic4Button.Name = "pic4Button";
			this.pic4Button.Size = new System.Drawing.Size(72, 32);
			this.pic4Button.TabIndex = 6;
			this.pic4Button.Text = "Picture 4";
			this.pic4Button.Click += new System.EventHandler(this.pic4Button_Click);
			// 
			// pic4FileName
			// 
			this.pic4FileName.Location = new System.Drawing.Point(112, 144);
			this.pic4FileName.Name = "pic4FileName";
			this.pic4FileName.Size = new System.Drawing.Size(208, 21);
			this.pic4FileName.TabIndex = 7;
			// 
			// picOKButton
			// 
			this.picOKButton.Location = new System.Drawing.Point(184, 192);
			this.picOKButton.Name = "picOKButton";
			this.picOKButton.Size = new System.Drawing.Size(64, 24);
			this.picOKButton.TabIndex = 8;
			this.picOKButton.Text = "OK";
			this.picOKButton.Click += new System.EventHandler(this.picOKButton_Click);
			// 
			// picCancelButton
			// 
			this.picCancelButton.Location = new System.Drawing.Point(256, 192);
			this.picCancelButton.Name = "picCancelButton";
			this.picCancelButton.Size = new System.Drawing.Size(64, 24);
			this.picCancelButton.TabIndex = 9;
			this.picCancelButton.Text = "Cancel";
			this.picCancelButton.Click += new System.EventHandler(this.picCancelButton_Click);
			// 
			// reportNewPanel
			// 
			this.reportNewPanel.BackColor = System.Drawing.Color.LightSteelBlue;
			this.reportNewPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.reportNewPanel.Controls.Add(this.newPanelDataButton);
			this.reportNewPanel.Controls.Add(this.newPanalDataTextBox);
			this.reportNewPanel.Controls.Add(this.newPanelParButton);
			this.reportNewPanel.Controls.Add(this.newPanelParTextBox);
			this.reportNewPanel.Controls.Add(this.newPaneOKButton);
			this.reportNewPanel.Controls.Add(this.newPaneCancelButton);
			this.reportNewPanel.Enabled = false;
			this.reportNewPanel.Location = new System.Drawing.Point(280, 296);
			this.reportNewPanel.Name = "reportNewPanel";
			this.reportNewPanel.Size = new System.Drawing.Size(320, 176);
			this.reportNewPanel.TabIndex = 149;
			this.reportNewPanel.Visible = false;
			// 
			// newPanelDataButton
			// 
			this.newPanelDataButton.Location = new System.Drawing.Point(16, 16);
			this.newPanelDataButton.Name = "newPanelDataButton";
			this.newPanelDataButton.Size = new System.Drawing.Size(72, 32);
			this.newPanelDataButton.TabIndex = 0;
			this.newPanelDataButton.Text = "Data File";
			// 
			// newPanalDataTextBox
			// 
			this.newPanalDataTextBox.Location = new System.Drawing.Point(96, 24);
			this.newPanalDataTextBox.Name = "newPanalDataTextBox";
			this.newPanalDataTextBox.Size = new System.Drawing.Size(208, 21);
			this.newPanalDataTextBox.TabIndex = 1;
			// 
			// newPanelParButton
			// 
			this.newPanelParButton.Location = new System.Drawing.Point(16, 56);
			this.newPanelParButton.Name = "newPanelParButton";
			this.newPanelParButton.Size = new System.Drawing.Size(72, 32);
			this.newPanelParButton.TabIndex = 2;
			this.newPanelParButton.Text = "Par File";
			// 
			// newPanelParTextBox
			// 
			this.newPanelParTextBox.Location = new System.Drawing.Point(96, 64);
			this.newPanelParTextBox.Name = "newPanelParTextBox";
			this.newPanelParTextBox.Size = new System.Drawing.Size(208, 21);
			this.newPanelParTextBox.TabIndex = 3;
			// 
			// newPaneOKButton
			// 
			this.newPaneOKButton.Location = new System.Drawing.Point(18, 106);
			this.newPaneOKButton.Name = "newPaneOKButton";
			this.newPaneOKButton.Size = new System.Drawing.Size(112, 32);
			this.newPaneOKButton.TabIndex = 4;
			this.newPaneOKButton.Text = "OK";
			// 
			// newPaneCancelButton
			// 
			this.newPaneCancelButton.Location = new System.Drawing.Point(190, 107);
			this.newPaneCancelButton.Name = "newPaneCancelButton";
			this.newPaneCancelButton.Size = new System.Drawing.Size(112, 32);
			this.newPaneCancelButton.TabIndex = 5;
			this.newPaneCancelButton.Text = "Cancel";
			this.newPaneCancelButton.Click += new System.EventHandler(this.newPaneCancelButton_Click);
			// 
			// printDocument1
			// 
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			this.printDocument1.QueryPageSettings += new System.Drawing.Printing.QueryPageSettingsEventHandler(this.printDocument1_QueryPageSettings);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// ReportWindow
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1010, 644);
			this.ContextMenu = this.reortContextMenu;
			this.Controls.Add(this.picPanel);
			this.Controls.Add(this.reportNewPanel);
			this.Controls.Add(this.tabControl1);
			this.Name = "ReportWindow";
			this.Text = "Report";
			this.Activated += new System.EventHandler(this.ReportWindow_Activated);
			this.Leave += new System.EventHandler(this.ReportWindow_Leave);
			this.tabControl1.ResumeLayout(false);
			this.reportTab.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.reporNoteTab.ResumeLayout(false);
			this.reportPicTab.ResumeLayout(false);
			this.picPanel.ResumeLayout(false);
			this.reportNewPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
