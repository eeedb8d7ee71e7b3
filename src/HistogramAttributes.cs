/*
 * Builds the Histogram chart view's controls: a channel-selection panel offering eight channels
 * with OK and Cancel, an attribute panel for line color, background color, grid type and grid
 * style, and a disabled channel label. Both panels start hidden. Each button's Click event goes to
 * a handler of this class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using com.quinncurtis.chart2dnet;

namespace CaldeBex
{
	/** @class Histogram */
	
    public partial class Histogram : ChartView
    {
      /// <summary>
      /// The channel combo box starts with no item selected.
      /// </summary>
      public System.Windows.Forms.Label setupChannelLabel;
      public System.Windows.Forms.ComboBox setupChannelComboBox;
      public System.Windows.Forms.Button setupOKButton;
      public System.Windows.Forms.Button setupCancelButton;
      public System.Windows.Forms.Panel histogramchannelSelectPanel;
      public System.Windows.Forms.Panel histogramAttributePanel;
      private System.Windows.Forms.Button gridColorButton;
      public System.Windows.Forms.Button histogramAttributePanelCancelButton;
      public System.Windows.Forms.Button histogramAttributePanelOKButton;
      public System.Windows.Forms.ComboBox gridStyleComboBox;
      public System.Windows.Forms.ComboBox gridTypeComboBox;
      private System.Windows.Forms.Label gridTypeLabel;
      private System.Windows.Forms.Label gridStyleLabel;
      private System.Windows.Forms.ColorDialog HistogramColorDialog;
      private System.Windows.Forms.Button lineColorButton;
      public Label channelID;

      /// <summary>
      /// NoInlining stops the runtime from inlining this method.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private void InitializeComponent()
      {
        this.histogramchannelSelectPanel = new System.Windows.Forms.Panel();
        this.setupCancelButton = new System.Windows.Forms.Button();
        this.setupOKButton = new System.Windows.Forms.Button();
        this.setupChannelComboBox = new System.Windows.Forms.ComboBox();
        this.setupChannelLabel = new System.Windows.Forms.Label();
        this.histogramAttributePanel = new System.Windows.Forms.Panel();
        this.lineColorButton = new System.Windows.Forms.Button();
        this.gridColorButton = new System.Windows.Forms.Button();
        this.histogramAttributePanelCancelButton = new System.Windows.Forms.Button();
        this.histogramAttributePanelOKButton = new System.Windows.Forms.Button();
        this.gridStyleComboBox = new System.Windows.Forms.ComboBox();
        this.gridTypeComboBox = new System.Windows.Forms.ComboBox();
        this.gridTypeLabel = new System.Windows.Forms.Label();
        this.gridStyleLabel = new System.Windows.Forms.Label();
        this.HistogramColorDialog = new System.Windows.Forms.ColorDialog();
        this.channelID = new System.Windows.Forms.Label();
        this.histogramchannelSelectPanel.SuspendLayout();
        this.histogramAttributePanel.SuspendLayout();
        this.SuspendLayout();
        // 
        // histogramchannelSelectPanel
        // 
        this.histogramchannelSelectPanel.BackColor = System.Drawing.Color.LightSteelBlue;
        this.histogramchannelSelectPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.histogramchannelSelectPanel.Controls.Add(this.setupCancelButton);
        this.histogramchannelSelectPanel.Controls.Add(this.setupOKButton);
        this.histogramchannelSelectPanel.Controls.Add(this.setupChannelComboBox);
        this.histogramchannelSelectPanel.Controls.Add(this.setupChannelLabel);
        this.histogramchannelSelectPanel.Location = new System.Drawing.Point(376, 168);
        this.histogramchannelSelectPanel.Name = "histogramchannelSelectPanel";
        this.histogramchannelSelectPanel.Size = new System.Drawing.Size(304, 168);
        this.histogramchannelSelectPanel.TabIndex = 0;
        this.histogramchannelSelectPanel.Visible = false;
        // 
        // setupCancelButton
        // 
        this.setupCancelButton.BackColor = System.Drawing.Color.LightGray;
        this.setupCancelButton.Location = new System.Drawing.Point(160, 64);
        this.setupCancelButton.Name = "setupCancelButton";
        this.setupCancelButton.Size = new System.Drawing.Size(72, 32);
        this.setupCancelButton.TabIndex = 3;
        this.setupCancelButton.Text = "Cancel";
        this.setupCancelButton.UseVisualStyleBackColor = false;
        this.setupCancelButton.Click += new System.EventHandler(this.setupCancelButton_Click);
        // 
        // setupOKButton
        // 
        this.setupOKButton.BackColor = System.Drawing.Color.LightGray;
        this.setupOKButton.Location = new System.Drawing.Point(48, 64);
        this.setupOKButton.Name = "setupOKButton";
        this.setupOKButton.Size = new System.Drawing.Size(72, 32);
        this.setupOKButton.TabIndex = 2;
        this.setupOKButton.Text = "OK";
        this.setupOKButton.UseVisualStyleBackColor = false;
        this.setupOKButton.Click += new System.EventHandler(this.setupOKButton_Click);
        // 
        // setupChannelComboBox
        // 
        this.setupChannelComboBox.Items.AddRange(new object[] {
            "Channel 1",
            "Channel 2",
            "Channel 3",
            "Channel 4",
            "Channel 5",
            "Channel 6",
            "Channel 7",
            "Channel 8"});
        this.setupChannelComboBox.Location = new System.Drawing.Point(136, 16);
        this.setupChannelComboBox.Name = "setupChannelComboBox";
        this.setupChannelComboBox.Size = new System.Drawing.Size(121, 21);
        this.setupChannelComboBox.TabIndex = 1;
        // 
        // setupChannelLabel
        // 
        this.setupChannelLabel.Location = new System.Drawing.Point(16, 16);
        this.setupChannelLabel.Name = "setupChannelLabel";
        this.setupChannelLabel.Size = new System.Drawing.Size(100, 23);
        this.setupChannelLabel.TabIndex = 0;
        this.setupChannelLabel.Text = "Channel";
        this.setupChannelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // histogramAttributePanel
        // 
        this.histogramAttributePanel.BackColor = System.Drawing.Color.LightSteelBlue;
        this.histogramAttributePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.histogramAttributePanel.Controls.Add(this.lineColorButton);
        this.histogramAttributePanel.Controls.Add(this.gridColorButton);
        this.histogramAttributePanel.Controls.Add(this.histogramAttributePanelCancelButton);
        this.histogramAttributePanel.Controls.Add(this.histogramAttributePanelOKButton);
        this.histogramAttributePanel.Controls.Add(this.gridStyleComboBox);
        this.histogramAttributePanel.Controls.Add(this.gridTypeComboBox);
        this.histogramAttributePanel.Controls.Add(this.gridTypeLabel);
        this.histogramAttributePanel.Controls.Add(this.gridStyleLabel);
        this.histogramAttributePanel.Location = new System.Drawing.Point(-16, 88);
        this.histogramAttributePanel.Name = "histogramAttributePanel";
        this.histogramAttributePanel.Size = new System.Drawing.Size(200, 128);
        this.histogramAttributePanel.TabIndex = 6;
        this.histogramAttributePanel.Visible = false;
        // 
        // lineColorButton
        // 
        this.lineColorButton.BackColor = System.Drawing.Color.Blue;
        this.lineColorButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lineColorButton.Location = new System.Drawing.Point(8, 8);
        this.lineColorButton.Name = "lineColorButton";
        this.lineColorButton.Size = new System.Drawing.Size(208, 40);
        this.lineColorButton.TabIndex = 11;
        this.lineColorButton.Text = "Line Color";
        this.lineColorButton.UseVisualStyleBackColor = false;
        this.lineColorButton.Click += new System.EventHandler(this.lineColorButton_Click);
        // 
        // gridColorButton
        // 
        this.gridColorButton.BackColor = System.Drawing.Color.LightGray;
        this.gridColorButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.gridColorButton.Location = new System.Drawing.Point(248, 8);
        this.gridColorButton.Name = "gridColorButton";
        this.gridColorButton.Size = new System.Drawing.Size(208, 40);
        this.gridColorButton.TabIndex = 10;
        this.gridColorButton.Text = "Background Color";
        this.gridColorButton.UseVisualStyleBackColor = false;
        this.gridColorButton.Click += new System.EventHandler(this.gridColorButton_Click);
        // 
        // histogramAttributePanelCancelButton
        // 
        this.histogramAttributePanelCancelButton.BackColor = System.Drawing.Color.LightGray;
        this.histogramAttributePanelCancelButton.Location = new System.Drawing.Point(296, 96);
        this.histogramAttributePanelCancelButton.Name = "histogramAttributePanelCancelButton";
        this.histogramAttributePanelCancelButton.Size = new System.Drawing.Size(112, 32);
        this.histogramAttributePanelCancelButton.TabIndex = 7;
        this.histogramAttributePanelCancelButton.Text = "Cancel";
        this.histogramAttributePanelCancelButton.UseVisualStyleBackColor = false;
        this.histogramAttributePanelCancelButton.Click += new System.EventHandler(this.histogramAttributePanelCancelButton_Click);
        // 
        // histogramAttributePanelOKButton
        // 
        this.histogramAttributePanelOKButton.BackColor = System.Drawing.Color.LightGray;
        this.histogramAttributePanelOKButton.Location = new System.Drawing.Point(64, 96);
        this.histogramAttributePanelOKButton.Name = "histogramAttributePanelOKButton";
        this.histogramAttributePanelOKButton.Size = new System.Drawing.Size(112, 32);
        this.histogramAttributePanelOKButton.TabIndex = 6;
        this.histogramAttributePanelOKButton.Text = "OK";
        this.histogramAttributePanelOKButton.UseVisualStyleBackColor = false;
        this.histogramAttributePanelOKButton.Click += new System.EventHandler(this.histogramAttributePanelOKButton_Click);
        // 
        // gridStyleComboBox
        // 
        this.gridStyleComboBox.Items.AddRange(new object[] {
            "Dash",
            "DashDot",
            "DashDotDot",
            "Dot",
            "Solid"});
        this.gridStyleComboBox.Location = new System.Drawing.Point(336, 56);
        this.gridStyleComboBox.Name = "gridStyleComboBox";
        this.gridStyleComboBox.Size = new System.Drawing.Size(104, 21);
        this.gridStyleComboBox.TabIndex = 5;
        this.gridStyleComboBox.Text = "Solid";
        // 
        // gridTypeComboBox
        // 
        this.gridTypeComboBox.Items.AddRange(new object[] {
            "No Line",
            "Solid Line",
            "Dash Line",
            "Dot Line"});
        this.gridTypeComboBox.Location = new System.Drawing.Point(104, 56);
        this.gridTypeComboBox.Name = "gridTypeComboBox";
        this.gridTypeComboBox.Size = new System.Drawing.Size(136, 21);
        this.gridTypeComboBox.TabIndex = 4;
        this.gridTypeComboBox.Text = "Solid Line";
        // 
        // gridTypeLabel
        // 
        this.gridTypeLabel.Location = new System.Drawing.Point(16, 56);
        this.gridTypeLabel.Name = "gridTypeLabel";
        this.gridTypeLabel.Size = new System.Drawing.Size(72, 21);
        this.gridTypeLabel.TabIndex = 2;
        this.gridTypeLabel.Text = "Type:";
        this.gridTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // gridStyleLabel
        // 
        this.gridStyleLabel.Location = new System.Drawing.Point(256, 56);
        this.gridStyleLabel.Name = "gridStyleLabel";
        this.gridStyleLabel.Size = new System.Drawing.Size(72, 21);
        this.gridStyleLabel.TabIndex = 1;
        this.gridStyleLabel.Text = "Style:";
        this.gridStyleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // channelID
        // 
        this.channelID.BackColor = System.Drawing.Color.LightGray;
        this.channelID.Enabled = false;
        this.channelID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.channelID.Location = new System.Drawing.Point(56, 34);
        this.channelID.Name = "channelID";
        this.channelID.Size = new System.Drawing.Size(112, 23);
        this.channelID.TabIndex = 7;
        this.channelID.Text = "Channel ";
        this.channelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Histogram
        // 
        this.Controls.Add(this.channelID);
        this.Controls.Add(this.histogramAttributePanel);
        this.Controls.Add(this.histogramchannelSelectPanel);
        this.Name = "Histogram";
        this.Size = new System.Drawing.Size(936, 480);
        this.histogramchannelSelectPanel.ResumeLayout(false);
        this.histogramAttributePanel.ResumeLayout(false);
        this.ResumeLayout(false);

      }
    }
}
