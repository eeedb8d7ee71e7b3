namespace CaldeBex
{
    partial class ChannelCalibrationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelCalibrationForm));
            this.numericUpDownMaxValue = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMinValue = new System.Windows.Forms.NumericUpDown();
            this.labelChannelMax = new System.Windows.Forms.Label();
            this.labelChannelMin = new System.Windows.Forms.Label();
            this.buttonSetMax = new System.Windows.Forms.Button();
            this.buttonSetMin = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonCalibrate = new System.Windows.Forms.Button();
            this.numericUpDownADmin = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownADMax = new System.Windows.Forms.NumericUpDown();
            this.labelADmin = new System.Windows.Forms.Label();
            this.labelADmax = new System.Windows.Forms.Label();
            this.richTextBoxADInstructions = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownADmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownADMax)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownMaxValue
            // 
            this.numericUpDownMaxValue.DecimalPlaces = 2;
            this.numericUpDownMaxValue.Location = new System.Drawing.Point(196, 96);
            this.numericUpDownMaxValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownMaxValue.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownMaxValue.Name = "numericUpDownMaxValue";
            this.numericUpDownMaxValue.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownMaxValue.TabIndex = 2;
            this.numericUpDownMaxValue.ThousandsSeparator = true;
            this.numericUpDownMaxValue.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numericUpDownMinValue
            // 
            this.numericUpDownMinValue.DecimalPlaces = 2;
            this.numericUpDownMinValue.Location = new System.Drawing.Point(196, 69);
            this.numericUpDownMinValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownMinValue.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.numericUpDownMinValue.Name = "numericUpDownMinValue";
            this.numericUpDownMinValue.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownMinValue.TabIndex = 1;
            this.numericUpDownMinValue.ThousandsSeparator = true;
            // 
            // labelChannelMax
            // 
            this.labelChannelMax.AutoSize = true;
            this.labelChannelMax.Location = new System.Drawing.Point(88, 98);
            this.labelChannelMax.Name = "labelChannelMax";
            this.labelChannelMax.Size = new System.Drawing.Size(102, 13);
            this.labelChannelMax.TabIndex = 35;
            this.labelChannelMax.Text = "Channel Max Value:";
            // 
            // labelChannelMin
            // 
            this.labelChannelMin.AutoSize = true;
            this.labelChannelMin.Location = new System.Drawing.Point(91, 71);
            this.labelChannelMin.Name = "labelChannelMin";
            this.labelChannelMin.Size = new System.Drawing.Size(99, 13);
            this.labelChannelMin.TabIndex = 34;
            this.labelChannelMin.Text = "Channel Min Value:";
            // 
            // buttonSetMax
            // 
            this.buttonSetMax.Location = new System.Drawing.Point(226, 236);
            this.buttonSetMax.Name = "buttonSetMax";
            this.buttonSetMax.Size = new System.Drawing.Size(75, 23);
            this.buttonSetMax.TabIndex = 33;
            this.buttonSetMax.Text = "Set Max";
            this.buttonSetMax.UseVisualStyleBackColor = true;
            this.buttonSetMax.Click += new System.EventHandler(this.buttonSetMax_Click);
            // 
            // buttonSetMin
            // 
            this.buttonSetMin.Location = new System.Drawing.Point(226, 203);
            this.buttonSetMin.Name = "buttonSetMin";
            this.buttonSetMin.Size = new System.Drawing.Size(75, 23);
            this.buttonSetMin.TabIndex = 32;
            this.buttonSetMin.Text = "Set Min";
            this.buttonSetMin.UseVisualStyleBackColor = true;
            this.buttonSetMin.Click += new System.EventHandler(this.buttonSetMin_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Image = global::CaldeBex.Properties.Resources.error;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(212, 281);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(121, 25);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonCalibrate
            // 
            this.buttonCalibrate.Image = global::CaldeBex.Properties.Resources.SuccessComplete;
            this.buttonCalibrate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCalibrate.Location = new System.Drawing.Point(51, 281);
            this.buttonCalibrate.Name = "buttonCalibrate";
            this.buttonCalibrate.Size = new System.Drawing.Size(122, 25);
            this.buttonCalibrate.TabIndex = 5;
            this.buttonCalibrate.Text = "Calibrate";
            this.buttonCalibrate.UseVisualStyleBackColor = true;
            this.buttonCalibrate.Click += new System.EventHandler(this.buttonCalibrate_Click);
            // 
            // numericUpDownADmin
            // 
            this.numericUpDownADmin.Location = new System.Drawing.Point(140, 206);
            this.numericUpDownADmin.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numericUpDownADmin.Name = "numericUpDownADmin";
            this.numericUpDownADmin.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownADmin.TabIndex = 3;
            // 
            // numericUpDownADMax
            // 
            this.numericUpDownADMax.Location = new System.Drawing.Point(140, 239);
            this.numericUpDownADMax.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.numericUpDownADMax.Name = "numericUpDownADMax";
            this.numericUpDownADMax.Size = new System.Drawing.Size(70, 20);
            this.numericUpDownADMax.TabIndex = 4;
            this.numericUpDownADMax.Value = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            // 
            // labelADmin
            // 
            this.labelADmin.AutoSize = true;
            this.labelADmin.Location = new System.Drawing.Point(53, 208);
            this.labelADmin.Name = "labelADmin";
            this.labelADmin.Size = new System.Drawing.Size(81, 13);
            this.labelADmin.TabIndex = 44;
            this.labelADmin.Text = "A/D Min Count:";
            // 
            // labelADmax
            // 
            this.labelADmax.AutoSize = true;
            this.labelADmax.Location = new System.Drawing.Point(50, 241);
            this.labelADmax.Name = "labelADmax";
            this.labelADmax.Size = new System.Drawing.Size(84, 13);
            this.labelADmax.TabIndex = 43;
            this.labelADmax.Text = "A/D Max Count:";
            // 
            // richTextBoxADInstructions
            // 
            this.richTextBoxADInstructions.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxADInstructions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxADInstructions.ForeColor = System.Drawing.Color.Blue;
            this.richTextBoxADInstructions.Location = new System.Drawing.Point(25, 134);
            this.richTextBoxADInstructions.Name = "richTextBoxADInstructions";
            this.richTextBoxADInstructions.Size = new System.Drawing.Size(355, 63);
            this.richTextBoxADInstructions.TabIndex = 45;
            this.richTextBoxADInstructions.Text = resources.GetString("richTextBoxADInstructions.Text");
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox1.Location = new System.Drawing.Point(55, 30);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(312, 39);
            this.richTextBox1.TabIndex = 46;
            this.richTextBox1.Text = "Enter the channel's minimum and maximum values.";
            // 
            // ChannelCalibrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 331);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.richTextBoxADInstructions);
            this.Controls.Add(this.numericUpDownADmin);
            this.Controls.Add(this.numericUpDownADMax);
            this.Controls.Add(this.labelADmin);
            this.Controls.Add(this.labelADmax);
            this.Controls.Add(this.buttonCalibrate);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.numericUpDownMaxValue);
            this.Controls.Add(this.numericUpDownMinValue);
            this.Controls.Add(this.labelChannelMax);
            this.Controls.Add(this.labelChannelMin);
            this.Controls.Add(this.buttonSetMax);
            this.Controls.Add(this.buttonSetMin);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChannelCalibrationForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Channel Calibration";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownADmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownADMax)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDownMaxValue;
        private System.Windows.Forms.NumericUpDown numericUpDownMinValue;
        private System.Windows.Forms.Label labelChannelMax;
        private System.Windows.Forms.Label labelChannelMin;
        private System.Windows.Forms.Button buttonSetMax;
        private System.Windows.Forms.Button buttonSetMin;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonCalibrate;
        private System.Windows.Forms.NumericUpDown numericUpDownADmin;
        private System.Windows.Forms.NumericUpDown numericUpDownADMax;
        private System.Windows.Forms.Label labelADmin;
        private System.Windows.Forms.Label labelADmax;
        private System.Windows.Forms.RichTextBox richTextBoxADInstructions;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
