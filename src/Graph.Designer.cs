using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using com.quinncurtis.chart2dnet;

namespace CaldeBex
{
    public partial class Graph : ChartView
    {
        #region Windows Form Designer generated code

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Graph));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.graphAttributePanel = new System.Windows.Forms.Panel();
            this.cursorThicknessLabel = new System.Windows.Forms.Label();
            this.cursorThicknessNumberbox = new System.Windows.Forms.NumericUpDown();
            this.cursorColorButton = new System.Windows.Forms.Button();
            this.gridColorButton = new System.Windows.Forms.Button();
            this.cursorSizeLabel = new System.Windows.Forms.Label();
            this.cursorSizeNumberbox = new System.Windows.Forms.NumericUpDown();
            this.graphAttributePanelCancelButton = new System.Windows.Forms.Button();
            this.graphAttributePanelOKButton = new System.Windows.Forms.Button();
            this.gridStyleComboBox = new System.Windows.Forms.ComboBox();
            this.gridTypeComboBox = new System.Windows.Forms.ComboBox();
            this.cursorTypeComboBox = new System.Windows.Forms.ComboBox();
            this.gridTypeLabel = new System.Windows.Forms.Label();
            this.gridStyleLabel = new System.Windows.Forms.Label();
            this.cursorTypeLabel = new System.Windows.Forms.Label();
            this.gridColorDialog = new System.Windows.Forms.ColorDialog();
            this.overlayPanel = new System.Windows.Forms.Panel();
            this.overlay0ColorButton = new System.Windows.Forms.Button();
            this.overlayPanelCancelButton = new System.Windows.Forms.Button();
            this.overlayPanelOkButton = new System.Windows.Forms.Button();
            this.overlay1ColorButton = new System.Windows.Forms.Button();
            this.overlay2ColorButton = new System.Windows.Forms.Button();
            this.overlay2FileComboBox = new System.Windows.Forms.ComboBox();
            this.overlay1FileComboBox = new System.Windows.Forms.ComboBox();
            this.overlay0FileComboBox = new System.Windows.Forms.ComboBox();
            this.overlay2FileButton = new System.Windows.Forms.Button();
            this.overlay1FileButton = new System.Windows.Forms.Button();
            this.overlay0FileButton = new System.Windows.Forms.Button();
            this.overlayEnableBox2 = new System.Windows.Forms.CheckBox();
            this.overlayEnableBox1 = new System.Windows.Forms.CheckBox();
            this.overlayEnableBox0 = new System.Windows.Forms.CheckBox();
            this.channelSelectPanel = new System.Windows.Forms.Panel();
            this.channelSelectPanelTab = new System.Windows.Forms.TabControl();
            this.datasetChannelTab = new System.Windows.Forms.TabPage();
            this.ButtonDataset3UncheckAll = new System.Windows.Forms.Button();
            this.ButtonDataset3CheckAll = new System.Windows.Forms.Button();
            this.ButtonDataset2UncheckAll = new System.Windows.Forms.Button();
            this.ButtonDataset2CheckAll = new System.Windows.Forms.Button();
            this.ButtonDataset1UncheckAll = new System.Windows.Forms.Button();
            this.ButtonDataset1CheckAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataset2Ch6Label = new System.Windows.Forms.Label();
            this.dataset2Ch5Label = new System.Windows.Forms.Label();
            this.dataset2Ch4Label = new System.Windows.Forms.Label();
            this.dataset2Ch3Label = new System.Windows.Forms.Label();
            this.dataset2Ch2Label = new System.Windows.Forms.Label();
            this.dataset2Ch7Label = new System.Windows.Forms.Label();
            this.dataset2Ch1Label = new System.Windows.Forms.Label();
            this.dataset2Ch0Label = new System.Windows.Forms.Label();
            this.dataset2Ch6ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset2Ch5ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset2Ch4ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset2Ch7ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset2Ch3ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset2Ch2ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset2Ch1ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset2Ch0ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset1Ch6Label = new System.Windows.Forms.Label();
            this.dataset1Ch5Label = new System.Windows.Forms.Label();
            this.dataset1Ch4Label = new System.Windows.Forms.Label();
            this.dataset1Ch3Label = new System.Windows.Forms.Label();
            this.dataset1Ch2Label = new System.Windows.Forms.Label();
            this.dataset1Ch7Label = new System.Windows.Forms.Label();
            this.dataset1Ch1Label = new System.Windows.Forms.Label();
            this.dataset1Ch0Label = new System.Windows.Forms.Label();
            this.dataset1Ch6ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset1Ch5ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset1Ch4ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset1Ch7ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset1Ch3ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset1Ch2ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset1Ch1ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset1Ch0ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset0Ch6Label = new System.Windows.Forms.Label();
            this.dataset0Ch5Label = new System.Windows.Forms.Label();
            this.dataset0Ch4Label = new System.Windows.Forms.Label();
            this.dataset0Ch3Label = new System.Windows.Forms.Label();
            this.dataset0Ch2Label = new System.Windows.Forms.Label();
            this.dataset0Ch7Label = new System.Windows.Forms.Label();
            this.dataset0Ch1Label = new System.Windows.Forms.Label();
            this.dataset0Ch0Label = new System.Windows.Forms.Label();
            this.dataset0Ch6ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset0Ch5ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset0Ch4ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset0Ch7ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset0Ch3ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset0Ch2ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset0Ch1ChkBox = new System.Windows.Forms.CheckBox();
            this.dataset0Ch0ChkBox = new System.Windows.Forms.CheckBox();
            this.mathChannelTab = new System.Windows.Forms.TabPage();
            this.ButtonMath3UncheckAll = new System.Windows.Forms.Button();
            this.mathDataSetLabel3 = new System.Windows.Forms.Label();
            this.ButtonMath3CheckAll = new System.Windows.Forms.Button();
            this.mathCHLabel22 = new System.Windows.Forms.Label();
            this.ButtonMath2UncheckAll = new System.Windows.Forms.Button();
            this.ButtonMath2CheckAll = new System.Windows.Forms.Button();
            this.mathCHLabel21 = new System.Windows.Forms.Label();
            this.ButtonMath1UncheckAll = new System.Windows.Forms.Button();
            this.mathCHLabel20 = new System.Windows.Forms.Label();
            this.ButtonMath1CheckAll = new System.Windows.Forms.Button();
            this.mathCHLabel19 = new System.Windows.Forms.Label();
            this.mathCHLabel18 = new System.Windows.Forms.Label();
            this.mathCHLabel23 = new System.Windows.Forms.Label();
            this.mathCHLabel17 = new System.Windows.Forms.Label();
            this.mathCHLabel16 = new System.Windows.Forms.Label();
            this.mathChanneCKBX22 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX21 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX20 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX23 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX19 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX18 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX17 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX16 = new System.Windows.Forms.CheckBox();
            this.mathDataSetLabel1 = new System.Windows.Forms.Label();
            this.mathCHLabel14 = new System.Windows.Forms.Label();
            this.mathCHLabel13 = new System.Windows.Forms.Label();
            this.mathCHLabel12 = new System.Windows.Forms.Label();
            this.mathCHLabel11 = new System.Windows.Forms.Label();
            this.mathCHLabel10 = new System.Windows.Forms.Label();
            this.mathCHLabel15 = new System.Windows.Forms.Label();
            this.mathCHLabel9 = new System.Windows.Forms.Label();
            this.mathCHLabel8 = new System.Windows.Forms.Label();
            this.mathChanneCKBX14 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX13 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX12 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX15 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX11 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX10 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX9 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX8 = new System.Windows.Forms.CheckBox();
            this.mathDataSetLabel0 = new System.Windows.Forms.Label();
            this.mathCHLabel6 = new System.Windows.Forms.Label();
            this.mathCHLabel5 = new System.Windows.Forms.Label();
            this.mathCHLabel4 = new System.Windows.Forms.Label();
            this.mathCHLabel3 = new System.Windows.Forms.Label();
            this.mathCHLabel2 = new System.Windows.Forms.Label();
            this.mathCHLabel7 = new System.Windows.Forms.Label();
            this.mathCHLabel1 = new System.Windows.Forms.Label();
            this.mathCHLabel0 = new System.Windows.Forms.Label();
            this.mathChanneCKBX6 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX5 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX4 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX7 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX3 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX2 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX1 = new System.Windows.Forms.CheckBox();
            this.mathChanneCKBX0 = new System.Windows.Forms.CheckBox();
            this.channelSelectCancelButton = new System.Windows.Forms.Button();
            this.channelSelectOKButton = new System.Windows.Forms.Button();
            this.quickPickSaver = new System.Windows.Forms.SaveFileDialog();
            this.quickPickOpener = new System.Windows.Forms.OpenFileDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.graphAttributePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cursorThicknessNumberbox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cursorSizeNumberbox)).BeginInit();
            this.overlayPanel.SuspendLayout();
            this.channelSelectPanel.SuspendLayout();
            this.channelSelectPanelTab.SuspendLayout();
            this.datasetChannelTab.SuspendLayout();
            this.mathChannelTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            this.imageList1.Images.SetKeyName(3, "");
            // 
            // graphAttributePanel
            // 
            this.graphAttributePanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.graphAttributePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.graphAttributePanel.Controls.Add(this.cursorThicknessLabel);
            this.graphAttributePanel.Controls.Add(this.cursorThicknessNumberbox);
            this.graphAttributePanel.Controls.Add(this.cursorColorButton);
            this.graphAttributePanel.Controls.Add(this.gridColorButton);
            this.graphAttributePanel.Controls.Add(this.cursorSizeLabel);
            this.graphAttributePanel.Controls.Add(this.cursorSizeNumberbox);
            this.graphAttributePanel.Controls.Add(this.graphAttributePanelCancelButton);
            this.graphAttributePanel.Controls.Add(this.graphAttributePanelOKButton);
            this.graphAttributePanel.Controls.Add(this.gridStyleComboBox);
            this.graphAttributePanel.Controls.Add(this.gridTypeComboBox);
            this.graphAttributePanel.Controls.Add(this.cursorTypeComboBox);
            this.graphAttributePanel.Controls.Add(this.gridTypeLabel);
            this.graphAttributePanel.Controls.Add(this.gridStyleLabel);
            this.graphAttributePanel.Controls.Add(this.cursorTypeLabel);
            this.graphAttributePanel.Location = new System.Drawing.Point(208, 24);
            this.graphAttributePanel.Name = "graphAttributePanel";
            this.graphAttributePanel.Size = new System.Drawing.Size(80, 64);
            this.graphAttributePanel.TabIndex = 4;
            this.graphAttributePanel.Visible = false;
            // 
            // cursorThicknessLabel
            // 
            this.cursorThicknessLabel.Location = new System.Drawing.Point(336, 8);
            this.cursorThicknessLabel.Name = "cursorThicknessLabel";
            this.cursorThicknessLabel.Size = new System.Drawing.Size(48, 32);
            this.cursorThicknessLabel.TabIndex = 13;
            this.cursorThicknessLabel.Text = "Thickness:";
            this.cursorThicknessLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cursorThicknessNumberbox
            // 
            this.cursorThicknessNumberbox.Location = new System.Drawing.Point(392, 16);
            this.cursorThicknessNumberbox.Name = "cursorThicknessNumberbox";
            this.cursorThicknessNumberbox.Size = new System.Drawing.Size(48, 20);
            this.cursorThicknessNumberbox.TabIndex = 12;
            this.cursorThicknessNumberbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cursorThicknessNumberbox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cursorColorButton
            // 
            this.cursorColorButton.BackColor = System.Drawing.Color.Black;
            this.cursorColorButton.Location = new System.Drawing.Point(8, 16);
            this.cursorColorButton.Name = "cursorColorButton";
            this.cursorColorButton.Size = new System.Drawing.Size(24, 23);
            this.cursorColorButton.TabIndex = 11;
            this.cursorColorButton.UseVisualStyleBackColor = false;
            this.cursorColorButton.Click += new System.EventHandler(this.cursorColorButton_Click);
            // 
            // gridColorButton
            // 
            this.gridColorButton.BackColor = System.Drawing.Color.LightGray;
            this.gridColorButton.Location = new System.Drawing.Point(8, 56);
            this.gridColorButton.Name = "gridColorButton";
            this.gridColorButton.Size = new System.Drawing.Size(24, 23);
            this.gridColorButton.TabIndex = 10;
            this.gridColorButton.UseVisualStyleBackColor = false;
            this.gridColorButton.Click += new System.EventHandler(this.gridColorButton_Click);
            // 
            // cursorSizeLabel
            // 
            this.cursorSizeLabel.Location = new System.Drawing.Point(240, 16);
            this.cursorSizeLabel.Name = "cursorSizeLabel";
            this.cursorSizeLabel.Size = new System.Drawing.Size(40, 21);
            this.cursorSizeLabel.TabIndex = 9;
            this.cursorSizeLabel.Text = "Size:";
            this.cursorSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cursorSizeNumberbox
            // 
            this.cursorSizeNumberbox.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.cursorSizeNumberbox.Location = new System.Drawing.Point(280, 16);
            this.cursorSizeNumberbox.Name = "cursorSizeNumberbox";
            this.cursorSizeNumberbox.Size = new System.Drawing.Size(48, 20);
            this.cursorSizeNumberbox.TabIndex = 8;
            this.cursorSizeNumberbox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cursorSizeNumberbox.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // graphAttributePanelCancelButton
            // 
            this.graphAttributePanelCancelButton.BackColor = System.Drawing.Color.LightGray;
            this.graphAttributePanelCancelButton.Location = new System.Drawing.Point(288, 96);
            this.graphAttributePanelCancelButton.Name = "graphAttributePanelCancelButton";
            this.graphAttributePanelCancelButton.Size = new System.Drawing.Size(112, 32);
            this.graphAttributePanelCancelButton.TabIndex = 7;
            this.graphAttributePanelCancelButton.Text = "Cancel";
            this.graphAttributePanelCancelButton.UseVisualStyleBackColor = false;
            this.graphAttributePanelCancelButton.Click += new System.EventHandler(this.graphAttributePanelCancelButton_Click);
            // 
            // graphAttributePanelOKButton
            // 
            this.graphAttributePanelOKButton.BackColor = System.Drawing.Color.LightGray;
            this.graphAttributePanelOKButton.Location = new System.Drawing.Point(40, 96);
            this.graphAttributePanelOKButton.Name = "graphAttributePanelOKButton";
            this.graphAttributePanelOKButton.Size = new System.Drawing.Size(112, 32);
            this.graphAttributePanelOKButton.TabIndex = 6;
            this.graphAttributePanelOKButton.Text = "OK";
            this.graphAttributePanelOKButton.UseVisualStyleBackColor = false;
            this.graphAttributePanelOKButton.Click += new System.EventHandler(this.graphAttributePanelOKButton_Click);
            // 
            // gridStyleComboBox
            // 
            this.gridStyleComboBox.Items.AddRange(new object[] {
            "",
            "Mark",
            "Light",
            "Lines",
            "Fill"});
            this.gridStyleComboBox.Location = new System.Drawing.Point(336, 56);
            this.gridStyleComboBox.Name = "gridStyleComboBox";
            this.gridStyleComboBox.Size = new System.Drawing.Size(104, 21);
            this.gridStyleComboBox.TabIndex = 5;
            this.gridStyleComboBox.Text = "Lines";
            // 
            // gridTypeComboBox
            // 
            this.gridTypeComboBox.Items.AddRange(new object[] {
            "None",
            "X Axis Grid Lines",
            "Y Axis Grid Lines",
            "XY Axis Grid Lines"});
            this.gridTypeComboBox.Location = new System.Drawing.Point(120, 56);
            this.gridTypeComboBox.Name = "gridTypeComboBox";
            this.gridTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.gridTypeComboBox.TabIndex = 4;
            this.gridTypeComboBox.Text = "XY Axis Grid Lines";
            // 
            // cursorTypeComboBox
            // 
            this.cursorTypeComboBox.Items.AddRange(new object[] {
            "",
            "Bullseye",
            "Horizontal Line",
            "Vertical Line",
            "Cross Hair",
            "Square"});
            this.cursorTypeComboBox.Location = new System.Drawing.Point(104, 16);
            this.cursorTypeComboBox.Name = "cursorTypeComboBox";
            this.cursorTypeComboBox.Size = new System.Drawing.Size(121, 21);
            this.cursorTypeComboBox.TabIndex = 3;
            this.cursorTypeComboBox.Text = "Square";
            // 
            // gridTypeLabel
            // 
            this.gridTypeLabel.Location = new System.Drawing.Point(40, 56);
            this.gridTypeLabel.Name = "gridTypeLabel";
            this.gridTypeLabel.Size = new System.Drawing.Size(72, 21);
            this.gridTypeLabel.TabIndex = 2;
            this.gridTypeLabel.Text = "Grid Type:";
            this.gridTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridStyleLabel
            // 
            this.gridStyleLabel.Location = new System.Drawing.Point(256, 56);
            this.gridStyleLabel.Name = "gridStyleLabel";
            this.gridStyleLabel.Size = new System.Drawing.Size(72, 21);
            this.gridStyleLabel.TabIndex = 1;
            this.gridStyleLabel.Text = "Grid Style:";
            this.gridStyleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cursorTypeLabel
            // 
            this.cursorTypeLabel.Location = new System.Drawing.Point(40, 16);
            this.cursorTypeLabel.Name = "cursorTypeLabel";
            this.cursorTypeLabel.Size = new System.Drawing.Size(56, 24);
            this.cursorTypeLabel.TabIndex = 0;
            this.cursorTypeLabel.Text = "Type:";
            this.cursorTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // overlayPanel
            // 
            this.overlayPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.overlayPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.overlayPanel.Controls.Add(this.overlay0ColorButton);
            this.overlayPanel.Controls.Add(this.overlayPanelCancelButton);
            this.overlayPanel.Controls.Add(this.overlayPanelOkButton);
            this.overlayPanel.Controls.Add(this.overlay1ColorButton);
            this.overlayPanel.Controls.Add(this.overlay2ColorButton);
            this.overlayPanel.Controls.Add(this.overlay2FileComboBox);
            this.overlayPanel.Controls.Add(this.overlay1FileComboBox);
            this.overlayPanel.Controls.Add(this.overlay0FileComboBox);
            this.overlayPanel.Controls.Add(this.overlay2FileButton);
            this.overlayPanel.Controls.Add(this.overlay1FileButton);
            this.overlayPanel.Controls.Add(this.overlay0FileButton);
            this.overlayPanel.Controls.Add(this.overlayEnableBox2);
            this.overlayPanel.Controls.Add(this.overlayEnableBox1);
            this.overlayPanel.Controls.Add(this.overlayEnableBox0);
            this.overlayPanel.Location = new System.Drawing.Point(680, 24);
            this.overlayPanel.Name = "overlayPanel";
            this.overlayPanel.Size = new System.Drawing.Size(304, 176);
            this.overlayPanel.TabIndex = 5;
            this.overlayPanel.Visible = false;
            // 
            // overlay0ColorButton
            // 
            this.overlay0ColorButton.BackColor = System.Drawing.Color.Red;
            this.overlay0ColorButton.Location = new System.Drawing.Point(304, 8);
            this.overlay0ColorButton.Name = "overlay0ColorButton";
            this.overlay0ColorButton.Size = new System.Drawing.Size(24, 23);
            this.overlay0ColorButton.TabIndex = 9;
            this.overlay0ColorButton.UseVisualStyleBackColor = false;
            this.overlay0ColorButton.Click += new System.EventHandler(this.overlay0ColorButton_Click);
            // 
            // overlayPanelCancelButton
            // 
            this.overlayPanelCancelButton.BackColor = System.Drawing.Color.LightGray;
            this.overlayPanelCancelButton.Location = new System.Drawing.Point(192, 136);
            this.overlayPanelCancelButton.Name = "overlayPanelCancelButton";
            this.overlayPanelCancelButton.Size = new System.Drawing.Size(112, 32);
            this.overlayPanelCancelButton.TabIndex = 13;
            this.overlayPanelCancelButton.Text = "Cancel";
            this.overlayPanelCancelButton.UseVisualStyleBackColor = false;
            this.overlayPanelCancelButton.Click += new System.EventHandler(this.overlayPanelCancelButton_Click);
            // 
            // overlayPanelOkButton
            // 
            this.overlayPanelOkButton.BackColor = System.Drawing.Color.LightGray;
            this.overlayPanelOkButton.Location = new System.Drawing.Point(32, 136);
            this.overlayPanelOkButton.Name = "overlayPanelOkButton";
            this.overlayPanelOkButton.Size = new System.Drawing.Size(112, 32);
            this.overlayPanelOkButton.TabIndex = 12;
            this.overlayPanelOkButton.Text = "OK";
            this.overlayPanelOkButton.UseVisualStyleBackColor = false;
            this.overlayPanelOkButton.Click += new System.EventHandler(this.overlayPanelOkButton_Click);
            // 
            // overlay1ColorButton
            // 
            this.overlay1ColorButton.BackColor = System.Drawing.Color.Green;
            this.overlay1ColorButton.Enabled = false;
            this.overlay1ColorButton.Location = new System.Drawing.Point(304, 48);
            this.overlay1ColorButton.Name = "overlay1ColorButton";
            this.overlay1ColorButton.Size = new System.Drawing.Size(24, 23);
            this.overlay1ColorButton.TabIndex = 11;
            this.overlay1ColorButton.UseVisualStyleBackColor = false;
            this.overlay1ColorButton.Click += new System.EventHandler(this.overlay1ColorButton_Click);
            // 
            // overlay2ColorButton
            // 
            this.overlay2ColorButton.BackColor = System.Drawing.Color.Blue;
            this.overlay2ColorButton.Enabled = false;
            this.overlay2ColorButton.Location = new System.Drawing.Point(304, 88);
            this.overlay2ColorButton.Name = "overlay2ColorButton";
            this.overlay2ColorButton.Size = new System.Drawing.Size(24, 23);
            this.overlay2ColorButton.TabIndex = 10;
            this.overlay2ColorButton.UseVisualStyleBackColor = false;
            this.overlay2ColorButton.Click += new System.EventHandler(this.overlay2ColorButton_Click);
            // 
            // overlay2FileComboBox
            // 
            this.overlay2FileComboBox.Enabled = false;
            this.overlay2FileComboBox.Location = new System.Drawing.Point(128, 88);
            this.overlay2FileComboBox.Name = "overlay2FileComboBox";
            this.overlay2FileComboBox.Size = new System.Drawing.Size(168, 21);
            this.overlay2FileComboBox.TabIndex = 8;
            // 
            // overlay1FileComboBox
            // 
            this.overlay1FileComboBox.Enabled = false;
            this.overlay1FileComboBox.Location = new System.Drawing.Point(128, 48);
            this.overlay1FileComboBox.Name = "overlay1FileComboBox";
            this.overlay1FileComboBox.Size = new System.Drawing.Size(168, 21);
            this.overlay1FileComboBox.TabIndex = 7;
            // 
            // overlay0FileComboBox
            // 
            this.overlay0FileComboBox.Location = new System.Drawing.Point(128, 8);
            this.overlay0FileComboBox.Name = "overlay0FileComboBox";
            this.overlay0FileComboBox.Size = new System.Drawing.Size(168, 21);
            this.overlay0FileComboBox.TabIndex = 6;
            // 
            // overlay2FileButton
            // 
            this.overlay2FileButton.BackColor = System.Drawing.Color.LightGray;
            this.overlay2FileButton.Enabled = false;
            this.overlay2FileButton.Location = new System.Drawing.Point(40, 88);
            this.overlay2FileButton.Name = "overlay2FileButton";
            this.overlay2FileButton.Size = new System.Drawing.Size(75, 23);
            this.overlay2FileButton.TabIndex = 5;
            this.overlay2FileButton.Text = "File";
            this.overlay2FileButton.UseVisualStyleBackColor = false;
            this.overlay2FileButton.Click += new System.EventHandler(this.overlay2FileButton_Click);
            // 
            // overlay1FileButton
            // 
            this.overlay1FileButton.BackColor = System.Drawing.Color.LightGray;
            this.overlay1FileButton.Enabled = false;
            this.overlay1FileButton.Location = new System.Drawing.Point(40, 48);
            this.overlay1FileButton.Name = "overlay1FileButton";
            this.overlay1FileButton.Size = new System.Drawing.Size(75, 23);
            this.overlay1FileButton.TabIndex = 4;
            this.overlay1FileButton.Text = "File";
            this.overlay1FileButton.UseVisualStyleBackColor = false;
            this.overlay1FileButton.Click += new System.EventHandler(this.overlay1FileButton_Click);
            // 
            // overlay0FileButton
            // 
            this.overlay0FileButton.BackColor = System.Drawing.Color.LightGray;
            this.overlay0FileButton.Location = new System.Drawing.Point(40, 8);
            this.overlay0FileButton.Name = "overlay0FileButton";
            this.overlay0FileButton.Size = new System.Drawing.Size(75, 23);
            this.overlay0FileButton.TabIndex = 3;
            this.overlay0FileButton.Text = "File";
            this.overlay0FileButton.UseVisualStyleBackColor = false;
            this.overlay0FileButton.Click += new System.EventHandler(this.overlay0FileButton_Click);
            // 
            // overlayEnableBox2
            // 
            this.overlayEnableBox2.Location = new System.Drawing.Point(16, 88);
            this.overlayEnableBox2.Name = "overlayEnableBox2";
            this.overlayEnableBox2.Size = new System.Drawing.Size(16, 16);
            this.overlayEnableBox2.TabIndex = 2;
            this.overlayEnableBox2.CheckedChanged += new System.EventHandler(this.overlayEnableBox2_CheckedChanged);
            // 
            // overlayEnableBox1
            // 
            this.overlayEnableBox1.Location = new System.Drawing.Point(16, 48);
            this.overlayEnableBox1.Name = "overlayEnableBox1";
            this.overlayEnableBox1.Size = new System.Drawing.Size(16, 16);
            this.overlayEnableBox1.TabIndex = 1;
            this.overlayEnableBox1.CheckedChanged += new System.EventHandler(this.overlayEnableBox1_CheckedChanged);
            // 
            // overlayEnableBox0
            // 
            this.overlayEnableBox0.Checked = true;
            this.overlayEnableBox0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.overlayEnableBox0.Location = new System.Drawing.Point(16, 8);
            this.overlayEnableBox0.Name = "overlayEnableBox0";
            this.overlayEnableBox0.Size = new System.Drawing.Size(16, 16);
            this.overlayEnableBox0.TabIndex = 0;
            this.overlayEnableBox0.CheckedChanged += new System.EventHandler(this.overlayEnableBox0_CheckedChanged);
            // 
            // channelSelectPanel
            // 
            this.channelSelectPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.channelSelectPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.channelSelectPanel.Controls.Add(this.channelSelectPanelTab);
            this.channelSelectPanel.Controls.Add(this.channelSelectCancelButton);
            this.channelSelectPanel.Controls.Add(this.channelSelectOKButton);
            this.channelSelectPanel.Location = new System.Drawing.Point(41, 200);
            this.channelSelectPanel.Name = "channelSelectPanel";
            this.channelSelectPanel.Size = new System.Drawing.Size(672, 407);
            this.channelSelectPanel.TabIndex = 6;
            this.channelSelectPanel.Visible = false;
            // 
            // channelSelectPanelTab
            // 
            this.channelSelectPanelTab.Controls.Add(this.datasetChannelTab);
            this.channelSelectPanelTab.Controls.Add(this.mathChannelTab);
            this.channelSelectPanelTab.Location = new System.Drawing.Point(0, 0);
            this.channelSelectPanelTab.Name = "channelSelectPanelTab";
            this.channelSelectPanelTab.SelectedIndex = 0;
            this.channelSelectPanelTab.Size = new System.Drawing.Size(664, 356);
            this.channelSelectPanelTab.TabIndex = 86;
            // 
            // datasetChannelTab
            // 
            this.datasetChannelTab.BackColor = System.Drawing.Color.LightSteelBlue;
            this.datasetChannelTab.Controls.Add(this.ButtonDataset3UncheckAll);
            this.datasetChannelTab.Controls.Add(this.ButtonDataset3CheckAll);
            this.datasetChannelTab.Controls.Add(this.ButtonDataset2UncheckAll);
            this.datasetChannelTab.Controls.Add(this.ButtonDataset2CheckAll);
            this.datasetChannelTab.Controls.Add(this.ButtonDataset1UncheckAll);
            this.datasetChannelTab.Controls.Add(this.ButtonDataset1CheckAll);
            this.datasetChannelTab.Controls.Add(this.label3);
            this.datasetChannelTab.Controls.Add(this.label2);
            this.datasetChannelTab.Controls.Add(this.label1);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch6Label);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch5Label);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch4Label);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch3Label);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch2Label);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch7Label);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch1Label);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch0Label);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch6ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch5ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch4ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch7ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch3ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch2ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch1ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset2Ch0ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch6Label);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch5Label);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch4Label);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch3Label);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch2Label);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch7Label);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch1Label);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch0Label);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch6ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch5ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch4ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch7ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch3ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch2ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch1ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset1Ch0ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch6Label);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch5Label);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch4Label);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch3Label);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch2Label);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch7Label);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch1Label);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch0Label);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch6ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch5ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch4ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch7ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch3ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch2ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch1ChkBox);
            this.datasetChannelTab.Controls.Add(this.dataset0Ch0ChkBox);
            this.datasetChannelTab.Location = new System.Drawing.Point(4, 22);
            this.datasetChannelTab.Name = "datasetChannelTab";
            this.datasetChannelTab.Size = new System.Drawing.Size(656, 330);
            this.datasetChannelTab.TabIndex = 0;
            this.datasetChannelTab.Text = "Raw Data";
            // 
            // ButtonDataset3UncheckAll
            // 
            this.ButtonDataset3UncheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonDataset3UncheckAll.Location = new System.Drawing.Point(572, 293);
            this.ButtonDataset3UncheckAll.Name = "ButtonDataset3UncheckAll";
            this.ButtonDataset3UncheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonDataset3UncheckAll.TabIndex = 123;
            this.ButtonDataset3UncheckAll.Text = "UNCHECK ALL";
            this.ButtonDataset3UncheckAll.UseVisualStyleBackColor = false;
            this.ButtonDataset3UncheckAll.Click += new System.EventHandler(this.ButtonDataset3UncheckAll_Click);
            // 
            // ButtonDataset3CheckAll
            // 
            this.ButtonDataset3CheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonDataset3CheckAll.Location = new System.Drawing.Point(488, 293);
            this.ButtonDataset3CheckAll.Name = "ButtonDataset3CheckAll";
            this.ButtonDataset3CheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonDataset3CheckAll.TabIndex = 122;
            this.ButtonDataset3CheckAll.Text = "CHECK ALL";
            this.ButtonDataset3CheckAll.UseVisualStyleBackColor = false;
            this.ButtonDataset3CheckAll.Click += new System.EventHandler(this.ButtonDataset3CheckAll_Click);
            // 
            // ButtonDataset2UncheckAll
            // 
            this.ButtonDataset2UncheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonDataset2UncheckAll.Location = new System.Drawing.Point(340, 293);
            this.ButtonDataset2UncheckAll.Name = "ButtonDataset2UncheckAll";
            this.ButtonDataset2UncheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonDataset2UncheckAll.TabIndex = 121;
            this.ButtonDataset2UncheckAll.Text = "UNCHECK ALL";
            this.ButtonDataset2UncheckAll.UseVisualStyleBackColor = false;
            this.ButtonDataset2UncheckAll.Click += new System.EventHandler(this.ButtonDataset2UncheckAll_Click);
            // 
            // ButtonDataset2CheckAll
            // 
            this.ButtonDataset2CheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonDataset2CheckAll.Location = new System.Drawing.Point(256, 293);
            this.ButtonDataset2CheckAll.Name = "ButtonDataset2CheckAll";
            this.ButtonDataset2CheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonDataset2CheckAll.TabIndex = 120;
            this.ButtonDataset2CheckAll.Text = "CHECK ALL";
            this.ButtonDataset2CheckAll.UseVisualStyleBackColor = false;
            this.ButtonDataset2CheckAll.Click += new System.EventHandler(this.ButtonDataset2CheckAll_Click);
            // 
            // ButtonDataset1UncheckAll
            // 
            this.ButtonDataset1UncheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonDataset1UncheckAll.Location = new System.Drawing.Point(108, 293);
            this.ButtonDataset1UncheckAll.Name = "ButtonDataset1UncheckAll";
            this.ButtonDataset1UncheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonDataset1UncheckAll.TabIndex = 88;
            this.ButtonDataset1UncheckAll.Text = "UNCHECK ALL";
            this.ButtonDataset1UncheckAll.UseVisualStyleBackColor = false;
            this.ButtonDataset1UncheckAll.Click += new System.EventHandler(this.ButtonDataset1UncheckAll_Click);
            // 
            // ButtonDataset1CheckAll
            // 
            this.ButtonDataset1CheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonDataset1CheckAll.Location = new System.Drawing.Point(24, 293);
            this.ButtonDataset1CheckAll.Name = "ButtonDataset1CheckAll";
            this.ButtonDataset1CheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonDataset1CheckAll.TabIndex = 87;
            this.ButtonDataset1CheckAll.Text = "CHECK ALL";
            this.ButtonDataset1CheckAll.UseVisualStyleBackColor = false;
            this.ButtonDataset1CheckAll.Click += new System.EventHandler(this.ButtonDataset1CheckAll_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(488, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 20);
            this.label3.TabIndex = 119;
            this.label3.Text = "Dataset 3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(256, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 20);
            this.label2.TabIndex = 118;
            this.label2.Text = "Dataset 2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 20);
            this.label1.TabIndex = 117;
            this.label1.Text = "Dataset 1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset2Ch6Label
            // 
            this.dataset2Ch6Label.BackColor = System.Drawing.Color.White;
            this.dataset2Ch6Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset2Ch6Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataset2Ch6Label.Location = new System.Drawing.Point(488, 228);
            this.dataset2Ch6Label.Name = "dataset2Ch6Label";
            this.dataset2Ch6Label.Size = new System.Drawing.Size(160, 23);
            this.dataset2Ch6Label.TabIndex = 116;
            this.dataset2Ch6Label.Text = "Channel 6";
            this.dataset2Ch6Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset2Ch5Label
            // 
            this.dataset2Ch5Label.BackColor = System.Drawing.Color.White;
            this.dataset2Ch5Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset2Ch5Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataset2Ch5Label.Location = new System.Drawing.Point(488, 196);
            this.dataset2Ch5Label.Name = "dataset2Ch5Label";
            this.dataset2Ch5Label.Size = new System.Drawing.Size(160, 23);
            this.dataset2Ch5Label.TabIndex = 115;
            this.dataset2Ch5Label.Text = "Channel 5";
            this.dataset2Ch5Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset2Ch4Label
            // 
            this.dataset2Ch4Label.BackColor = System.Drawing.Color.White;
            this.dataset2Ch4Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset2Ch4Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataset2Ch4Label.Location = new System.Drawing.Point(488, 164);
            this.dataset2Ch4Label.Name = "dataset2Ch4Label";
            this.dataset2Ch4Label.Size = new System.Drawing.Size(160, 23);
            this.dataset2Ch4Label.TabIndex = 114;
            this.dataset2Ch4Label.Text = "Channel 4";
            this.dataset2Ch4Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset2Ch3Label
            // 
            this.dataset2Ch3Label.BackColor = System.Drawing.Color.White;
            this.dataset2Ch3Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset2Ch3Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataset2Ch3Label.Location = new System.Drawing.Point(488, 132);
            this.dataset2Ch3Label.Name = "dataset2Ch3Label";
            this.dataset2Ch3Label.Size = new System.Drawing.Size(160, 23);
            this.dataset2Ch3Label.TabIndex = 113;
            this.dataset2Ch3Label.Text = "Channel 3";
            this.dataset2Ch3Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset2Ch2Label
            // 
            this.dataset2Ch2Label.BackColor = System.Drawing.Color.White;
            this.dataset2Ch2Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset2Ch2Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataset2Ch2Label.Location = new System.Drawing.Point(488, 100);
            this.dataset2Ch2Label.Name = "dataset2Ch2Label";
            this.dataset2Ch2Label.Size = new System.Drawing.Size(160, 23);
            this.dataset2Ch2Label.TabIndex = 112;
            this.dataset2Ch2Label.Text = "Channel 2";
            this.dataset2Ch2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset2Ch7Label
            // 
            this.dataset2Ch7Label.BackColor = System.Drawing.Color.White;
            this.dataset2Ch7Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset2Ch7Label.Cursor = System.Windows.Forms.Cursors.Default;
            this.dataset2Ch7Label.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dataset2Ch7Label.Location = new System.Drawing.Point(488, 260);
            this.dataset2Ch7Label.Name = "dataset2Ch7Label";
            this.dataset2Ch7Label.Size = new System.Drawing.Size(160, 23);
            this.dataset2Ch7Label.TabIndex = 111;
            this.dataset2Ch7Label.Text = "Channel 7";
            this.dataset2Ch7Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset2Ch1Label
            // 
            this.dataset2Ch1Label.BackColor = System.Drawing.Color.White;
            this.dataset2Ch1Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset2Ch1Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataset2Ch1Label.Location = new System.Drawing.Point(488, 68);
            this.dataset2Ch1Label.Name = "dataset2Ch1Label";
            this.dataset2Ch1Label.Size = new System.Drawing.Size(160, 23);
            this.dataset2Ch1Label.TabIndex = 110;
            this.dataset2Ch1Label.Text = "Channel 1";
            this.dataset2Ch1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset2Ch0Label
            // 
            this.dataset2Ch0Label.BackColor = System.Drawing.Color.White;
            this.dataset2Ch0Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset2Ch0Label.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataset2Ch0Label.Location = new System.Drawing.Point(488, 36);
            this.dataset2Ch0Label.Name = "dataset2Ch0Label";
            this.dataset2Ch0Label.Size = new System.Drawing.Size(160, 23);
            this.dataset2Ch0Label.TabIndex = 109;
            this.dataset2Ch0Label.Text = "Channel 0";
            this.dataset2Ch0Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset2Ch6ChkBox
            // 
            this.dataset2Ch6ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset2Ch6ChkBox.Checked = true;
            this.dataset2Ch6ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset2Ch6ChkBox.Location = new System.Drawing.Point(472, 232);
            this.dataset2Ch6ChkBox.Name = "dataset2Ch6ChkBox";
            this.dataset2Ch6ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset2Ch6ChkBox.TabIndex = 108;
            this.dataset2Ch6ChkBox.UseVisualStyleBackColor = false;
            this.dataset2Ch6ChkBox.CheckedChanged += new System.EventHandler(this.dataset2Ch6ChkBox_CheckedChanged);
            // 
            // dataset2Ch5ChkBox
            // 
            this.dataset2Ch5ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset2Ch5ChkBox.Checked = true;
            this.dataset2Ch5ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset2Ch5ChkBox.Location = new System.Drawing.Point(472, 200);
            this.dataset2Ch5ChkBox.Name = "dataset2Ch5ChkBox";
            this.dataset2Ch5ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset2Ch5ChkBox.TabIndex = 107;
            this.dataset2Ch5ChkBox.UseVisualStyleBackColor = false;
            this.dataset2Ch5ChkBox.CheckedChanged += new System.EventHandler(this.dataset2Ch5ChkBox_CheckedChanged);
            // 
            // dataset2Ch4ChkBox
            // 
            this.dataset2Ch4ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset2Ch4ChkBox.Checked = true;
            this.dataset2Ch4ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset2Ch4ChkBox.Location = new System.Drawing.Point(472, 168);
            this.dataset2Ch4ChkBox.Name = "dataset2Ch4ChkBox";
            this.dataset2Ch4ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset2Ch4ChkBox.TabIndex = 106;
            this.dataset2Ch4ChkBox.UseVisualStyleBackColor = false;
            this.dataset2Ch4ChkBox.CheckedChanged += new System.EventHandler(this.dataset2Ch4ChkBox_CheckedChanged);
            // 
            // dataset2Ch7ChkBox
            // 
            this.dataset2Ch7ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset2Ch7ChkBox.Checked = true;
            this.dataset2Ch7ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset2Ch7ChkBox.Location = new System.Drawing.Point(472, 264);
            this.dataset2Ch7ChkBox.Name = "dataset2Ch7ChkBox";
            this.dataset2Ch7ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset2Ch7ChkBox.TabIndex = 105;
            this.dataset2Ch7ChkBox.UseVisualStyleBackColor = false;
            this.dataset2Ch7ChkBox.CheckedChanged += new System.EventHandler(this.dataset2Ch7ChkBox_CheckedChanged);
            // 
            // dataset2Ch3ChkBox
            // 
            this.dataset2Ch3ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset2Ch3ChkBox.Checked = true;
            this.dataset2Ch3ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset2Ch3ChkBox.Location = new System.Drawing.Point(472, 136);
            this.dataset2Ch3ChkBox.Name = "dataset2Ch3ChkBox";
            this.dataset2Ch3ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset2Ch3ChkBox.TabIndex = 104;
            this.dataset2Ch3ChkBox.UseVisualStyleBackColor = false;
            this.dataset2Ch3ChkBox.CheckedChanged += new System.EventHandler(this.dataset2Ch3ChkBox_CheckedChanged);
            // 
            // dataset2Ch2ChkBox
            // 
            this.dataset2Ch2ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset2Ch2ChkBox.Checked = true;
            this.dataset2Ch2ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset2Ch2ChkBox.Location = new System.Drawing.Point(472, 104);
            this.dataset2Ch2ChkBox.Name = "dataset2Ch2ChkBox";
            this.dataset2Ch2ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset2Ch2ChkBox.TabIndex = 103;
            this.dataset2Ch2ChkBox.UseVisualStyleBackColor = false;
            this.dataset2Ch2ChkBox.CheckedChanged += new System.EventHandler(this.dataset2Ch2ChkBox_CheckedChanged);
            // 
            // dataset2Ch1ChkBox
            // 
            this.dataset2Ch1ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset2Ch1ChkBox.Checked = true;
            this.dataset2Ch1ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset2Ch1ChkBox.Location = new System.Drawing.Point(472, 72);
            this.dataset2Ch1ChkBox.Name = "dataset2Ch1ChkBox";
            this.dataset2Ch1ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset2Ch1ChkBox.TabIndex = 102;
            this.dataset2Ch1ChkBox.UseVisualStyleBackColor = false;
            this.dataset2Ch1ChkBox.CheckedChanged += new System.EventHandler(this.dataset2Ch1ChkBox_CheckedChanged);
            // 
            // dataset2Ch0ChkBox
            // 
            this.dataset2Ch0ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset2Ch0ChkBox.Checked = true;
            this.dataset2Ch0ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset2Ch0ChkBox.Location = new System.Drawing.Point(472, 40);
            this.dataset2Ch0ChkBox.Name = "dataset2Ch0ChkBox";
            this.dataset2Ch0ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset2Ch0ChkBox.TabIndex = 101;
            this.dataset2Ch0ChkBox.UseVisualStyleBackColor = false;
            this.dataset2Ch0ChkBox.CheckedChanged += new System.EventHandler(this.dataset2Ch0ChkBox_CheckedChanged);
            // 
            // dataset1Ch6Label
            // 
            this.dataset1Ch6Label.BackColor = System.Drawing.Color.White;
            this.dataset1Ch6Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset1Ch6Label.Location = new System.Drawing.Point(256, 228);
            this.dataset1Ch6Label.Name = "dataset1Ch6Label";
            this.dataset1Ch6Label.Size = new System.Drawing.Size(160, 23);
            this.dataset1Ch6Label.TabIndex = 100;
            this.dataset1Ch6Label.Text = "Channel 6";
            this.dataset1Ch6Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset1Ch5Label
            // 
            this.dataset1Ch5Label.BackColor = System.Drawing.Color.White;
            this.dataset1Ch5Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset1Ch5Label.Location = new System.Drawing.Point(256, 196);
            this.dataset1Ch5Label.Name = "dataset1Ch5Label";
            this.dataset1Ch5Label.Size = new System.Drawing.Size(160, 23);
            this.dataset1Ch5Label.TabIndex = 99;
            this.dataset1Ch5Label.Text = "Channel 5";
            this.dataset1Ch5Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset1Ch4Label
            // 
            this.dataset1Ch4Label.BackColor = System.Drawing.Color.White;
            this.dataset1Ch4Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset1Ch4Label.Location = new System.Drawing.Point(256, 164);
            this.dataset1Ch4Label.Name = "dataset1Ch4Label";
            this.dataset1Ch4Label.Size = new System.Drawing.Size(160, 23);
            this.dataset1Ch4Label.TabIndex = 98;
            this.dataset1Ch4Label.Text = "Channel 4";
            this.dataset1Ch4Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset1Ch3Label
            // 
            this.dataset1Ch3Label.BackColor = System.Drawing.Color.White;
            this.dataset1Ch3Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset1Ch3Label.Location = new System.Drawing.Point(256, 132);
            this.dataset1Ch3Label.Name = "dataset1Ch3Label";
            this.dataset1Ch3Label.Size = new System.Drawing.Size(160, 23);
            this.dataset1Ch3Label.TabIndex = 97;
            this.dataset1Ch3Label.Text = "Channel 3";
            this.dataset1Ch3Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset1Ch2Label
            // 
            this.dataset1Ch2Label.BackColor = System.Drawing.Color.White;
            this.dataset1Ch2Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset1Ch2Label.Location = new System.Drawing.Point(256, 100);
            this.dataset1Ch2Label.Name = "dataset1Ch2Label";
            this.dataset1Ch2Label.Size = new System.Drawing.Size(160, 23);
            this.dataset1Ch2Label.TabIndex = 96;
            this.dataset1Ch2Label.Text = "Channel 2";
            this.dataset1Ch2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset1Ch7Label
            // 
            this.dataset1Ch7Label.BackColor = System.Drawing.Color.White;
            this.dataset1Ch7Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset1Ch7Label.Location = new System.Drawing.Point(256, 260);
            this.dataset1Ch7Label.Name = "dataset1Ch7Label";
            this.dataset1Ch7Label.Size = new System.Drawing.Size(160, 23);
            this.dataset1Ch7Label.TabIndex = 95;
            this.dataset1Ch7Label.Text = "Channel 7";
            this.dataset1Ch7Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset1Ch1Label
            // 
            this.dataset1Ch1Label.BackColor = System.Drawing.Color.White;
            this.dataset1Ch1Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset1Ch1Label.Location = new System.Drawing.Point(256, 68);
            this.dataset1Ch1Label.Name = "dataset1Ch1Label";
            this.dataset1Ch1Label.Size = new System.Drawing.Size(160, 23);
            this.dataset1Ch1Label.TabIndex = 94;
            this.dataset1Ch1Label.Text = "Channel 1";
            this.dataset1Ch1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset1Ch0Label
            // 
            this.dataset1Ch0Label.BackColor = System.Drawing.Color.White;
            this.dataset1Ch0Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset1Ch0Label.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.dataset1Ch0Label.Location = new System.Drawing.Point(256, 36);
            this.dataset1Ch0Label.Name = "dataset1Ch0Label";
            this.dataset1Ch0Label.Size = new System.Drawing.Size(160, 23);
            this.dataset1Ch0Label.TabIndex = 93;
            this.dataset1Ch0Label.Text = "Channel 0";
            this.dataset1Ch0Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset1Ch6ChkBox
            // 
            this.dataset1Ch6ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset1Ch6ChkBox.Checked = true;
            this.dataset1Ch6ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset1Ch6ChkBox.Location = new System.Drawing.Point(240, 232);
            this.dataset1Ch6ChkBox.Name = "dataset1Ch6ChkBox";
            this.dataset1Ch6ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset1Ch6ChkBox.TabIndex = 92;
            this.dataset1Ch6ChkBox.UseVisualStyleBackColor = false;
            this.dataset1Ch6ChkBox.CheckedChanged += new System.EventHandler(this.dataset1Ch6ChkBox_CheckedChanged);
            // 
            // dataset1Ch5ChkBox
            // 
            this.dataset1Ch5ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset1Ch5ChkBox.Checked = true;
            this.dataset1Ch5ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset1Ch5ChkBox.Location = new System.Drawing.Point(240, 200);
            this.dataset1Ch5ChkBox.Name = "dataset1Ch5ChkBox";
            this.dataset1Ch5ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset1Ch5ChkBox.TabIndex = 91;
            this.dataset1Ch5ChkBox.UseVisualStyleBackColor = false;
            this.dataset1Ch5ChkBox.CheckedChanged += new System.EventHandler(this.dataset1Ch5ChkBox_CheckedChanged);
            // 
            // dataset1Ch4ChkBox
            // 
            this.dataset1Ch4ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset1Ch4ChkBox.Checked = true;
            this.dataset1Ch4ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset1Ch4ChkBox.Location = new System.Drawing.Point(240, 168);
            this.dataset1Ch4ChkBox.Name = "dataset1Ch4ChkBox";
            this.dataset1Ch4ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset1Ch4ChkBox.TabIndex = 90;
            this.dataset1Ch4ChkBox.UseVisualStyleBackColor = false;
            this.dataset1Ch4ChkBox.CheckedChanged += new System.EventHandler(this.dataset1Ch4ChkBox_CheckedChanged);
            // 
            // dataset1Ch7ChkBox
            // 
            this.dataset1Ch7ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset1Ch7ChkBox.Checked = true;
            this.dataset1Ch7ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset1Ch7ChkBox.Location = new System.Drawing.Point(240, 264);
            this.dataset1Ch7ChkBox.Name = "dataset1Ch7ChkBox";
            this.dataset1Ch7ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset1Ch7ChkBox.TabIndex = 89;
            this.dataset1Ch7ChkBox.UseVisualStyleBackColor = false;
            this.dataset1Ch7ChkBox.CheckedChanged += new System.EventHandler(this.dataset1Ch7ChkBox_CheckedChanged);
            // 
            // dataset1Ch3ChkBox
            // 
            this.dataset1Ch3ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset1Ch3ChkBox.Checked = true;
            this.dataset1Ch3ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset1Ch3ChkBox.Location = new System.Drawing.Point(240, 136);
            this.dataset1Ch3ChkBox.Name = "dataset1Ch3ChkBox";
            this.dataset1Ch3ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset1Ch3ChkBox.TabIndex = 88;
            this.dataset1Ch3ChkBox.UseVisualStyleBackColor = false;
            this.dataset1Ch3ChkBox.CheckedChanged += new System.EventHandler(this.dataset1Ch3ChkBox_CheckedChanged);
            // 
            // dataset1Ch2ChkBox
            // 
            this.dataset1Ch2ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset1Ch2ChkBox.Checked = true;
            this.dataset1Ch2ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset1Ch2ChkBox.Location = new System.Drawing.Point(240, 104);
            this.dataset1Ch2ChkBox.Name = "dataset1Ch2ChkBox";
            this.dataset1Ch2ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset1Ch2ChkBox.TabIndex = 87;
            this.dataset1Ch2ChkBox.UseVisualStyleBackColor = false;
            this.dataset1Ch2ChkBox.CheckedChanged += new System.EventHandler(this.dataset1Ch2ChkBox_CheckedChanged);
            // 
            // dataset1Ch1ChkBox
            // 
            this.dataset1Ch1ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset1Ch1ChkBox.Checked = true;
            this.dataset1Ch1ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset1Ch1ChkBox.Location = new System.Drawing.Point(240, 72);
            this.dataset1Ch1ChkBox.Name = "dataset1Ch1ChkBox";
            this.dataset1Ch1ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset1Ch1ChkBox.TabIndex = 86;
            this.dataset1Ch1ChkBox.UseVisualStyleBackColor = false;
            this.dataset1Ch1ChkBox.CheckedChanged += new System.EventHandler(this.dataset1Ch1ChkBox_CheckedChanged);
            // 
            // dataset1Ch0ChkBox
            // 
            this.dataset1Ch0ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset1Ch0ChkBox.Checked = true;
            this.dataset1Ch0ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset1Ch0ChkBox.Location = new System.Drawing.Point(240, 40);
            this.dataset1Ch0ChkBox.Name = "dataset1Ch0ChkBox";
            this.dataset1Ch0ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset1Ch0ChkBox.TabIndex = 85;
            this.dataset1Ch0ChkBox.UseVisualStyleBackColor = false;
            this.dataset1Ch0ChkBox.CheckedChanged += new System.EventHandler(this.dataset1Ch0ChkBox_CheckedChanged);
            // 
            // dataset0Ch6Label
            // 
            this.dataset0Ch6Label.BackColor = System.Drawing.Color.White;
            this.dataset0Ch6Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset0Ch6Label.Location = new System.Drawing.Point(24, 228);
            this.dataset0Ch6Label.Name = "dataset0Ch6Label";
            this.dataset0Ch6Label.Size = new System.Drawing.Size(160, 23);
            this.dataset0Ch6Label.TabIndex = 84;
            this.dataset0Ch6Label.Text = "Channel 6";
            this.dataset0Ch6Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset0Ch5Label
            // 
            this.dataset0Ch5Label.BackColor = System.Drawing.Color.White;
            this.dataset0Ch5Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset0Ch5Label.Location = new System.Drawing.Point(24, 196);
            this.dataset0Ch5Label.Name = "dataset0Ch5Label";
            this.dataset0Ch5Label.Size = new System.Drawing.Size(160, 23);
            this.dataset0Ch5Label.TabIndex = 83;
            this.dataset0Ch5Label.Text = "Channel 5";
            this.dataset0Ch5Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset0Ch4Label
            // 
            this.dataset0Ch4Label.BackColor = System.Drawing.Color.White;
            this.dataset0Ch4Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset0Ch4Label.Location = new System.Drawing.Point(24, 164);
            this.dataset0Ch4Label.Name = "dataset0Ch4Label";
            this.dataset0Ch4Label.Size = new System.Drawing.Size(160, 23);
            this.dataset0Ch4Label.TabIndex = 82;
            this.dataset0Ch4Label.Text = "Channel 4";
            this.dataset0Ch4Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset0Ch3Label
            // 
            this.dataset0Ch3Label.BackColor = System.Drawing.Color.White;
            this.dataset0Ch3Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset0Ch3Label.Location = new System.Drawing.Point(24, 132);
            this.dataset0Ch3Label.Name = "dataset0Ch3Label";
            this.dataset0Ch3Label.Size = new System.Drawing.Size(160, 23);
            this.dataset0Ch3Label.TabIndex = 81;
            this.dataset0Ch3Label.Text = "Channel 3";
            this.dataset0Ch3Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset0Ch2Label
            // 
            this.dataset0Ch2Label.BackColor = System.Drawing.Color.White;
            this.dataset0Ch2Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset0Ch2Label.Location = new System.Drawing.Point(24, 100);
            this.dataset0Ch2Label.Name = "dataset0Ch2Label";
            this.dataset0Ch2Label.Size = new System.Drawing.Size(160, 23);
            this.dataset0Ch2Label.TabIndex = 80;
            this.dataset0Ch2Label.Text = "Channel 2";
            this.dataset0Ch2Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset0Ch7Label
            // 
            this.dataset0Ch7Label.BackColor = System.Drawing.Color.White;
            this.dataset0Ch7Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset0Ch7Label.Location = new System.Drawing.Point(24, 260);
            this.dataset0Ch7Label.Name = "dataset0Ch7Label";
            this.dataset0Ch7Label.Size = new System.Drawing.Size(160, 23);
            this.dataset0Ch7Label.TabIndex = 79;
            this.dataset0Ch7Label.Text = "Channel 7";
            this.dataset0Ch7Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset0Ch1Label
            // 
            this.dataset0Ch1Label.BackColor = System.Drawing.Color.White;
            this.dataset0Ch1Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset0Ch1Label.Location = new System.Drawing.Point(24, 68);
            this.dataset0Ch1Label.Name = "dataset0Ch1Label";
            this.dataset0Ch1Label.Size = new System.Drawing.Size(160, 23);
            this.dataset0Ch1Label.TabIndex = 78;
            this.dataset0Ch1Label.Text = "Channel 1";
            this.dataset0Ch1Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset0Ch0Label
            // 
            this.dataset0Ch0Label.BackColor = System.Drawing.Color.White;
            this.dataset0Ch0Label.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataset0Ch0Label.Location = new System.Drawing.Point(24, 36);
            this.dataset0Ch0Label.Name = "dataset0Ch0Label";
            this.dataset0Ch0Label.Size = new System.Drawing.Size(160, 23);
            this.dataset0Ch0Label.TabIndex = 77;
            this.dataset0Ch0Label.Text = "Channel 0";
            this.dataset0Ch0Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataset0Ch6ChkBox
            // 
            this.dataset0Ch6ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset0Ch6ChkBox.Checked = true;
            this.dataset0Ch6ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset0Ch6ChkBox.Location = new System.Drawing.Point(8, 232);
            this.dataset0Ch6ChkBox.Name = "dataset0Ch6ChkBox";
            this.dataset0Ch6ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset0Ch6ChkBox.TabIndex = 76;
            this.dataset0Ch6ChkBox.UseVisualStyleBackColor = false;
            this.dataset0Ch6ChkBox.CheckedChanged += new System.EventHandler(this.dataset0Ch6ChkBox_CheckedChanged);
            // 
            // dataset0Ch5ChkBox
            // 
            this.dataset0Ch5ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset0Ch5ChkBox.Checked = true;
            this.dataset0Ch5ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset0Ch5ChkBox.Location = new System.Drawing.Point(8, 200);
            this.dataset0Ch5ChkBox.Name = "dataset0Ch5ChkBox";
            this.dataset0Ch5ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset0Ch5ChkBox.TabIndex = 75;
            this.dataset0Ch5ChkBox.UseVisualStyleBackColor = false;
            this.dataset0Ch5ChkBox.CheckedChanged += new System.EventHandler(this.dataset0Ch5ChkBox_CheckedChanged);
            // 
            // dataset0Ch4ChkBox
            // 
            this.dataset0Ch4ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset0Ch4ChkBox.Checked = true;
            this.dataset0Ch4ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset0Ch4ChkBox.Location = new System.Drawing.Point(8, 168);
            this.dataset0Ch4ChkBox.Name = "dataset0Ch4ChkBox";
            this.dataset0Ch4ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset0Ch4ChkBox.TabIndex = 74;
            this.dataset0Ch4ChkBox.UseVisualStyleBackColor = false;
            this.dataset0Ch4ChkBox.CheckedChanged += new System.EventHandler(this.dataset0Ch4ChkBox_CheckedChanged);
            // 
            // dataset0Ch7ChkBox
            // 
            this.dataset0Ch7ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset0Ch7ChkBox.Checked = true;
            this.dataset0Ch7ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset0Ch7ChkBox.Location = new System.Drawing.Point(8, 264);
            this.dataset0Ch7ChkBox.Name = "dataset0Ch7ChkBox";
            this.dataset0Ch7ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset0Ch7ChkBox.TabIndex = 73;
            this.dataset0Ch7ChkBox.UseVisualStyleBackColor = false;
            this.dataset0Ch7ChkBox.CheckedChanged += new System.EventHandler(this.dataset0Ch7ChkBox_CheckedChanged);
            // 
            // dataset0Ch3ChkBox
            // 
            this.dataset0Ch3ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset0Ch3ChkBox.Checked = true;
            this.dataset0Ch3ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset0Ch3ChkBox.Location = new System.Drawing.Point(8, 136);
            this.dataset0Ch3ChkBox.Name = "dataset0Ch3ChkBox";
            this.dataset0Ch3ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset0Ch3ChkBox.TabIndex = 72;
            this.dataset0Ch3ChkBox.UseVisualStyleBackColor = false;
            this.dataset0Ch3ChkBox.CheckedChanged += new System.EventHandler(this.dataset0Ch3ChkBox_CheckedChanged);
            // 
            // dataset0Ch2ChkBox
            // 
            this.dataset0Ch2ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset0Ch2ChkBox.Checked = true;
            this.dataset0Ch2ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset0Ch2ChkBox.Location = new System.Drawing.Point(8, 104);
            this.dataset0Ch2ChkBox.Name = "dataset0Ch2ChkBox";
            this.dataset0Ch2ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset0Ch2ChkBox.TabIndex = 71;
            this.dataset0Ch2ChkBox.UseVisualStyleBackColor = false;
            this.dataset0Ch2ChkBox.CheckedChanged += new System.EventHandler(this.dataset0Ch2ChkBox_CheckedChanged);
            // 
            // dataset0Ch1ChkBox
            // 
            this.dataset0Ch1ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset0Ch1ChkBox.Checked = true;
            this.dataset0Ch1ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset0Ch1ChkBox.Location = new System.Drawing.Point(8, 72);
            this.dataset0Ch1ChkBox.Name = "dataset0Ch1ChkBox";
            this.dataset0Ch1ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset0Ch1ChkBox.TabIndex = 70;
            this.dataset0Ch1ChkBox.UseVisualStyleBackColor = false;
            this.dataset0Ch1ChkBox.CheckedChanged += new System.EventHandler(this.dataset0Ch1ChkBox_CheckedChanged);
            // 
            // dataset0Ch0ChkBox
            // 
            this.dataset0Ch0ChkBox.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dataset0Ch0ChkBox.Checked = true;
            this.dataset0Ch0ChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dataset0Ch0ChkBox.Location = new System.Drawing.Point(8, 40);
            this.dataset0Ch0ChkBox.Name = "dataset0Ch0ChkBox";
            this.dataset0Ch0ChkBox.Size = new System.Drawing.Size(16, 16);
            this.dataset0Ch0ChkBox.TabIndex = 69;
            this.dataset0Ch0ChkBox.UseVisualStyleBackColor = false;
            this.dataset0Ch0ChkBox.CheckedChanged += new System.EventHandler(this.dataset0Ch0ChkBox_CheckedChanged);
            // 
            // mathChannelTab
            // 
            this.mathChannelTab.BackColor = System.Drawing.Color.LightSteelBlue;
            this.mathChannelTab.Controls.Add(this.ButtonMath3UncheckAll);
            this.mathChannelTab.Controls.Add(this.mathDataSetLabel3);
            this.mathChannelTab.Controls.Add(this.ButtonMath3CheckAll);
            this.mathChannelTab.Controls.Add(this.mathCHLabel22);
            this.mathChannelTab.Controls.Add(this.ButtonMath2UncheckAll);
            this.mathChannelTab.Controls.Add(this.ButtonMath2CheckAll);
            this.mathChannelTab.Controls.Add(this.mathCHLabel21);
            this.mathChannelTab.Controls.Add(this.ButtonMath1UncheckAll);
            this.mathChannelTab.Controls.Add(this.mathCHLabel20);
            this.mathChannelTab.Controls.Add(this.ButtonMath1CheckAll);
            this.mathChannelTab.Controls.Add(this.mathCHLabel19);
            this.mathChannelTab.Controls.Add(this.mathCHLabel18);
            this.mathChannelTab.Controls.Add(this.mathCHLabel23);
            this.mathChannelTab.Controls.Add(this.mathCHLabel17);
            this.mathChannelTab.Controls.Add(this.mathCHLabel16);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX22);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX21);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX20);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX23);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX19);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX18);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX17);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX16);
            this.mathChannelTab.Controls.Add(this.mathDataSetLabel1);
            this.mathChannelTab.Controls.Add(this.mathCHLabel14);
            this.mathChannelTab.Controls.Add(this.mathCHLabel13);
            this.mathChannelTab.Controls.Add(this.mathCHLabel12);
            this.mathChannelTab.Controls.Add(this.mathCHLabel11);
            this.mathChannelTab.Controls.Add(this.mathCHLabel10);
            this.mathChannelTab.Controls.Add(this.mathCHLabel15);
            this.mathChannelTab.Controls.Add(this.mathCHLabel9);
            this.mathChannelTab.Controls.Add(this.mathCHLabel8);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX14);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX13);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX12);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX15);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX11);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX10);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX9);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX8);
            this.mathChannelTab.Controls.Add(this.mathDataSetLabel0);
            this.mathChannelTab.Controls.Add(this.mathCHLabel6);
            this.mathChannelTab.Controls.Add(this.mathCHLabel5);
            this.mathChannelTab.Controls.Add(this.mathCHLabel4);
            this.mathChannelTab.Controls.Add(this.mathCHLabel3);
            this.mathChannelTab.Controls.Add(this.mathCHLabel2);
            this.mathChannelTab.Controls.Add(this.mathCHLabel7);
            this.mathChannelTab.Controls.Add(this.mathCHLabel1);
            this.mathChannelTab.Controls.Add(this.mathCHLabel0);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX6);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX5);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX4);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX7);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX3);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX2);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX1);
            this.mathChannelTab.Controls.Add(this.mathChanneCKBX0);
            this.mathChannelTab.Location = new System.Drawing.Point(4, 22);
            this.mathChannelTab.Name = "mathChannelTab";
            this.mathChannelTab.Size = new System.Drawing.Size(656, 330);
            this.mathChannelTab.TabIndex = 1;
            this.mathChannelTab.Text = "Math Channels";
            // 
            // ButtonMath3UncheckAll
            // 
            this.ButtonMath3UncheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonMath3UncheckAll.Location = new System.Drawing.Point(572, 293);
            this.ButtonMath3UncheckAll.Name = "ButtonMath3UncheckAll";
            this.ButtonMath3UncheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonMath3UncheckAll.TabIndex = 129;
            this.ButtonMath3UncheckAll.Text = "UNCHECK ALL";
            this.ButtonMath3UncheckAll.UseVisualStyleBackColor = false;
            this.ButtonMath3UncheckAll.Click += new System.EventHandler(this.ButtonMath3UncheckAll_Click);
            // 
            // mathDataSetLabel3
            // 
            this.mathDataSetLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mathDataSetLabel3.Location = new System.Drawing.Point(488, 8);
            this.mathDataSetLabel3.Name = "mathDataSetLabel3";
            this.mathDataSetLabel3.Size = new System.Drawing.Size(160, 20);
            this.mathDataSetLabel3.TabIndex = 119;
            this.mathDataSetLabel3.Text = "Math 3";
            this.mathDataSetLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonMath3CheckAll
            // 
            this.ButtonMath3CheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonMath3CheckAll.Location = new System.Drawing.Point(488, 293);
            this.ButtonMath3CheckAll.Name = "ButtonMath3CheckAll";
            this.ButtonMath3CheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonMath3CheckAll.TabIndex = 128;
            this.ButtonMath3CheckAll.Text = "CHECK ALL";
            this.ButtonMath3CheckAll.UseVisualStyleBackColor = false;
            this.ButtonMath3CheckAll.Click += new System.EventHandler(this.ButtonMath3CheckAll_Click);
            // 
            // mathCHLabel22
            // 
            this.mathCHLabel22.BackColor = System.Drawing.Color.White;
            this.mathCHLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel22.Location = new System.Drawing.Point(488, 228);
            this.mathCHLabel22.Name = "mathCHLabel22";
            this.mathCHLabel22.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel22.TabIndex = 118;
            this.mathCHLabel22.Text = "Channel 6";
            this.mathCHLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonMath2UncheckAll
            // 
            this.ButtonMath2UncheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonMath2UncheckAll.Location = new System.Drawing.Point(340, 293);
            this.ButtonMath2UncheckAll.Name = "ButtonMath2UncheckAll";
            this.ButtonMath2UncheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonMath2UncheckAll.TabIndex = 127;
            this.ButtonMath2UncheckAll.Text = "UNCHECK ALL";
            this.ButtonMath2UncheckAll.UseVisualStyleBackColor = false;
            this.ButtonMath2UncheckAll.Click += new System.EventHandler(this.ButtonMath2UncheckAll_Click);
            // 
            // ButtonMath2CheckAll
            // 
            this.ButtonMath2CheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonMath2CheckAll.Location = new System.Drawing.Point(256, 293);
            this.ButtonMath2CheckAll.Name = "ButtonMath2CheckAll";
            this.ButtonMath2CheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonMath2CheckAll.TabIndex = 126;
            this.ButtonMath2CheckAll.Text = "CHECK ALL";
            this.ButtonMath2CheckAll.UseVisualStyleBackColor = false;
            this.ButtonMath2CheckAll.Click += new System.EventHandler(this.ButtonMath2CheckAll_Click);
            // 
            // mathCHLabel21
            // 
            this.mathCHLabel21.BackColor = System.Drawing.Color.White;
            this.mathCHLabel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel21.Location = new System.Drawing.Point(488, 196);
            this.mathCHLabel21.Name = "mathCHLabel21";
            this.mathCHLabel21.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel21.TabIndex = 117;
            this.mathCHLabel21.Text = "Channel 5";
            this.mathCHLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonMath1UncheckAll
            // 
            this.ButtonMath1UncheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonMath1UncheckAll.Location = new System.Drawing.Point(108, 293);
            this.ButtonMath1UncheckAll.Name = "ButtonMath1UncheckAll";
            this.ButtonMath1UncheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonMath1UncheckAll.TabIndex = 125;
            this.ButtonMath1UncheckAll.Text = "UNCHECK ALL";
            this.ButtonMath1UncheckAll.UseVisualStyleBackColor = false;
            this.ButtonMath1UncheckAll.Click += new System.EventHandler(this.ButtonMath1UncheckAll_Click);
            // 
            // mathCHLabel20
            // 
            this.mathCHLabel20.BackColor = System.Drawing.Color.White;
            this.mathCHLabel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel20.Location = new System.Drawing.Point(488, 164);
            this.mathCHLabel20.Name = "mathCHLabel20";
            this.mathCHLabel20.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel20.TabIndex = 116;
            this.mathCHLabel20.Text = "Channel 4";
            this.mathCHLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonMath1CheckAll
            // 
            this.ButtonMath1CheckAll.BackColor = System.Drawing.Color.LightGray;
            this.ButtonMath1CheckAll.Location = new System.Drawing.Point(24, 293);
            this.ButtonMath1CheckAll.Name = "ButtonMath1CheckAll";
            this.ButtonMath1CheckAll.Size = new System.Drawing.Size(76, 32);
            this.ButtonMath1CheckAll.TabIndex = 124;
            this.ButtonMath1CheckAll.Text = "CHECK ALL";
            this.ButtonMath1CheckAll.UseVisualStyleBackColor = false;
            this.ButtonMath1CheckAll.Click += new System.EventHandler(this.ButtonMath1CheckAll_Click);
            // 
            // mathCHLabel19
            // 
            this.mathCHLabel19.BackColor = System.Drawing.Color.White;
            this.mathCHLabel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel19.Location = new System.Drawing.Point(488, 132);
            this.mathCHLabel19.Name = "mathCHLabel19";
            this.mathCHLabel19.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel19.TabIndex = 115;
            this.mathCHLabel19.Text = "Channel 3";
            this.mathCHLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel18
            // 
            this.mathCHLabel18.BackColor = System.Drawing.Color.White;
            this.mathCHLabel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel18.Location = new System.Drawing.Point(488, 100);
            this.mathCHLabel18.Name = "mathCHLabel18";
            this.mathCHLabel18.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel18.TabIndex = 114;
            this.mathCHLabel18.Text = "Channel 2";
            this.mathCHLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel23
            // 
            this.mathCHLabel23.BackColor = System.Drawing.Color.White;
            this.mathCHLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel23.Location = new System.Drawing.Point(488, 260);
            this.mathCHLabel23.Name = "mathCHLabel23";
            this.mathCHLabel23.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel23.TabIndex = 113;
            this.mathCHLabel23.Text = "Channel 7";
            this.mathCHLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel17
            // 
            this.mathCHLabel17.BackColor = System.Drawing.Color.White;
            this.mathCHLabel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel17.Location = new System.Drawing.Point(488, 68);
            this.mathCHLabel17.Name = "mathCHLabel17";
            this.mathCHLabel17.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel17.TabIndex = 112;
            this.mathCHLabel17.Text = "Channel 1";
            this.mathCHLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel16
            // 
            this.mathCHLabel16.BackColor = System.Drawing.Color.White;
            this.mathCHLabel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel16.Location = new System.Drawing.Point(488, 36);
            this.mathCHLabel16.Name = "mathCHLabel16";
            this.mathCHLabel16.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel16.TabIndex = 111;
            this.mathCHLabel16.Text = "Channel 0";
            this.mathCHLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathChanneCKBX22
            // 
            this.mathChanneCKBX22.Checked = true;
            this.mathChanneCKBX22.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX22.Location = new System.Drawing.Point(472, 232);
            this.mathChanneCKBX22.Name = "mathChanneCKBX22";
            this.mathChanneCKBX22.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX22.TabIndex = 110;
            this.mathChanneCKBX22.CheckedChanged += new System.EventHandler(this.mathChanneCKBX22_CheckedChanged);
            // 
            // mathChanneCKBX21
            // 
            this.mathChanneCKBX21.Checked = true;
            this.mathChanneCKBX21.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX21.Location = new System.Drawing.Point(472, 200);
            this.mathChanneCKBX21.Name = "mathChanneCKBX21";
            this.mathChanneCKBX21.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX21.TabIndex = 109;
            this.mathChanneCKBX21.CheckedChanged += new System.EventHandler(this.mathChanneCKBX21_CheckedChanged);
            // 
            // mathChanneCKBX20
            // 
            this.mathChanneCKBX20.Checked = true;
            this.mathChanneCKBX20.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX20.Location = new System.Drawing.Point(472, 168);
            this.mathChanneCKBX20.Name = "mathChanneCKBX20";
            this.mathChanneCKBX20.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX20.TabIndex = 108;
            this.mathChanneCKBX20.CheckedChanged += new System.EventHandler(this.mathChanneCKBX20_CheckedChanged);
            // 
            // mathChanneCKBX23
            // 
            this.mathChanneCKBX23.Checked = true;
            this.mathChanneCKBX23.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX23.Location = new System.Drawing.Point(472, 264);
            this.mathChanneCKBX23.Name = "mathChanneCKBX23";
            this.mathChanneCKBX23.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX23.TabIndex = 107;
            this.mathChanneCKBX23.CheckedChanged += new System.EventHandler(this.mathChanneCKBX23_CheckedChanged);
            // 
            // mathChanneCKBX19
            // 
            this.mathChanneCKBX19.Checked = true;
            this.mathChanneCKBX19.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX19.Location = new System.Drawing.Point(472, 136);
            this.mathChanneCKBX19.Name = "mathChanneCKBX19";
            this.mathChanneCKBX19.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX19.TabIndex = 106;
            this.mathChanneCKBX19.CheckedChanged += new System.EventHandler(this.mathChanneCKBX19_CheckedChanged);
            // 
            // mathChanneCKBX18
            // 
            this.mathChanneCKBX18.Checked = true;
            this.mathChanneCKBX18.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX18.Location = new System.Drawing.Point(472, 104);
            this.mathChanneCKBX18.Name = "mathChanneCKBX18";
            this.mathChanneCKBX18.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX18.TabIndex = 105;
            this.mathChanneCKBX18.CheckedChanged += new System.EventHandler(this.mathChanneCKBX18_CheckedChanged);
            // 
            // mathChanneCKBX17
            // 
            this.mathChanneCKBX17.Checked = true;
            this.mathChanneCKBX17.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX17.Location = new System.Drawing.Point(472, 72);
            this.mathChanneCKBX17.Name = "mathChanneCKBX17";
            this.mathChanneCKBX17.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX17.TabIndex = 104;
            this.mathChanneCKBX17.CheckedChanged += new System.EventHandler(this.mathChanneCKBX17_CheckedChanged);
            // 
            // mathChanneCKBX16
            // 
            this.mathChanneCKBX16.Checked = true;
            this.mathChanneCKBX16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX16.Location = new System.Drawing.Point(472, 40);
            this.mathChanneCKBX16.Name = "mathChanneCKBX16";
            this.mathChanneCKBX16.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX16.TabIndex = 103;
            this.mathChanneCKBX16.CheckedChanged += new System.EventHandler(this.mathChanneCKBX16_CheckedChanged);
            // 
            // mathDataSetLabel1
            // 
            this.mathDataSetLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mathDataSetLabel1.Location = new System.Drawing.Point(256, 8);
            this.mathDataSetLabel1.Name = "mathDataSetLabel1";
            this.mathDataSetLabel1.Size = new System.Drawing.Size(160, 20);
            this.mathDataSetLabel1.TabIndex = 102;
            this.mathDataSetLabel1.Text = "Math 1";
            this.mathDataSetLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel14
            // 
            this.mathCHLabel14.BackColor = System.Drawing.Color.White;
            this.mathCHLabel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel14.Location = new System.Drawing.Point(256, 228);
            this.mathCHLabel14.Name = "mathCHLabel14";
            this.mathCHLabel14.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel14.TabIndex = 101;
            this.mathCHLabel14.Text = "Channel 6";
            this.mathCHLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel13
            // 
            this.mathCHLabel13.BackColor = System.Drawing.Color.White;
            this.mathCHLabel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel13.Location = new System.Drawing.Point(256, 196);
            this.mathCHLabel13.Name = "mathCHLabel13";
            this.mathCHLabel13.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel13.TabIndex = 100;
            this.mathCHLabel13.Text = "Channel 5";
            this.mathCHLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel12
            // 
            this.mathCHLabel12.BackColor = System.Drawing.Color.White;
            this.mathCHLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel12.Location = new System.Drawing.Point(256, 164);
            this.mathCHLabel12.Name = "mathCHLabel12";
            this.mathCHLabel12.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel12.TabIndex = 99;
            this.mathCHLabel12.Text = "Channel 4";
            this.mathCHLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel11
            // 
            this.mathCHLabel11.BackColor = System.Drawing.Color.White;
            this.mathCHLabel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel11.Location = new System.Drawing.Point(256, 132);
            this.mathCHLabel11.Name = "mathCHLabel11";
            this.mathCHLabel11.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel11.TabIndex = 98;
            this.mathCHLabel11.Text = "Channel 3";
            this.mathCHLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel10
            // 
            this.mathCHLabel10.BackColor = System.Drawing.Color.White;
            this.mathCHLabel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel10.Location = new System.Drawing.Point(256, 100);
            this.mathCHLabel10.Name = "mathCHLabel10";
            this.mathCHLabel10.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel10.TabIndex = 97;
            this.mathCHLabel10.Text = "Channel 2";
            this.mathCHLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel15
            // 
            this.mathCHLabel15.BackColor = System.Drawing.Color.White;
            this.mathCHLabel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel15.Location = new System.Drawing.Point(256, 260);
            this.mathCHLabel15.Name = "mathCHLabel15";
            this.mathCHLabel15.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel15.TabIndex = 96;
            this.mathCHLabel15.Text = "Channel 7";
            this.mathCHLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel9
            // 
            this.mathCHLabel9.BackColor = System.Drawing.Color.White;
            this.mathCHLabel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel9.Location = new System.Drawing.Point(256, 68);
            this.mathCHLabel9.Name = "mathCHLabel9";
            this.mathCHLabel9.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel9.TabIndex = 95;
            this.mathCHLabel9.Text = "Channel 1";
            this.mathCHLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel8
            // 
            this.mathCHLabel8.BackColor = System.Drawing.Color.White;
            this.mathCHLabel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel8.Location = new System.Drawing.Point(256, 36);
            this.mathCHLabel8.Name = "mathCHLabel8";
            this.mathCHLabel8.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel8.TabIndex = 94;
            this.mathCHLabel8.Text = "Channel 0";
            this.mathCHLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathChanneCKBX14
            // 
            this.mathChanneCKBX14.Checked = true;
            this.mathChanneCKBX14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX14.Location = new System.Drawing.Point(240, 232);
            this.mathChanneCKBX14.Name = "mathChanneCKBX14";
            this.mathChanneCKBX14.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX14.TabIndex = 93;
            this.mathChanneCKBX14.CheckedChanged += new System.EventHandler(this.mathChanneCKBX14_CheckedChanged);
            // 
            // mathChanneCKBX13
            // 
            this.mathChanneCKBX13.Checked = true;
            this.mathChanneCKBX13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX13.Location = new System.Drawing.Point(240, 200);
            this.mathChanneCKBX13.Name = "mathChanneCKBX13";
            this.mathChanneCKBX13.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX13.TabIndex = 92;
            this.mathChanneCKBX13.CheckedChanged += new System.EventHandler(this.mathChanneCKBX13_CheckedChanged);
            // 
            // mathChanneCKBX12
            // 
            this.mathChanneCKBX12.Checked = true;
            this.mathChanneCKBX12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX12.Location = new System.Drawing.Point(240, 168);
            this.mathChanneCKBX12.Name = "mathChanneCKBX12";
            this.mathChanneCKBX12.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX12.TabIndex = 91;
            this.mathChanneCKBX12.CheckedChanged += new System.EventHandler(this.mathChanneCKBX12_CheckedChanged);
            // 
            // mathChanneCKBX15
            // 
            this.mathChanneCKBX15.Checked = true;
            this.mathChanneCKBX15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX15.Location = new System.Drawing.Point(240, 264);
            this.mathChanneCKBX15.Name = "mathChanneCKBX15";
            this.mathChanneCKBX15.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX15.TabIndex = 90;
            this.mathChanneCKBX15.CheckedChanged += new System.EventHandler(this.mathChanneCKBX15_CheckedChanged);
            // 
            // mathChanneCKBX11
            // 
            this.mathChanneCKBX11.Checked = true;
            this.mathChanneCKBX11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX11.Location = new System.Drawing.Point(240, 136);
            this.mathChanneCKBX11.Name = "mathChanneCKBX11";
            this.mathChanneCKBX11.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX11.TabIndex = 89;
            this.mathChanneCKBX11.CheckedChanged += new System.EventHandler(this.mathChanneCKBX11_CheckedChanged);
            // 
            // mathChanneCKBX10
            // 
            this.mathChanneCKBX10.Checked = true;
            this.mathChanneCKBX10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX10.Location = new System.Drawing.Point(240, 104);
            this.mathChanneCKBX10.Name = "mathChanneCKBX10";
            this.mathChanneCKBX10.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX10.TabIndex = 88;
            this.mathChanneCKBX10.CheckedChanged += new System.EventHandler(this.mathChanneCKBX10_CheckedChanged);
            // 
            // mathChanneCKBX9
            // 
            this.mathChanneCKBX9.Checked = true;
            this.mathChanneCKBX9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX9.Location = new System.Drawing.Point(240, 72);
            this.mathChanneCKBX9.Name = "mathChanneCKBX9";
            this.mathChanneCKBX9.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX9.TabIndex = 87;
            this.mathChanneCKBX9.CheckedChanged += new System.EventHandler(this.mathChanneCKBX9_CheckedChanged);
            // 
            // mathChanneCKBX8
            // 
            this.mathChanneCKBX8.Checked = true;
            this.mathChanneCKBX8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX8.Location = new System.Drawing.Point(240, 40);
            this.mathChanneCKBX8.Name = "mathChanneCKBX8";
            this.mathChanneCKBX8.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX8.TabIndex = 86;
            this.mathChanneCKBX8.CheckedChanged += new System.EventHandler(this.mathChanneCKBX8_CheckedChanged);
            // 
            // mathDataSetLabel0
            // 
            this.mathDataSetLabel0.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mathDataSetLabel0.Location = new System.Drawing.Point(24, 8);
            this.mathDataSetLabel0.Name = "mathDataSetLabel0";
            this.mathDataSetLabel0.Size = new System.Drawing.Size(160, 20);
            this.mathDataSetLabel0.TabIndex = 85;
            this.mathDataSetLabel0.Text = "Math 0";
            this.mathDataSetLabel0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel6
            // 
            this.mathCHLabel6.BackColor = System.Drawing.Color.White;
            this.mathCHLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel6.Location = new System.Drawing.Point(24, 228);
            this.mathCHLabel6.Name = "mathCHLabel6";
            this.mathCHLabel6.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel6.TabIndex = 84;
            this.mathCHLabel6.Text = "Channel 6";
            this.mathCHLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel5
            // 
            this.mathCHLabel5.BackColor = System.Drawing.Color.White;
            this.mathCHLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel5.Location = new System.Drawing.Point(24, 196);
            this.mathCHLabel5.Name = "mathCHLabel5";
            this.mathCHLabel5.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel5.TabIndex = 83;
            this.mathCHLabel5.Text = "Channel 5";
            this.mathCHLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel4
            // 
            this.mathCHLabel4.BackColor = System.Drawing.Color.White;
            this.mathCHLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel4.Location = new System.Drawing.Point(24, 164);
            this.mathCHLabel4.Name = "mathCHLabel4";
            this.mathCHLabel4.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel4.TabIndex = 82;
            this.mathCHLabel4.Text = "Channel 4";
            this.mathCHLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel3
            // 
            this.mathCHLabel3.BackColor = System.Drawing.Color.White;
            this.mathCHLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel3.Location = new System.Drawing.Point(24, 132);
            this.mathCHLabel3.Name = "mathCHLabel3";
            this.mathCHLabel3.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel3.TabIndex = 81;
            this.mathCHLabel3.Text = "Channel 3";
            this.mathCHLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel2
            // 
            this.mathCHLabel2.BackColor = System.Drawing.Color.White;
            this.mathCHLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel2.Location = new System.Drawing.Point(24, 100);
            this.mathCHLabel2.Name = "mathCHLabel2";
            this.mathCHLabel2.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel2.TabIndex = 80;
            this.mathCHLabel2.Text = "Channel 2";
            this.mathCHLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel7
            // 
            this.mathCHLabel7.BackColor = System.Drawing.Color.White;
            this.mathCHLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel7.Location = new System.Drawing.Point(24, 260);
            this.mathCHLabel7.Name = "mathCHLabel7";
            this.mathCHLabel7.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel7.TabIndex = 79;
            this.mathCHLabel7.Text = "Channel 7";
            this.mathCHLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel1
            // 
            this.mathCHLabel1.BackColor = System.Drawing.Color.White;
            this.mathCHLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel1.Location = new System.Drawing.Point(24, 68);
            this.mathCHLabel1.Name = "mathCHLabel1";
            this.mathCHLabel1.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel1.TabIndex = 78;
            this.mathCHLabel1.Text = "Channel 1";
            this.mathCHLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathCHLabel0
            // 
            this.mathCHLabel0.BackColor = System.Drawing.Color.White;
            this.mathCHLabel0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mathCHLabel0.Location = new System.Drawing.Point(24, 36);
            this.mathCHLabel0.Name = "mathCHLabel0";
            this.mathCHLabel0.Size = new System.Drawing.Size(160, 23);
            this.mathCHLabel0.TabIndex = 77;
            this.mathCHLabel0.Text = "Channel 0";
            this.mathCHLabel0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mathChanneCKBX6
            // 
            this.mathChanneCKBX6.Checked = true;
            this.mathChanneCKBX6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX6.Location = new System.Drawing.Point(8, 232);
            this.mathChanneCKBX6.Name = "mathChanneCKBX6";
            this.mathChanneCKBX6.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX6.TabIndex = 76;
            this.mathChanneCKBX6.CheckedChanged += new System.EventHandler(this.mathChanneCKBX6_CheckedChanged);
            // 
            // mathChanneCKBX5
            // 
            this.mathChanneCKBX5.Checked = true;
            this.mathChanneCKBX5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX5.Location = new System.Drawing.Point(8, 200);
            this.mathChanneCKBX5.Name = "mathChanneCKBX5";
            this.mathChanneCKBX5.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX5.TabIndex = 75;
            this.mathChanneCKBX5.CheckedChanged += new System.EventHandler(this.mathChanneCKBX5_CheckedChanged);
            // 
            // mathChanneCKBX4
            // 
            this.mathChanneCKBX4.Checked = true;
            this.mathChanneCKBX4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX4.Location = new System.Drawing.Point(8, 168);
            this.mathChanneCKBX4.Name = "mathChanneCKBX4";
            this.mathChanneCKBX4.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX4.TabIndex = 74;
            this.mathChanneCKBX4.CheckedChanged += new System.EventHandler(this.mathChanneCKBX4_CheckedChanged);
            // 
            // mathChanneCKBX7
            // 
            this.mathChanneCKBX7.Checked = true;
            this.mathChanneCKBX7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX7.Location = new System.Drawing.Point(8, 264);
            this.mathChanneCKBX7.Name = "mathChanneCKBX7";
            this.mathChanneCKBX7.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX7.TabIndex = 73;
            this.mathChanneCKBX7.CheckedChanged += new System.EventHandler(this.mathChanneCKBX7_CheckedChanged);
            // 
            // mathChanneCKBX3
            // 
            this.mathChanneCKBX3.Checked = true;
            this.mathChanneCKBX3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX3.Location = new System.Drawing.Point(8, 136);
            this.mathChanneCKBX3.Name = "mathChanneCKBX3";
            this.mathChanneCKBX3.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX3.TabIndex = 72;
            this.mathChanneCKBX3.CheckedChanged += new System.EventHandler(this.mathChanneCKBX3_CheckedChanged);
            // 
            // mathChanneCKBX2
            // 
            this.mathChanneCKBX2.Checked = true;
            this.mathChanneCKBX2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX2.Location = new System.Drawing.Point(8, 104);
            this.mathChanneCKBX2.Name = "mathChanneCKBX2";
            this.mathChanneCKBX2.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX2.TabIndex = 71;
            this.mathChanneCKBX2.CheckedChanged += new System.EventHandler(this.mathChanneCKBX2_CheckedChanged);
            // 
            // mathChanneCKBX1
            // 
            this.mathChanneCKBX1.Checked = true;
            this.mathChanneCKBX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX1.Location = new System.Drawing.Point(8, 72);
            this.mathChanneCKBX1.Name = "mathChanneCKBX1";
            this.mathChanneCKBX1.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX1.TabIndex = 70;
            this.mathChanneCKBX1.CheckedChanged += new System.EventHandler(this.mathChanneCKBX1_CheckedChanged);
            // 
            // mathChanneCKBX0
            // 
            this.mathChanneCKBX0.Checked = true;
            this.mathChanneCKBX0.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mathChanneCKBX0.Location = new System.Drawing.Point(8, 40);
            this.mathChanneCKBX0.Name = "mathChanneCKBX0";
            this.mathChanneCKBX0.Size = new System.Drawing.Size(16, 16);
            this.mathChanneCKBX0.TabIndex = 69;
            this.mathChanneCKBX0.CheckedChanged += new System.EventHandler(this.mathChanneCKBX0_CheckedChanged);
            // 
            // channelSelectCancelButton
            // 
            this.channelSelectCancelButton.BackColor = System.Drawing.Color.LightGray;
            this.channelSelectCancelButton.Location = new System.Drawing.Point(343, 362);
            this.channelSelectCancelButton.Name = "channelSelectCancelButton";
            this.channelSelectCancelButton.Size = new System.Drawing.Size(72, 32);
            this.channelSelectCancelButton.TabIndex = 65;
            this.channelSelectCancelButton.Text = "Cancel";
            this.channelSelectCancelButton.UseVisualStyleBackColor = false;
            this.channelSelectCancelButton.Click += new System.EventHandler(this.channelSelectCancelButton_Click);
            // 
            // channelSelectOKButton
            // 
            this.channelSelectOKButton.BackColor = System.Drawing.Color.LightGray;
            this.channelSelectOKButton.Location = new System.Drawing.Point(263, 362);
            this.channelSelectOKButton.Name = "channelSelectOKButton";
            this.channelSelectOKButton.Size = new System.Drawing.Size(72, 32);
            this.channelSelectOKButton.TabIndex = 64;
            this.channelSelectOKButton.Text = "OK";
            this.channelSelectOKButton.UseVisualStyleBackColor = false;
            this.channelSelectOKButton.Click += new System.EventHandler(this.channelSelectOKButton_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // Graph
            // 
            this.Controls.Add(this.channelSelectPanel);
            this.Controls.Add(this.overlayPanel);
            this.Controls.Add(this.graphAttributePanel);
            this.Name = "Graph";
            this.Size = new System.Drawing.Size(1064, 607);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Graph_KeyUp);
            this.graphAttributePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cursorThicknessNumberbox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cursorSizeNumberbox)).EndInit();
            this.overlayPanel.ResumeLayout(false);
            this.channelSelectPanel.ResumeLayout(false);
            this.channelSelectPanelTab.ResumeLayout(false);
            this.datasetChannelTab.ResumeLayout(false);
            this.mathChannelTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
